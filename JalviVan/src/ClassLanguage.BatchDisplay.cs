/*
 * Loads the user-interface texts of four batch-settings dialogs from the language INI data through
 * ClassINI.GetIniKeyValue and stores each result in a field of that dialog's holder object. Each
 * change_language_ method reads one INI section, named exactly like the holder type, and fills one
 * holder. It first copies the control captions, then a run of numbered String_N entries into
 * Value1, Value2 and so on in the same order. The methods share no state beyond the four holder
 * fields and can be called in any order. Each overwrites every field it touches with whatever
 * ClassINI returns.
 */
using System.Windows.Forms;


namespace JalviVan
{
    public partial class ClassLanguage {
        /// <summary>
        /// Each field holds the texts of one dialog, filled by its matching change_language_ method.
        /// </summary>
        public cfg_DimensionForm mycfg_DimensionForm;
        /// <summary>
        /// Holder for the data-display dialog. Its checkBox3 and checkBox4 carry swapped roles
        /// compared with the code-setting holder, so match fields by the INI key and not by the
        /// number.
        /// </summary>
        public cfg_DisDataForm mycfg_DisDataForm;
        /// <summary>
        /// Holder for the text-display dialog. It has the same control fields as the data-display
        /// holder, but its Value range (up to Value27) carries encoding and dot-matrix labels
        /// instead of number formatting.
        /// </summary>
        public cfg_DisTextForm mycfg_DisTextForm;
        /// <summary>
        /// Holder for the animated-icon dialog. Its checkbox numbering follows the code-setting
        /// holder, with checkBox3 for the pointer option, and its Value range ends at Value18.
        /// </summary>
        public cfg_ICOAnimForm mycfg_ICOAnimForm;

