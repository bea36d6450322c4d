/*
 * Fills the visible text of ten editor forms from a language INI file. Each change_language_*
 * method reads one INI section through ClassINI.GetIniKeyValue and stores each result in a member
 * of one form instance held by this partial class, such as myDataVarForm or myDGUSForm. Every call
 * passes a section name, a key and a Chinese string as the third argument. No method here calls
 * another, and they share only ClassINI and the form references. Each method needs its form field
 * to be non-null, because assigning a member through a null reference throws
 * NullReferenceException.
 */
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace JalviVan
{
    /// <summary>
    /// 用于软件多语言切换的类。
    /// </summary>
    public partial class ClassLanguage
    {
        /// <summary>
        /// Reads section "DataVarForm" into 26 members of myDataVarForm. The keys for labels and
        /// titles end in a space ("label14 "), but the combo-item keys do not. Each key string is
        /// passed exactly as written, so renaming it, even by removing that space, changes the text
        /// being looked up. TabText and Text are looked up under separate keys, so a language file
        /// can word them differently even though their Chinese texts here match.
        /// </summary>
        public void change_language_DataVarForm()
        {
            myDataVarForm.label14 = ClassINI.GetIniKeyValue("DataVarForm", "label14 ", "单位字符串，ASCII编码");
            myDataVarForm.label3 = ClassINI.GetIniKeyValue("DataVarForm", "label3 ", "显示单位");
            myDataVarForm.label13 = ClassINI.GetIniKeyValue("DataVarForm", "label13 ", "小数位数");
            myDataVarForm.label9 = ClassINI.GetIniKeyValue("DataVarForm", "label9 ", "整数位数");
            myDataVarForm.label12 = ClassINI.GetIniKeyValue("DataVarForm", "label12 ", "变量类型");
            myDataVarForm.label11 = ClassINI.GetIniKeyValue("DataVarForm", "label11 ", "字体大小");
            myDataVarForm.label15 = ClassINI.GetIniKeyValue("DataVarForm", "label15 ", "字库位置");
            myDataVarForm.label7 = ClassINI.GetIniKeyValue("DataVarForm", "label7 ", "显示颜色");
            myDataVarForm.label8 = ClassINI.GetIniKeyValue("DataVarForm", "label8 ", "变量单位长度");
            myDataVarForm.label10 = ClassINI.GetIniKeyValue("DataVarForm", "label10 ", "对齐方式");
            myDataVarForm.label2 = ClassINI.GetIniKeyValue("DataVarForm", "label2 ", "变量地址(0x)");
            myDataVarForm.label4 = ClassINI.GetIniKeyValue("DataVarForm", "label4 ", "描述指针(0x)");
            myDataVarForm.label16 = ClassINI.GetIniKeyValue("DataVarForm", "label16 ", "名称定义");
            myDataVarForm.label17 = ClassINI.GetIniKeyValue("DataVarForm", "label17 ", "初始值");
            myDataVarForm.TabText = ClassINI.GetIniKeyValue("DataVarForm", "TabText ", "数据变量显示");
            myDataVarForm.Text = ClassINI.GetIniKeyValue("DataVarForm", "Text ", "数据变量显示");
            // Three alignment item texts are numbered _1 to _3 in the order left, right, centre.
            // New items should continue the numbering so the INI keys stay in step with the member
            // names.
            myDataVarForm.comboBox1String_1 = ClassINI.GetIniKeyValue("DataVarForm", "comboBox1String_1", "左对齐");
            myDataVarForm.comboBox1String_2 = ClassINI.GetIniKeyValue("DataVarForm", "comboBox1String_2", "右对齐");
            myDataVarForm.comboBox1String_3 = ClassINI.GetIniKeyValue("DataVarForm", "comboBox1String_3", "居中");
            // Seven variable-type item texts, numbered _1 to _7: 2-byte, 4-byte, *VP high byte,
            // *VP low byte, 8-byte, unsigned 2-byte and unsigned 4-byte. The 8-byte entry sits at
            // _5, after the two byte entries, not next to the 4-byte one, so the numbering does
            // not follow width.
            myDataVarForm.Cb_vartypeString_1 = ClassINI.GetIniKeyValue("DataVarForm", "Cb_vartypeString_1", "整数（2字节）");
            myDataVarForm.Cb_vartypeString_2 = ClassINI.GetIniKeyValue("DataVarForm", "Cb_vartypeString_2", "长整数（4字节）");
            myDataVarForm.Cb_vartypeString_3 = ClassINI.GetIniKeyValue("DataVarForm", "Cb_vartypeString_3", "*VP高字节");
            myDataVarForm.Cb_vartypeString_4 = ClassINI.GetIniKeyValue("DataVarForm", "Cb_vartypeString_4", "*VP低字节");
            myDataVarForm.Cb_vartypeString_5 = ClassINI.GetIniKeyValue("DataVarForm", "Cb_vartypeString_5", "超长整数（8字节）");
            myDataVarForm.Cb_vartypeString_6 = ClassINI.GetIniKeyValue("DataVarForm", "Cb_vartypeString_6", "无符号整数（2字节）");
            myDataVarForm.Cb_vartypeString_7 = ClassINI.GetIniKeyValue("DataVarForm", "Cb_vartypeString_7", "无符号长整数（4字节）");
        }

        /// <summary>
        /// Reads section "DGUSForm" into 45 members of myDGUSForm, the most of any method here. The
        /// same key names as in DataVarForm (label13, Cb_vartypeString_1 and others) do not clash,
        /// because the section argument keeps the sections apart. Keys follow the same
        /// trailing-space pattern: labels, buttons, check boxes and titles carry the space, and the
        /// combo-item keys do not.
        /// </summary>
        public void change_language_DGUSForm()
        {
            myDGUSForm.Dis_Pass = ClassINI.GetIniKeyValue("DGUSForm", "Dis_Pass ", "输入时显示为 *");
            myDGUSForm.label10 = ClassINI.GetIniKeyValue("DGUSForm", "label10 ", "显示位置");
            myDGUSForm.label9 = ClassINI.GetIniKeyValue("DGUSForm", "label9 ", "键盘区域");
            myDGUSForm.label8 = ClassINI.GetIniKeyValue("DGUSForm", "label8 ", "所在页面");
            myDGUSForm.button1 = ClassINI.GetIniKeyValue("DGUSForm", "button1 ", "设置");
            myDGUSForm.button22 = ClassINI.GetIniKeyValue("DGUSForm", "button22 ", "键盘设置");
            myDGUSForm.label16 = ClassINI.GetIniKeyValue("DGUSForm", "label16 ", "名称");
            myDGUSForm.checkBox2 = ClassINI.GetIniKeyValue("DGUSForm", "checkBox2 ", "无按钮效果");
            // button1, button5 and button6 all get the same Chinese text, "指定" for button5 and
            // button6. Each is read under its own key, so a translation can still give each button
            // different wording.
            myDGUSForm.button5 = ClassINI.GetIniKeyValue("DGUSForm", "button5 ", "指定");
            myDGUSForm.label19 = ClassINI.GetIniKeyValue("DGUSForm", "label19 ", "按钮效果：");
            myDGUSForm.checkBox1 = ClassINI.GetIniKeyValue("DGUSForm", "checkBox1 ", "启用范围限制");
            myDGUSForm.label20 = ClassINI.GetIniKeyValue("DGUSForm", "label20 ", "上限");
            myDGUSForm.label17 = ClassINI.GetIniKeyValue("DGUSForm", "label17 ", "下限");
            myDGUSForm.checkBox3 = ClassINI.GetIniKeyValue("DGUSForm", "checkBox3 ", "数据自动上传");
            myDGUSForm.checkNext = ClassINI.GetIniKeyValue("DGUSForm", "checkNext ", "不进行页面切换");
            myDGUSForm.label21 = ClassINI.GetIniKeyValue("DGUSForm", "label21 ", "页面切换：");
            myDGUSForm.button6 = ClassINI.GetIniKeyValue("DGUSForm", "button6 ", "指定");
            myDGUSForm.checkBox4 = ClassINI.GetIniKeyValue("DGUSForm", "checkBox4 ", "录入过程中加载数据");
            myDGUSForm.label26 = ClassINI.GetIniKeyValue("DGUSForm", "label26 ", "加载数据");
            myDGUSForm.label25 = ClassINI.GetIniKeyValue("DGUSForm", "label25 ", "数据地址(0x)");
            myDGUSForm.label13 = ClassINI.GetIniKeyValue("DGUSForm", "label13 ", "小数位数");
            myDGUSForm.label22 = ClassINI.GetIniKeyValue("DGUSForm", "label22 ", "键盘位置");
            myDGUSForm.label2 = ClassINI.GetIniKeyValue("DGUSForm", "label2 ", "输入显示方式");
            myDGUSForm.label15 = ClassINI.GetIniKeyValue("DGUSForm", "label15 ", "光标颜色");
            myDGUSForm.label1 = ClassINI.GetIniKeyValue("DGUSForm", "label1 ", "整数位数");
            myDGUSForm.label7 = ClassINI.GetIniKeyValue("DGUSForm", "label7 ", "字体大小");
            myDGUSForm.label6 = ClassINI.GetIniKeyValue("DGUSForm", "label6 ", "字库位置");
            myDGUSForm.label5 = ClassINI.GetIniKeyValue("DGUSForm", "label5 ", "显示颜色");
            myDGUSForm.label4 = ClassINI.GetIniKeyValue("DGUSForm", "label4 ", "显示位置");
            myDGUSForm.label3 = ClassINI.GetIniKeyValue("DGUSForm", "label3 ", "变量类型");
            myDGUSForm.label11 = ClassINI.GetIniKeyValue("DGUSForm", "label11 ", "变量地址(0x)");
            myDGUSForm.label23 = ClassINI.GetIniKeyValue("DGUSForm", "label23 ", "初始值");
            myDGUSForm.TabText = ClassINI.GetIniKeyValue("DGUSForm", "TabText ", "变量数据录入");
            myDGUSForm.Text = ClassINI.GetIniKeyValue("DGUSForm", "Text ", "变量数据录入");
            // This form lists five variable types, against seven in DataVarForm. The wording also
            // differs: word and double word instead of byte counts, and "variable pointer" instead
            // of *VP. Only the 8-byte entry matches text and position (_5) across the two forms.
            myDGUSForm.Cb_vartypeString_1 = ClassINI.GetIniKeyValue("DGUSForm", "Cb_vartypeString_1", "整数（字）");
            myDGUSForm.Cb_vartypeString_2 = ClassINI.GetIniKeyValue("DGUSForm", "Cb_vartypeString_2", "长整数（双字）");
            myDGUSForm.Cb_vartypeString_3 = ClassINI.GetIniKeyValue("DGUSForm", "Cb_vartypeString_3", "变量指针高字节");
            myDGUSForm.Cb_vartypeString_4 = ClassINI.GetIniKeyValue("DGUSForm", "Cb_vartypeString_4", "变量指针低字节");
            myDGUSForm.Cb_vartypeString_5 = ClassINI.GetIniKeyValue("DGUSForm", "Cb_vartypeString_5", "超长整数（8字节）");
            // Two cursor-colour item texts, black then white.
            myDGUSForm.Cur_ColorString_1 = ClassINI.GetIniKeyValue("DGUSForm", "Cur_ColorString_1", "黑色");
            myDGUSForm.Cur_ColorString_2 = ClassINI.GetIniKeyValue("DGUSForm", "Cur_ColorString_2", "白色");
            // Two input-display item texts: show '*' or show directly.
            myDGUSForm.comboBox1String_1 = ClassINI.GetIniKeyValue("DGUSForm", "comboBox1String_1", "显示 '*'");
            myDGUSForm.comboBox1String_2 = ClassINI.GetIniKeyValue("DGUSForm", "comboBox1String_2", "直接显示");
            // Here the member names (PositionItem1, PositionItem2) differ from their keys
            // (comboPostioString_1, comboPostioString_2). A language file must use the key
            // spelling shown, not the member name, or the lookup will not match.
            myDGUSForm.PositionItem1 = ClassINI.GetIniKeyValue("DGUSForm", "comboPostioString_1", "当前页面");
            myDGUSForm.PositionItem2 = ClassINI.GetIniKeyValue("DGUSForm", "comboPostioString_2", "其他页面");
        }

        /// <summary>
        /// Reads section "DragManagerForm" into 15 members. Only TabText is set, with no Text
        /// lookup, unlike DataVarForm and DGUSForm. groupBox1 and label5 share the same Chinese
        /// text under separate keys.
        /// </summary>
        public void change_language_DragManagerForm()
        {
            myDragManagerForm.groupBox1 = ClassINI.GetIniKeyValue("DragManagerForm", "groupBox1 ", "拖动方式");
            myDragManagerForm.label1 = ClassINI.GetIniKeyValue("DragManagerForm", "label1 ", "数据返回格式");
            myDragManagerForm.label5 = ClassINI.GetIniKeyValue("DragManagerForm", "label5 ", "拖动方式");
            myDragManagerForm.checkBox3 = ClassINI.GetIniKeyValue("DragManagerForm", "checkBox3 ", "数据自动上传");
            // label9 holds the return value for the end position and label10 the one for the start
            // position. They are written end first, and that order has no effect on the result.
            myDragManagerForm.label9 = ClassINI.GetIniKeyValue("DragManagerForm", "label9 ", "终止位置对应的返回值");
            myDragManagerForm.label10 = ClassINI.GetIniKeyValue("DragManagerForm", "label10 ", "起始位置对应的返回值");
            myDragManagerForm.label16 = ClassINI.GetIniKeyValue("DragManagerForm", "label16 ", "名称定义");
            myDragManagerForm.label11 = ClassINI.GetIniKeyValue("DragManagerForm", "label11 ", "变量地址(0x)");
            myDragManagerForm.label17 = ClassINI.GetIniKeyValue("DragManagerForm", "label17 ", "初始值");
            myDragManagerForm.TabText = ClassINI.GetIniKeyValue("DragManagerForm", "TabText ", "拖动调节");
            // comboBox1 gets three item texts (adjust the word address, the high byte, the low
            // byte). comboBox2 gets two (horizontal drag, vertical drag).
            myDragManagerForm.comboBox1String_1 = ClassINI.GetIniKeyValue("DragManagerForm", "comboBox1String_1", "调节字地址");
            myDragManagerForm.comboBox1String_2 = ClassINI.GetIniKeyValue("DragManagerForm", "comboBox1String_2", "调节高字节");
            myDragManagerForm.comboBox1String_3 = ClassINI.GetIniKeyValue("DragManagerForm", "comboBox1String_3", "调节低字节");
            myDragManagerForm.comboBox2String_1 = ClassINI.GetIniKeyValue("DragManagerForm", "comboBox2String_1", "横向拖动");
            myDragManagerForm.comboBox2String_2 = ClassINI.GetIniKeyValue("DragManagerForm", "comboBox2String_2", "纵向拖动");
        }

        /// <summary>
        /// Reads section "frm_ICON_Sel" into 40 members of myfrm_ICON_SelForm. The section name
        /// drops the "Form" suffix that the field and method names carry, so a language file must
        /// use "frm_ICON_Sel". Only Text is set here, with no TabText.
        /// </summary>
        public void change_language_frm_ICON_SelForm()
        {
            myfrm_ICON_SelForm.toolStripButton1 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "toolStripButton1 ", "打开");
            myfrm_ICON_SelForm.tbrname = ClassINI.GetIniKeyValue("frm_ICON_Sel", "tbrname ", "重新编号");
            myfrm_ICON_SelForm.toolStripButton2 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "toolStripButton2 ", "上一页");
            myfrm_ICON_SelForm.toolStripButton3 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "toolStripButton3 ", "下一页");
            // This key has no trailing space, unlike the keys for toolStripButton1 to 3 and
            // toolStripLabel1 around it. Its INI entry is therefore "toolStripButton4" exactly,
            // without a space.
            myfrm_ICON_SelForm.toolStripButton4 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "toolStripButton4", "生成ICO");
            myfrm_ICON_SelForm.toolStripLabel1 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "toolStripLabel1 ", "ICO文件像素选择");
            myfrm_ICON_SelForm.LabToICO = ClassINI.GetIniKeyValue("frm_ICON_Sel", "LabToICO ", "路径：");
            myfrm_ICON_SelForm.tabPage1 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "tabPage1 ", "ICO文件生成");
            myfrm_ICON_SelForm.label4 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "label4 ", "文件路径：");
            // The Chinese text here starts with a space, so the group box caption is indented by
            // one character unless the language file supplies other text.
            myfrm_ICON_SelForm.grbDataSetting = ClassINI.GetIniKeyValue("frm_ICON_Sel", "grbDataSetting ", " 图片大小设定");
            myfrm_ICON_SelForm.toolStripDropDownButton2 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "toolStripDropDownButton2 ", "设置");
            // These two members have Chinese identifiers. Their keys repeat those identifiers with
            // a trailing space, so a language file has to contain those same characters as key
            // names.
            myfrm_ICON_SelForm.设置选择项ToolStripMenuItem = ClassINI.GetIniKeyValue("frm_ICON_Sel", "设置选择项ToolStripMenuItem ", "设置选择项");
            myfrm_ICON_SelForm.设置所有ToolStripMenuItem = ClassINI.GetIniKeyValue("frm_ICON_Sel", "设置所有ToolStripMenuItem ", "设置所有");
            myfrm_ICON_SelForm.radioButton1 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "radioButton1 ", "按文件名编号");
            myfrm_ICON_SelForm.lblWidth = ClassINI.GetIniKeyValue("frm_ICON_Sel", "lblWidth ", "宽：");
            myfrm_ICON_SelForm.lblHeight = ClassINI.GetIniKeyValue("frm_ICON_Sel", "lblHeight ", "高：");
            myfrm_ICON_SelForm.radioButton2 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "radioButton2 ", "按文件顺序自动编号");
            myfrm_ICON_SelForm.label6 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "label6 ", "提示：");
            // The third argument holds two \r\n pairs, so the text spans three lines in the label.
            myfrm_ICON_SelForm.label5 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "label5 ", "  如需要修改或追加\r\n图片到ICO文件中,请\r\n重复第一步和第二步");
            myfrm_ICON_SelForm.label3 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "label3 ", "或  者");
            myfrm_ICON_SelForm.label2 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "label2 ", "第二步：");
            myfrm_ICON_SelForm.button6 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "button6 ", "选择图片文件路径");
            myfrm_ICON_SelForm.button5 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "button5 ", "添加到ICO文件");
            myfrm_ICON_SelForm.button1 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "button1 ", "生成新ICO文件");
            myfrm_ICON_SelForm.label1 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "label1 ", "第一步 ：");
            // The third argument lists five supported image formats in escaped quotes and carries
            // two \r\n breaks. Its text says images larger than 256 are converted to 255*255.
            myfrm_ICON_SelForm.textBox1 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "textBox1 ", "支持的文件格式有： \"ICO\", \"JPG\", \"BMP\", \"GIF\", \"PNG\"\r\n------------------------\r\n如果图片尺寸大于256统一转换为255*255大小");
            // 位置, Column1 and Column2 take the same three texts as dataGridViewTextBoxColumn1 to 3
            // further down. The texts are position, file name and resolution. Each column has its
            // own key, so the two sets can be translated separately.
            myfrm_ICON_SelForm.位置 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "位置 ", "位置");
            myfrm_ICON_SelForm.Column1 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "Column1 ", "文件名");
            myfrm_ICON_SelForm.Column2 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "Column2 ", "分辨率");
            myfrm_ICON_SelForm.tabPage2 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "tabPage2 ", "ICO文件预览");
            myfrm_ICON_SelForm.button8 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "button8 ", "取消");
            myfrm_ICON_SelForm.button7 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "button7 ", "确定");
            myfrm_ICON_SelForm.checkBox1 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "checkBox1 ", "是否过滤背景色");
            myfrm_ICON_SelForm.button2 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "button2 ", "打开文件");
            // button3 and button4 repeat the previous-page and next-page texts of toolStripButton2
            // and toolStripButton3 under their own keys.
            myfrm_ICON_SelForm.button3 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "button3 ", "上一页");
            myfrm_ICON_SelForm.button4 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "button4 ", "下一页");
            myfrm_ICON_SelForm.dataGridViewTextBoxColumn1 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "dataGridViewTextBoxColumn1 ", "位置");
            myfrm_ICON_SelForm.dataGridViewTextBoxColumn2 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "dataGridViewTextBoxColumn2 ", "文件名");
            myfrm_ICON_SelForm.dataGridViewTextBoxColumn3 = ClassINI.GetIniKeyValue("frm_ICON_Sel", "dataGridViewTextBoxColumn3 ", "分辨率");
            myfrm_ICON_SelForm.Text = ClassINI.GetIniKeyValue("frm_ICON_Sel", "Text ", "星河ICO文件预览");
        }

        /// <summary>
        /// Reads section "ICONRotate" into 21 members of myICONRotateForm. Only TabText is set as
        /// the title.
        /// </summary>
        public void change_language_ICONRotateForm()
        {
            myICONRotateForm.label6 = ClassINI.GetIniKeyValue("ICONRotate", "label6 ", "屏幕旋转中心，系统自动默认为配置按钮的左上坐标");
            // The Chinese text gives the angle range as 0 to 720 (0x000 to 0x2D0) in 0.5° steps.
            // Worked: 0x2D0 is 720, and 720 × 0.5° = 360°, so the range covers exactly one full
            // turn.
            myICONRotateForm.label17 = ClassINI.GetIniKeyValue("ICONRotate", "label17 ", "旋转角度，0-720（0x000-0x2D0），单位0.5°");
            myICONRotateForm.button2 = ClassINI.GetIniKeyValue("ICONRotate", "button2 ", "旋转演示");
            myICONRotateForm.label13 = ClassINI.GetIniKeyValue("ICONRotate", "label13 ", "终止旋转角度");
            myICONRotateForm.label14 = ClassINI.GetIniKeyValue("ICONRotate", "label14 ", "起始旋转角度");
            myICONRotateForm.label9 = ClassINI.GetIniKeyValue("ICONRotate", "label9 ", "终止旋转角度变量值");
            myICONRotateForm.label12 = ClassINI.GetIniKeyValue("ICONRotate", "label12 ", "起始旋转角度变量值");
            myICONRotateForm.label2 = ClassINI.GetIniKeyValue("ICONRotate", "label2 ", "变量地址(0x)");
            myICONRotateForm.label15 = ClassINI.GetIniKeyValue("ICONRotate", "label15 ", "描述指针(0x)");
            myICONRotateForm.label4 = ClassINI.GetIniKeyValue("ICONRotate", "label4 ", "图标ID");
            myICONRotateForm.label7 = ClassINI.GetIniKeyValue("ICONRotate", "label7 ", "图标文件");
            myICONRotateForm.label16 = ClassINI.GetIniKeyValue("ICONRotate", "label16 ", "名称定义");
            myICONRotateForm.label19 = ClassINI.GetIniKeyValue("ICONRotate", "label19 ", "初始值");
            myICONRotateForm.label3 = ClassINI.GetIniKeyValue("ICONRotate", "label3 ", "图标旋转中心");
            myICONRotateForm.label8 = ClassINI.GetIniKeyValue("ICONRotate", "label8 ", "显示模式");
            myICONRotateForm.TabText = ClassINI.GetIniKeyValue("ICONRotate", "TabText ", "图标旋转指示");
            // comboBox1 gets two display-mode texts (transparent, show background). comboBox2 gets
            // three pointer-target texts (integer variable, high byte, low byte), the same
            // three-way split that DragManagerForm and IncAdjustForm use.
            myICONRotateForm.comboBox1String_1 = ClassINI.GetIniKeyValue("ICONRotate", "comboBox1String_1", "透明");
            myICONRotateForm.comboBox1String_2 = ClassINI.GetIniKeyValue("ICONRotate", "comboBox1String_2", "显示背景");
            myICONRotateForm.comboBox2String_1 = ClassINI.GetIniKeyValue("ICONRotate", "comboBox2String_1", "指向整型变量");
            myICONRotateForm.comboBox2String_2 = ClassINI.GetIniKeyValue("ICONRotate", "comboBox2String_2", "指向高字节数据");
            myICONRotateForm.comboBox2String_3 = ClassINI.GetIniKeyValue("ICONRotate", "comboBox2String_3", "指向低字节数据");
        }

        /// <summary>
        /// Reads section "ImgAnimate" into six members: the pointer, time, start and end image,
        /// name labels and TabText. There is no Text lookup.
        /// </summary>
        public void change_language_ImgAnimateForm()
        {
            myImgAnimateForm.label2 = ClassINI.GetIniKeyValue("ImgAnimate", "label2 ", "描述指针(0x)");
            myImgAnimateForm.label3 = ClassINI.GetIniKeyValue("ImgAnimate", "label3 ", "显示时间设置");
            myImgAnimateForm.label6 = ClassINI.GetIniKeyValue("ImgAnimate", "label6 ", "起始图片位置");
            myImgAnimateForm.label5 = ClassINI.GetIniKeyValue("ImgAnimate", "label5 ", "终止图片位置");
            myImgAnimateForm.label16 = ClassINI.GetIniKeyValue("ImgAnimate", "label16 ", "名称定义");
            myImgAnimateForm.TabText = ClassINI.GetIniKeyValue("ImgAnimate", "TabText ", "图片动画显示");
        }

        /// <summary>
        /// Reads section "imgview" into three members: the OK and Cancel buttons and the window
        /// title Text.
        /// </summary>
        public void change_language_imgviewForm()
        {
            myimgviewForm.button1 = ClassINI.GetIniKeyValue("imgview", "button1 ", "确定");
            myimgviewForm.button2 = ClassINI.GetIniKeyValue("imgview", "button2 ", "取消");
            myimgviewForm.Text = ClassINI.GetIniKeyValue("imgview", "Text ", "图片预览");
        }

        /// <summary>
        /// Reads section "IncAdjustForm" into 26 members of myIncAdjustForm. Only TabText is set as
        /// the title.
        /// </summary>
        public void change_language_IncAdjustForm()
        {
            myIncAdjustForm.label11 = ClassINI.GetIniKeyValue("IncAdjustForm", "label11 ", "变量地址(0x)");
            myIncAdjustForm.label3 = ClassINI.GetIniKeyValue("IncAdjustForm", "label3 ", "变量类型");
            myIncAdjustForm.label16 = ClassINI.GetIniKeyValue("IncAdjustForm", "label16 ", "名称");
            myIncAdjustForm.checkBox2 = ClassINI.GetIniKeyValue("IncAdjustForm", "checkBox2 ", "无按钮效果");
            myIncAdjustForm.label19 = ClassINI.GetIniKeyValue("IncAdjustForm", "label19 ", "按钮效果：");
            myIncAdjustForm.button5 = ClassINI.GetIniKeyValue("IncAdjustForm", "button5 ", "指定");
            myIncAdjustForm.checkBox3 = ClassINI.GetIniKeyValue("IncAdjustForm", "checkBox3 ", "数据自动上传");
            // label6 labels the bit to write. radioButton1 to radioButton4 cover writing by word,
            // the high byte, the low byte and bit control. They are assigned in reverse order,
            // which has no effect on the result.
            myIncAdjustForm.label6 = ClassINI.GetIniKeyValue("IncAdjustForm", "label6 ", "写入位(0x)");
            myIncAdjustForm.radioButton4 = ClassINI.GetIniKeyValue("IncAdjustForm", "radioButton4 ", "位控制");
            myIncAdjustForm.radioButton3 = ClassINI.GetIniKeyValue("IncAdjustForm", "radioButton3 ", "写入低字节");
            myIncAdjustForm.radioButton2 = ClassINI.GetIniKeyValue("IncAdjustForm", "radioButton2 ", "写入高字节");
            myIncAdjustForm.radioButton1 = ClassINI.GetIniKeyValue("IncAdjustForm", "radioButton1 ", "按字写入变量");
            // label9 is the upper limit and label10 the lower limit. label5 names the choice of
            // what happens when the limits are exceeded, and its options come from comboBox2
            // below.
            myIncAdjustForm.label9 = ClassINI.GetIniKeyValue("IncAdjustForm", "label9 ", "上限");
            myIncAdjustForm.label10 = ClassINI.GetIniKeyValue("IncAdjustForm", "label10 ", "下限");
            myIncAdjustForm.label5 = ClassINI.GetIniKeyValue("IncAdjustForm", "label5 ", "逾限处理方式");
            myIncAdjustForm.label4 = ClassINI.GetIniKeyValue("IncAdjustForm", "label4 ", "调节步长");
            myIncAdjustForm.label1 = ClassINI.GetIniKeyValue("IncAdjustForm", "label1 ", "调节方式");
            myIncAdjustForm.label8 = ClassINI.GetIniKeyValue("IncAdjustForm", "label8 ", "按键效果");
            myIncAdjustForm.TabText = ClassINI.GetIniKeyValue("IncAdjustForm", "TabText ", "增量调节");
            // Three adjustment-target texts (word, high byte, low byte). They match
            // DragManagerForm's comboBox1 items in meaning but are stored under a different
            // section and key name.
            myIncAdjustForm.Cb_vartypeString_1 = ClassINI.GetIniKeyValue("IncAdjustForm", "Cb_vartypeString_1", "按字调节");
            myIncAdjustForm.Cb_vartypeString_2 = ClassINI.GetIniKeyValue("IncAdjustForm", "Cb_vartypeString_2", "调节高字节");
            myIncAdjustForm.Cb_vartypeString_3 = ClassINI.GetIniKeyValue("IncAdjustForm", "Cb_vartypeString_3", "调节低字节");
            // comboBox2 offers two overflow behaviours: stop at the limit, or wrap around.
            // comboBox3 offers two key-hold behaviours: repeat while held, or adjust once.
            myIncAdjustForm.comboBox2String_1 = ClassINI.GetIniKeyValue("IncAdjustForm", "comboBox2String_1", "停止（等于门限）");
            myIncAdjustForm.comboBox2String_2 = ClassINI.GetIniKeyValue("IncAdjustForm", "comboBox2String_2", "循环调节");
            myIncAdjustForm.comboBox3String_1 = ClassINI.GetIniKeyValue("IncAdjustForm", "comboBox3String_1", "按住键时连续调节");
            myIncAdjustForm.comboBox3String_2 = ClassINI.GetIniKeyValue("IncAdjustForm", "comboBox3String_2", "按住键时只调节一次");
        }

        /// <summary>
        /// Reads section "K_DO_RETForm" into 17 members. Only Text is set as the title. This form
        /// has three group boxes for first press, continued press and release. Each pairs a
        /// data-length label and a mode label under its own keys: label7/label4, label8/label11 and
        /// label12/label15.
        /// </summary>
        public void change_language_K_DO_RETForm()
        {
            myK_DO_RETForm.label16 = ClassINI.GetIniKeyValue("K_DO_RETForm", "label16 ", "名称定义");
            myK_DO_RETForm.checkBox2 = ClassINI.GetIniKeyValue("K_DO_RETForm", "checkBox2 ", "无按钮效果");
            myK_DO_RETForm.label19 = ClassINI.GetIniKeyValue("K_DO_RETForm", "label19 ", "按钮效果：");
            myK_DO_RETForm.button5 = ClassINI.GetIniKeyValue("K_DO_RETForm", "button5 ", "指定");
            myK_DO_RETForm.groupBox5 = ClassINI.GetIniKeyValue("K_DO_RETForm", "groupBox5 ", "松开按压");
            myK_DO_RETForm.label12 = ClassINI.GetIniKeyValue("K_DO_RETForm", "label12 ", "数据长度");
            myK_DO_RETForm.label15 = ClassINI.GetIniKeyValue("K_DO_RETForm", "label15 ", "模式");
            myK_DO_RETForm.groupBox4 = ClassINI.GetIniKeyValue("K_DO_RETForm", "groupBox4 ", "持续按压");
            myK_DO_RETForm.label8 = ClassINI.GetIniKeyValue("K_DO_RETForm", "label8 ", "数据长度");
            myK_DO_RETForm.label11 = ClassINI.GetIniKeyValue("K_DO_RETForm", "label11 ", "模式");
            myK_DO_RETForm.groupBox3 = ClassINI.GetIniKeyValue("K_DO_RETForm", "groupBox3 ", "第一次按压");
            myK_DO_RETForm.label7 = ClassINI.GetIniKeyValue("K_DO_RETForm", "label7 ", "数据长度");
            myK_DO_RETForm.label4 = ClassINI.GetIniKeyValue("K_DO_RETForm", "label4 ", "模式");
            // checkNext and label1 give the page-switch option the same wording as DGUSForm's
            // checkNext and label21, but under this form's section.
            myK_DO_RETForm.checkNext = ClassINI.GetIniKeyValue("K_DO_RETForm", "checkNext ", "不进行页面切换");
            myK_DO_RETForm.label1 = ClassINI.GetIniKeyValue("K_DO_RETForm", "label1 ", "页面切换：");
            myK_DO_RETForm.button1 = ClassINI.GetIniKeyValue("K_DO_RETForm", "button1 ", "指定");
            myK_DO_RETForm.Text = ClassINI.GetIniKeyValue("K_DO_RETForm", "Text ", "同步数据返回");
        }

        /// <summary>
        /// Reads section "ParamConfigForm" into nine members. button1 and button5 both get the same
        /// Chinese text under separate keys. The "no page switch" text goes to checkBox1 here,
        /// rather than to a member named checkNext as in DGUSForm and K_DO_RETForm.
        /// </summary>
        public void change_language_ParamConfigForm()
        {
            myParamConfigForm.button1 = ClassINI.GetIniKeyValue("ParamConfigForm", "button1 ", "指定");
            myParamConfigForm.button5 = ClassINI.GetIniKeyValue("ParamConfigForm", "button5 ", "指定");
            myParamConfigForm.label16 = ClassINI.GetIniKeyValue("ParamConfigForm", "label16 ", "名称定义");
            myParamConfigForm.label19 = ClassINI.GetIniKeyValue("ParamConfigForm", "label19 ", "按钮效果：");
            myParamConfigForm.checkBox2 = ClassINI.GetIniKeyValue("ParamConfigForm", "checkBox2 ", "无按钮效果");
            myParamConfigForm.checkBox1 = ClassINI.GetIniKeyValue("ParamConfigForm", "checkBox1 ", "不进行页面切换");
            myParamConfigForm.label1 = ClassINI.GetIniKeyValue("ParamConfigForm", "label1 ", "页面切换：");
            // The automatic-upload text is stored on checkBox4 here, while DGUSForm,
            // DragManagerForm and IncAdjustForm store it on checkBox3. The key must match this
            // form's member name.
            myParamConfigForm.checkBox4 = ClassINI.GetIniKeyValue("ParamConfigForm", "checkBox4 ", "数据自动上传");
            // Only Text is set as the title for this form, with no TabText lookup.
            myParamConfigForm.Text = ClassINI.GetIniKeyValue("ParamConfigForm", "Text ", "参数配置");
        }

    }
}