        /// <summary>
        /// Fills mycfg_DimensionForm from section "cfg_DimensionForm" in two passes: named control
        /// captions first, then String_1 to String_50 into Value1 to Value50. If cfg_DimensionForm
        /// is a class, the field must already hold an instance, because the first assignment
        /// dereferences it.
        /// </summary>
        public void change_language_cfg_DimensionForm()
        {
            // Control keys are passed with a trailing space after the control name, while the
            // String_N keys further down have none. A language file's keys must line up with these
            // exact strings under whatever matching ClassINI applies.
            mycfg_DimensionForm.checkBox1 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "checkBox1 ", "全选");
            mycfg_DimensionForm.toolStripButton1 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "toolStripButton1 ", "上移");
            mycfg_DimensionForm.toolStripButton2 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "toolStripButton2 ", "下移");
            mycfg_DimensionForm.toolStripButton3 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "toolStripButton3 ", "删除");
            mycfg_DimensionForm.toolStripButton4 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "toolStripButton4 ", "刷新--回到选中状态");
            // In this dialog checkBox3 holds the "description pointer increases in order" caption
            // and checkBox2 the "variable address increases in order" one. The trailing "--" in
            // both is part of the text handed over.
            mycfg_DimensionForm.checkBox3 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "checkBox3 ", "描述指针按顺序增加--");
            mycfg_DimensionForm.checkBox2 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "checkBox2 ", "变量地址按顺序增加--");
            // button3 is read only for this dialog and for none of the other three, so its holder
            // type alone needs a button3 field.
            mycfg_DimensionForm.button3 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "button3 ", "指定基准");
            // The default instructions embed \r\n pairs, giving a four-step list on separate
            // lines. The same four-step text recurs for label8 in every method of this file.
            mycfg_DimensionForm.label8 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "label8 ", "操作方法：\r\n1、双击列表，可以修改触控按钮名称,按回车键确认修改\r\n2、选中列表时在设计界面上可对应选中，以便用户对应参考\r\n3、点击【批量修改】按钮，使属性栏中打钩选项的属性一致\r\n4、点击上下移动按钮，可改变列表中的顺序，设置时按列表顺序执行");
            mycfg_DimensionForm.label4 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "label4 ", "二维码设置");
            mycfg_DimensionForm.button2 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "button2 ", "退  出");
            mycfg_DimensionForm.button1 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "button1 ", "批量修改");
            // Text is the dialog's title caption. It is read last among the named controls, but
            // the order has no effect because each assignment is independent.
            mycfg_DimensionForm.Text = ClassINI.GetIniKeyValue("cfg_DimensionForm", "Text ", "二维码批量设置");

            // Value numbers match String_ key numbers one to one. Inserting a new entry in the
            // middle means renumbering both the holder fields and every translated INI file, or
            // later labels shift by one.
            mycfg_DimensionForm.Value1 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_1", "基础属性设置");
            mycfg_DimensionForm.Value2 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_2", "是否变化");
            mycfg_DimensionForm.Value3 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_3", "属性名称");
            mycfg_DimensionForm.Value4 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_4", "属性设置");
            mycfg_DimensionForm.Value5 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_5", "描述指针");
            // Value6 and Value8 are read right after the pointer and address labels with "0000" as
            // their third argument, so these two slots hold a four-digit display string rather
            // than a caption.
            mycfg_DimensionForm.Value6 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_6", "0000");
            mycfg_DimensionForm.Value7 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_7", "变量地址");
            mycfg_DimensionForm.Value8 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_8", "0000");
            mycfg_DimensionForm.Value9 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_9", "整数位数");
            // From String_10 through String_50 the text comes only from the INI section. All
            // forty-one keys are read on every call, whether or not the dialog shows them.
            mycfg_DimensionForm.Value10 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_10", "");
            mycfg_DimensionForm.Value11 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_11", "");
            mycfg_DimensionForm.Value12 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_12", "");
            mycfg_DimensionForm.Value13 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_13", "");
            mycfg_DimensionForm.Value14 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_14", "");
            mycfg_DimensionForm.Value15 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_15", "");
            mycfg_DimensionForm.Value16 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_16", "");
            mycfg_DimensionForm.Value17 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_17", "");
            mycfg_DimensionForm.Value18 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_18", "");
            mycfg_DimensionForm.Value19 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_19", "");
            mycfg_DimensionForm.Value20 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_20", "");
            mycfg_DimensionForm.Value21 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_21", "");
            mycfg_DimensionForm.Value22 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_22", "");
            mycfg_DimensionForm.Value23 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_23", "");
            mycfg_DimensionForm.Value24 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_24", "");
            mycfg_DimensionForm.Value25 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_25", "");
            mycfg_DimensionForm.Value26 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_26", "");
            mycfg_DimensionForm.Value27 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_27", "");
            mycfg_DimensionForm.Value28 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_28", "");
            mycfg_DimensionForm.Value29 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_29", "");
            mycfg_DimensionForm.Value30 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_30", "");
            mycfg_DimensionForm.Value31 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_31", "");
            mycfg_DimensionForm.Value32 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_32", "");
            mycfg_DimensionForm.Value33 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_33", "");
            mycfg_DimensionForm.Value34 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_34", "");
            mycfg_DimensionForm.Value35 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_35", "");
            mycfg_DimensionForm.Value36 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_36", "");
            mycfg_DimensionForm.Value37 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_37", "");
            mycfg_DimensionForm.Value38 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_38", "");
            mycfg_DimensionForm.Value39 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_39", "");
            mycfg_DimensionForm.Value40 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_40", "");
            mycfg_DimensionForm.Value41 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_41", "");
            mycfg_DimensionForm.Value42 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_42", "");
            mycfg_DimensionForm.Value43 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_43", "");
            mycfg_DimensionForm.Value44 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_44", "");
            mycfg_DimensionForm.Value45 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_45", "");
            mycfg_DimensionForm.Value46 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_46", "");
            mycfg_DimensionForm.Value47 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_47", "");
            mycfg_DimensionForm.Value48 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_48", "");
            mycfg_DimensionForm.Value49 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_49", "");
            // Value50 is the highest slot read for this dialog. The holder needs fields Value1 to
            // Value50 for these assignments to compile.
            mycfg_DimensionForm.Value50 = ClassINI.GetIniKeyValue("cfg_DimensionForm", "String_50", "");


        }

        /// <summary>
        /// Fills mycfg_DisDataForm from section "cfg_DisDataForm". It has the same control block as
        /// the code-setting dialog plus a colour checkbox, and String_1 to String_26 cover number
        /// formatting and a variable-type list.
        /// </summary>
        public void change_language_cfg_DisDataForm()
        {
            mycfg_DisDataForm.checkBox1 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "checkBox1 ", "全选");
            mycfg_DisDataForm.toolStripButton1 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "toolStripButton1 ", "上移");
            mycfg_DisDataForm.toolStripButton2 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "toolStripButton2 ", "下移");
            mycfg_DisDataForm.toolStripButton3 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "toolStripButton3 ", "删除");
            mycfg_DisDataForm.toolStripButton4 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "toolStripButton4 ", "刷新--回到选中状态");
            // Here checkBox4, not checkBox3, receives the pointer-increment caption. Code that
            // copies captions between holders must map by key.
            mycfg_DisDataForm.checkBox4 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "checkBox4 ", "描述指针按顺序增加--");
            mycfg_DisDataForm.checkBox2 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "checkBox2 ", "变量地址按顺序增加--");
            // checkBox3 carries the "display colour" caption in this dialog.
            mycfg_DisDataForm.checkBox3 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "checkBox3 ", "显示颜色");
            mycfg_DisDataForm.label8 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "label8 ", "操作方法：\r\n1、双击列表，可以修改触控按钮名称,按回车键确认修改\r\n2、选中列表时在设计界面上可对应选中，以便用户对应参考\r\n3、点击【批量修改】按钮，使属性栏中打钩选项的属性一致\r\n4、点击上下移动按钮，可改变列表中的顺序，设置时按列表顺序执行");
            mycfg_DisDataForm.label4 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "label4 ", "数据显示");
            mycfg_DisDataForm.button2 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "button2 ", "退  出");
            mycfg_DisDataForm.button1 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "button1 ", "批量修改");
            // The title key is "Text " with a trailing space, like the other control keys.
            mycfg_DisDataForm.Text = ClassINI.GetIniKeyValue("cfg_DisDataForm", "Text ", "数据显示量设置");

            // String_1 to String_8 repeat the shared header: section title, "changes?" and
            // name/value column headers, then the pointer and address labels, each followed by a
            // "0000" slot.
            mycfg_DisDataForm.Value1 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_1", "基础属性设置");
            mycfg_DisDataForm.Value2 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_2", "是否变化");
            mycfg_DisDataForm.Value3 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_3", "属性名称");
            mycfg_DisDataForm.Value4 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_4", "属性设置");
            mycfg_DisDataForm.Value5 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_5", "描述指针");
            mycfg_DisDataForm.Value6 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_6", "0000");
            mycfg_DisDataForm.Value7 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_7", "变量地址");
            mycfg_DisDataForm.Value8 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_8", "0000");
            // String_9 to String_14 are the font-library position and font-size labels, then an
            // alignment heading followed by its three options in left, right, centre order.
            mycfg_DisDataForm.Value9 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_9", "字库位置");
            mycfg_DisDataForm.Value10 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_10", "字体大小");
            mycfg_DisDataForm.Value11 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_11", "对齐方式");
            mycfg_DisDataForm.Value12 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_12", "左对齐");
            mycfg_DisDataForm.Value13 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_13", "右对齐");
            mycfg_DisDataForm.Value14 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_14", "居中");
            // String_16 to String_22 are the seven variable-type option texts. Each one begins
            // with its code, running from 0X00 at String_16 to 0X06 at String_22, so list index i
            // corresponds to Value(16+i) and to code i.
            mycfg_DisDataForm.Value15 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_15", "变量类型");
            mycfg_DisDataForm.Value16 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_16", "0X00=整数（字）");
            mycfg_DisDataForm.Value17 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_17", "0X01=长整数（双字）");
            mycfg_DisDataForm.Value18 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_18", "0X02=变量指针高字节");
            mycfg_DisDataForm.Value19 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_19", "0X03=变量指针低字节");
            mycfg_DisDataForm.Value20 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_20", "0X04=超长整数(8字节)");
            mycfg_DisDataForm.Value21 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_21", "0X05=无符号整数（2字节）");
            mycfg_DisDataForm.Value22 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_22", "0X06=无符号整数（4字节）");
            // String_23 to String_25 label integer digits, decimal digits and the unit shown after
            // the number.
            mycfg_DisDataForm.Value23 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_23", "整数位数");
            mycfg_DisDataForm.Value24 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_24", "小数位数");
            // String_26, the initial-value label, is the last entry read for this dialog.
            mycfg_DisDataForm.Value25 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_25", "显示单位");
            mycfg_DisDataForm.Value26 = ClassINI.GetIniKeyValue("cfg_DisDataForm", "String_26", "初始值");

        }

        /// <summary>
        /// Fills mycfg_DisTextForm from section "cfg_DisTextForm". It has the same control layout
        /// as the data-display dialog, and String_1 to String_27 hold encoding choices, font IDs,
        /// dot-matrix sizes and spacing labels.
        /// </summary>
        public void change_language_cfg_DisTextForm()
        {
            mycfg_DisTextForm.checkBox1 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "checkBox1 ", "全选");
            mycfg_DisTextForm.toolStripButton1 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "toolStripButton1 ", "上移");
            mycfg_DisTextForm.toolStripButton2 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "toolStripButton2 ", "下移");
            mycfg_DisTextForm.toolStripButton3 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "toolStripButton3 ", "删除");
            mycfg_DisTextForm.toolStripButton4 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "toolStripButton4 ", "刷新--回到选中状态");
            // As in the data-display dialog, checkBox4 gets the pointer-increment caption and
            // checkBox3 the colour caption.
            mycfg_DisTextForm.checkBox4 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "checkBox4 ", "描述指针按顺序增加--");
            mycfg_DisTextForm.checkBox2 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "checkBox2 ", "变量地址按顺序增加--");
            mycfg_DisTextForm.checkBox3 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "checkBox3 ", "显示颜色");
            mycfg_DisTextForm.label8 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "label8 ", "操作方法：\r\n1、双击列表，可以修改触控按钮名称,按回车键确认修改\r\n2、选中列表时在设计界面上可对应选中，以便用户对应参考\r\n3、点击【批量修改】按钮，使属性栏中打钩选项的属性一致\r\n4、点击上下移动按钮，可改变列表中的顺序，设置时按列表顺序执行");
            // label4 and Text use the same defaults as the data-display dialog. Only a translated
            // INI section can tell the two dialogs apart.
            mycfg_DisTextForm.label4 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "label4 ", "数据显示");
            mycfg_DisTextForm.button2 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "button2 ", "退  出");
            mycfg_DisTextForm.button1 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "button1 ", "批量修改");
            mycfg_DisTextForm.Text = ClassINI.GetIniKeyValue("cfg_DisTextForm", "Text ", "数据显示量设置");

            mycfg_DisTextForm.Value1 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_1", "基础属性设置");
            mycfg_DisTextForm.Value2 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_2", "是否变化");
            mycfg_DisTextForm.Value3 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_3", "属性名称");
            mycfg_DisTextForm.Value4 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_4", "属性设置");
            mycfg_DisTextForm.Value5 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_5", "描述指针");
            mycfg_DisTextForm.Value6 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_6", "0000");
            mycfg_DisTextForm.Value7 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_7", "变量地址");
            mycfg_DisTextForm.Value8 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_8", "0000");
            // String_9 is the encoding heading. String_10 to String_15 are its six options, each
            // starting with its code from 0x00 to 0x05, so code n sits in Value(10+n).
            mycfg_DisTextForm.Value9 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_9", "编码方式");
            mycfg_DisTextForm.Value10 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_10", "0x00=8bit编码");
            mycfg_DisTextForm.Value11 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_11", "0x01=GB2312内码");
            mycfg_DisTextForm.Value12 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_12", "0x02=GBK");
            mycfg_DisTextForm.Value13 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_13", "0x03=BIG5");
            mycfg_DisTextForm.Value14 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_14", "0x04=SJIS");
            mycfg_DisTextForm.Value15 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_15", "0x05=UNICODE");
            // String_16 is a checkbox-style caption about not adjusting character spacing
            // automatically, read between the encoding list and the text-length label.
            mycfg_DisTextForm.Value16 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_16", "字符间距不自动调整");
            mycfg_DisTextForm.Value17 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_17", "文本长度");
            // String_18 and String_20 hold the identifiers FONT0ID and FONT1ID. String_19 and
            // String_21 hold their explanations: the ASCII font position used when the encoding is
            // 0x01 to 0x04, and the font position for non-ASCII characters.
            mycfg_DisTextForm.Value18 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_18", "FONT0ID");
            mycfg_DisTextForm.Value19 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_19", "编码方式为0x01-0x04时ASCII字库位置");
            mycfg_DisTextForm.Value20 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_20", "FONT1ID");
            mycfg_DisTextForm.Value21 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_21", "非ASCII字符使用的字库位置");
            // String_22 to String_25 label the dot counts in the X and Y directions and the
            // horizontal and vertical gaps, in that order.
            mycfg_DisTextForm.Value22 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_22", "X方向点阵数");
            mycfg_DisTextForm.Value23 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_23", "Y方向点阵数");
            mycfg_DisTextForm.Value24 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_24", "水平间隔");
            mycfg_DisTextForm.Value25 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_25", "垂直间隔");
            // String_26 is the initial-value label. String_27 after it is the last entry and holds
            // sample text for the initial value.
            mycfg_DisTextForm.Value26 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_26", "初始值");
            mycfg_DisTextForm.Value27 = ClassINI.GetIniKeyValue("cfg_DisTextForm", "String_27", "示例公司");


        }

        /// <summary>
        /// Fills mycfg_ICOAnimForm from section "cfg_ICOAnimForm". It uses the same control keys as
        /// the other dialogs, then String_1 to String_18 for icon-file, start/stop values and
        /// display-mode labels.
        /// </summary>
        public void change_language_cfg_ICOAnimForm()
        {
            mycfg_ICOAnimForm.checkBox1 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "checkBox1 ", "全选");
            mycfg_ICOAnimForm.toolStripButton1 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "toolStripButton1 ", "上移");
            mycfg_ICOAnimForm.toolStripButton2 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "toolStripButton2 ", "下移");
            mycfg_ICOAnimForm.toolStripButton3 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "toolStripButton3 ", "删除");
            mycfg_ICOAnimForm.toolStripButton4 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "toolStripButton4 ", "刷新--回到选中状态");
            // This dialog follows the code-setting numbering: checkBox3 gets the pointer caption,
            // checkBox2 the address caption, and checkBox4 the colour caption.
            mycfg_ICOAnimForm.checkBox3 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "checkBox3 ", "描述指针按顺序增加--");
            mycfg_ICOAnimForm.checkBox2 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "checkBox2 ", "变量地址按顺序增加--");
            mycfg_ICOAnimForm.checkBox4 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "checkBox4 ", "显示颜色");
            mycfg_ICOAnimForm.label8 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "label8 ", "操作方法：\r\n1、双击列表，可以修改触控按钮名称,按回车键确认修改\r\n2、选中列表时在设计界面上可对应选中，以便用户对应参考\r\n3、点击【批量修改】按钮，使属性栏中打钩选项的属性一致\r\n4、点击上下移动按钮，可改变列表中的顺序，设置时按列表顺序执行");
            // label4 defaults to the animated-icon heading, and Text below to the animated-icon
            // batch-settings title.
            mycfg_ICOAnimForm.label4 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "label4 ", "动画图标");
            mycfg_ICOAnimForm.button2 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "button2 ", "退  出");
            mycfg_ICOAnimForm.button1 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "button1 ", "批量修改");
            mycfg_ICOAnimForm.Text = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "Text ", "动画图标批量设置");

            // String_1 to String_8 repeat the shared header entries read by the other three
            // methods, including the two "0000" slots.
            mycfg_ICOAnimForm.Value1 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "String_1", "基础属性设置");
            mycfg_ICOAnimForm.Value2 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "String_2", "是否变化");
            mycfg_ICOAnimForm.Value3 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "String_3", "属性名称");
            mycfg_ICOAnimForm.Value4 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "String_4", "属性设置");
            mycfg_ICOAnimForm.Value5 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "String_5", "描述指针");
            mycfg_ICOAnimForm.Value6 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "String_6", "0000");
            mycfg_ICOAnimForm.Value7 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "String_7", "变量地址");
            mycfg_ICOAnimForm.Value8 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "String_8", "0000");
            // String_9 labels the icon file.
            mycfg_ICOAnimForm.Value9 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "String_9", "图标文件");
            // String_10 and String_11 are the stop and start value labels. String_12 to String_14
            // label the stop, start and end icons in that order.
            mycfg_ICOAnimForm.Value10 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "String_10", "停止值");
            mycfg_ICOAnimForm.Value11 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "String_11", "开始值");
            mycfg_ICOAnimForm.Value12 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "String_12", "停止图标");
            mycfg_ICOAnimForm.Value13 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "String_13", "开始图标");
            mycfg_ICOAnimForm.Value14 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "String_14", "结束图标");
            // String_15 is the display-mode heading. String_16 and String_17 are its two options,
            // transparent and show background.
            mycfg_ICOAnimForm.Value15 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "String_15", "显示模式");
            mycfg_ICOAnimForm.Value16 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "String_16", "透明");
            mycfg_ICOAnimForm.Value17 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "String_17", "显示背景");
            // String_18, the initial-value label, is the last entry this method reads.
            mycfg_ICOAnimForm.Value18 = ClassINI.GetIniKeyValue("cfg_ICOAnimForm", "String_18", "初始值");

        }


    }
}
