/*
 * Fills the display text of a set of property forms from language file sections. Each method reads
 * one section through ClassINI.GetIniKeyValue and stores every returned string in a member of one
 * form object held by the partial ClassLanguage class, such as mybtnForm, myDisIcoFrm or
 * myClockDisFrm. No shown method calls another, so each one refreshes its own form's text without
 * depending on the rest. Which section is read is set only by the first literal of each call, and
 * in several methods that literal differs from the method and form names.
 */
using System.Windows.Forms;

namespace JalviVan
{
    public partial class ClassLanguage
    {
        /// <summary>
        /// Applies the Btn_PropertyFrom section to mybtnForm. Each call returns the file's entry
        /// for the key, or the Chinese text in the third argument when there is none.
        /// </summary>
        public void change_language_Btn_PropertyFrom()
        {
            // The first argument is the section, the same for every call in this method. The
            // second is the key. In this method most keys match the member name exactly with no
            // trailing space, unlike the keys in most of the later methods, which end in a space.
            mybtnForm.label2 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "label2", "显示");
            // These fill the entries of a combo list. The keys
            // repeat the field names exactly, including the capital C used in this section and
            // the lowercase c used in the other sections.
            mybtnForm.ComboBox1String_1 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox1String_1", "所有");
            mybtnForm.ComboBox1String_2 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox1String_2", "仅显示触控配置");
            mybtnForm.ComboBox1String_3 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox1String_3", "仅显示变量配置");
            // Members are assigned in no numeric order: checkBox3 comes before checkBox1, and
            // label3 before label1. Each call names its own key, so regrouping these lines needs
            // no other change.
            mybtnForm.checkBox3 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "checkBox3", "得到图片RGB值(0x)");
            mybtnForm.checkBox1 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "checkBox1", "在配置按钮上显示文字");
            mybtnForm.groupBox1 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "groupBox1", "快速配置（复制选中配置按钮）");
            mybtnForm.button1 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "button1", "确定");
            mybtnForm.label3 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "label3", "配置数量");
            mybtnForm.label1 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "label1", "变量地址增量");
            mybtnForm.groupBox3 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "groupBox3", "组合配置");
            mybtnForm.button7 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "button7", "滑动配置");
            mybtnForm.button6 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "button6", "RTC 配置");
            mybtnForm.button4 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "button4", "文本录入");
            mybtnForm.button3 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "button3", "数据录入");
            mybtnForm.button8 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "button8", "按键语言ID修改");
            mybtnForm.groupBox2 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "groupBox2", "网格控制");
            mybtnForm.label8 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "label8", "网格颜色");
            mybtnForm.label7 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "label7", "网格密度");
            mybtnForm.label6 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "label6", "Y方向偏移量");
            mybtnForm.label5 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "label5", "X方向偏移量");
            mybtnForm.checkBox2 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "checkBox2", "显示网格");
            mybtnForm.groupBox4 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "groupBox4", "快速操作");
            mybtnForm.button5 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "button5", "属性修改");
            mybtnForm.label9 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "label9", "批量选中:");
            // ComboBox2String_1 through ComboBox2String_23 form a run of 23 consecutive keys.
            // Adding an entry means adding a member on the form and a new call here with the next
            // suffix, _24.
            mybtnForm.ComboBox2String_1 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_1", "变量数据录入");
            mybtnForm.ComboBox2String_2 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_2", "弹出菜单");
            mybtnForm.ComboBox2String_3 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_3", "增量调节");
            mybtnForm.ComboBox2String_4 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_4", "拖动调节");
            mybtnForm.ComboBox2String_5 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_5", "滑动条件");
            mybtnForm.ComboBox2String_6 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_6", "基础触控");
            mybtnForm.ComboBox2String_7 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_7", "按键返回");
            mybtnForm.ComboBox2String_8 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_8", "文本录入");
            mybtnForm.ComboBox2String_9 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_9", "滑动翻页");
            mybtnForm.ComboBox2String_10 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_10", "变量图标显示");
            mybtnForm.ComboBox2String_11 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_11", "动画图标显示");
            mybtnForm.ComboBox2String_12 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_12", "滑动刻度指示");
            mybtnForm.ComboBox2String_13 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_13", "艺术字变量显示");
            mybtnForm.ComboBox2String_14 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_14", "图片动画显示");
            mybtnForm.ComboBox2String_15 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_15", "图标旋转指示");
            mybtnForm.ComboBox2String_16 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_16", "位变量图标显示");
            mybtnForm.ComboBox2String_17 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_17", "数量变量显示");
            mybtnForm.ComboBox2String_18 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_18", "文本显示");
            mybtnForm.ComboBox2String_19 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_19", "表盘时钟显示");
            mybtnForm.ComboBox2String_20 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_20", "文本RTC显示");
            mybtnForm.ComboBox2String_21 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_21", "数据窗口");
            mybtnForm.ComboBox2String_22 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_22", "区域滚屏");
            mybtnForm.ComboBox2String_23 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "ComboBox2String_23", "二维码显示");
            mybtnForm.button2 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "button2", "选择所有");
            // This form receives TabText, not Text. The methods below also set one or the other,
            // each using the member its own form exposes.
            mybtnForm.TabText = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "TabText", "属性");

            // The key looked up is string_1 followed by two spaces, passed exactly as written. The
            // member it fills is Value1, so here key and member names differ, and a language file
            // entry must use the string_ name.
            mybtnForm.Value1 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "string_1  ", "请选择一个或多个相同类型的按钮！");
            mybtnForm.Value2 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "string_2  ", "不是同一类型的按钮不能批量设置");
            mybtnForm.Value3 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "string_3  ", "不支持批量设置！");
            // Value4 through Value9 share one default text, so with no file entries they all show
            // the same string. Each still has its own key, string_4 to string_9, so a language
            // file can give them different text.
            mybtnForm.Value4 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "string_4  ", "关闭");
            mybtnForm.Value5 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "string_5  ", "关闭");
            mybtnForm.Value6 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "string_6  ", "关闭");
            mybtnForm.Value7 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "string_7  ", "关闭");
            mybtnForm.Value8 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "string_8  ", "关闭");
            mybtnForm.Value9 = ClassINI.GetIniKeyValue("Btn_PropertyFrom", "string_9  ", "关闭");
        }

        /// <summary>
        /// Each of the following methods follows the same pattern with its own section and text
        /// field.
        /// </summary>
        public void change_language_Anim_DisICOForm()
        {
            // These two list keys use a lowercase c and no trailing space. Every label key and the
            // Text key that follow end in a single space.
            myDisIcoFrm.comboBox1String_1 = ClassINI.GetIniKeyValue("Anim_DisICOForm", "comboBox1String_1", "透明");
            myDisIcoFrm.comboBox1String_2 = ClassINI.GetIniKeyValue("Anim_DisICOForm", "comboBox1String_2", "显示背景");
            myDisIcoFrm.label16 = ClassINI.GetIniKeyValue("Anim_DisICOForm", "label16 ", "名称定义");
            myDisIcoFrm.label8 = ClassINI.GetIniKeyValue("Anim_DisICOForm", "label8 ", "显示模式");
            myDisIcoFrm.label7 = ClassINI.GetIniKeyValue("Anim_DisICOForm", "label7 ", "图标文件");
            myDisIcoFrm.label4 = ClassINI.GetIniKeyValue("Anim_DisICOForm", "label4 ", "开始值");
            myDisIcoFrm.label3 = ClassINI.GetIniKeyValue("Anim_DisICOForm", "label3 ", "停止值");
            myDisIcoFrm.label2 = ClassINI.GetIniKeyValue("Anim_DisICOForm", "label2 ", "变量地址(0x)");
            myDisIcoFrm.label1 = ClassINI.GetIniKeyValue("Anim_DisICOForm", "label1 ", "描述指针(0x)");
            myDisIcoFrm.label9 = ClassINI.GetIniKeyValue("Anim_DisICOForm", "label9 ", "结束图标ID");
            myDisIcoFrm.label5 = ClassINI.GetIniKeyValue("Anim_DisICOForm", "label5 ", "开始图标ID");
            myDisIcoFrm.label6 = ClassINI.GetIniKeyValue("Anim_DisICOForm", "label6 ", "停止图标ID");
            myDisIcoFrm.label10 = ClassINI.GetIniKeyValue("Anim_DisICOForm", "label10 ", "初始值");
            // This form gets its caption through Text rather than TabText.
            myDisIcoFrm.Text = ClassINI.GetIniKeyValue("Anim_DisICOForm", "Text ", "动画显示设置");
        }

        /// <summary>
        /// The method and form names say DateWindow, but every call reads the DataWindowForm
        /// section. A language file must use the section literal, not the method name.
        /// </summary>
        public void change_language_DateWindowForm()
        {

            // Every key in this method ends in a single space, including the one for Text.
            myDateWindowFrm.groupBox1 = ClassINI.GetIniKeyValue("DataWindowForm", "groupBox1 ", "显示模式");
            myDateWindowFrm.checkBox3 = ClassINI.GetIniKeyValue("DataWindowForm", "checkBox3 ", "数据越界后掉头");
            myDateWindowFrm.checkBox2 = ClassINI.GetIniKeyValue("DataWindowForm", "checkBox2 ", "显示正数+号");
            myDateWindowFrm.checkBox1 = ClassINI.GetIniKeyValue("DataWindowForm", "checkBox1 ", "显示无效0");
            myDateWindowFrm.label8 = ClassINI.GetIniKeyValue("DataWindowForm", "label8 ", "调节步长");
            myDateWindowFrm.label6 = ClassINI.GetIniKeyValue("DataWindowForm", "label6 ", "显示数据总个数");
            myDateWindowFrm.label4 = ClassINI.GetIniKeyValue("DataWindowForm", "label4 ", "整数位数");
            myDateWindowFrm.label5 = ClassINI.GetIniKeyValue("DataWindowForm", "label5 ", "小数位数");
            myDateWindowFrm.label1 = ClassINI.GetIniKeyValue("DataWindowForm", "label1 ", "数据上限");
            myDateWindowFrm.label11 = ClassINI.GetIniKeyValue("DataWindowForm", "label11 ", "数据下限");
            myDateWindowFrm.label16 = ClassINI.GetIniKeyValue("DataWindowForm", "label16 ", "名称定义");
            myDateWindowFrm.label7 = ClassINI.GetIniKeyValue("DataWindowForm", "label7 ", "描述指针(0x)");
            myDateWindowFrm.label2 = ClassINI.GetIniKeyValue("DataWindowForm", "label2 ", "变量地址(0x)");

            // There are two parallel groups here. label12, label13 and label14 follow groupBox4,
            // while label10, label9 and label3 follow groupBox3. The two groups share identical
            // default texts pairwise, so only their keys tell them apart in a language file.
            myDateWindowFrm.groupBox2 = ClassINI.GetIniKeyValue("DataWindowForm", "groupBox2 ", "数据特征");
            myDateWindowFrm.groupBox4 = ClassINI.GetIniKeyValue("DataWindowForm", "groupBox4 ", "选中数据");
            myDateWindowFrm.label12 = ClassINI.GetIniKeyValue("DataWindowForm", "label12 ", "Y方向点大小");
            myDateWindowFrm.label13 = ClassINI.GetIniKeyValue("DataWindowForm", "label13 ", "X方向点大小");
            myDateWindowFrm.label14 = ClassINI.GetIniKeyValue("DataWindowForm", "label14 ", "显示颜色(0x)");
            myDateWindowFrm.groupBox3 = ClassINI.GetIniKeyValue("DataWindowForm", "groupBox3 ", "未选中数据");
            myDateWindowFrm.label10 = ClassINI.GetIniKeyValue("DataWindowForm", "label10 ", "Y方向点大小");
            myDateWindowFrm.label9 = ClassINI.GetIniKeyValue("DataWindowForm", "label9 ", "X方向点大小");
            myDateWindowFrm.label3 = ClassINI.GetIniKeyValue("DataWindowForm", "label3 ", "显示颜色(0x)");
            myDateWindowFrm.Text = ClassINI.GetIniKeyValue("DataWindowForm", "Text ", "数据窗口指示");
        }

        /// <summary>
        /// Only one member is set for this form, and it has no caption entry.
        /// </summary>
        public void change_language_PreviewForm()
        {
            myPreviewFrm.label2 = ClassINI.GetIniKeyValue("PreviewForm", "label2 ", "鼠标左键双击四边框，退出预览");
        }

        /// <summary>
        /// The label, checkbox and TabText keys in this method end in a space. The two list keys at
        /// the end do not.
        /// </summary>
        public void change_language_SwipeAdjustForm()
        {

            mySwipeAdjustFrm.label5 = ClassINI.GetIniKeyValue("SwipeAdjustForm", "label5 ", "滑动方式");
            mySwipeAdjustFrm.label16 = ClassINI.GetIniKeyValue("SwipeAdjustForm", "label16 ", "名称定义");
            mySwipeAdjustFrm.label11 = ClassINI.GetIniKeyValue("SwipeAdjustForm", "label11 ", "变量地址(0x)");
            mySwipeAdjustFrm.label17 = ClassINI.GetIniKeyValue("SwipeAdjustForm", "label17 ", "灵敏度（1为最高灵敏度）");
            mySwipeAdjustFrm.checkBox3 = ClassINI.GetIniKeyValue("SwipeAdjustForm", "checkBox3 ", "数据自动上传");
            mySwipeAdjustFrm.label2 = ClassINI.GetIniKeyValue("SwipeAdjustForm", "label2 ", "有效调节区域");
            // This default is the same as the one SwipePageForm uses for its TabText. With no file
            // entries, both tabs show the same caption, and only their separate sections can make
            // them differ.
            mySwipeAdjustFrm.TabText = ClassINI.GetIniKeyValue("SwipeAdjustForm", "TabText ", "滑动手势调节");
            mySwipeAdjustFrm.comboBox2String_1 = ClassINI.GetIniKeyValue("SwipeAdjustForm", "comboBox2String_1", "横向滑动");
            mySwipeAdjustFrm.comboBox2String_2 = ClassINI.GetIniKeyValue("SwipeAdjustForm", "comboBox2String_2", "纵向滑动");
        }
        /// <summary>
        /// There are two parallel groups, checkBox1/label1/button1 and checkBox2/label19/button5.
        /// Both button keys share the same default text.
        /// </summary>
        public void change_language_SwipePageForm()
        {
            mySwipePageFrm.checkBox1 = ClassINI.GetIniKeyValue("SwipePageForm", "checkBox1 ", "无后一页");
            mySwipePageFrm.label1 = ClassINI.GetIniKeyValue("SwipePageForm", "label1 ", "后一页：");
            mySwipePageFrm.button1 = ClassINI.GetIniKeyValue("SwipePageForm", "button1 ", "指定");
            mySwipePageFrm.checkBox2 = ClassINI.GetIniKeyValue("SwipePageForm", "checkBox2 ", "无前一页");
            mySwipePageFrm.label19 = ClassINI.GetIniKeyValue("SwipePageForm", "label19 ", "前一页：");
            mySwipePageFrm.button5 = ClassINI.GetIniKeyValue("SwipePageForm", "button5 ", "指定");
            mySwipePageFrm.label16 = ClassINI.GetIniKeyValue("SwipePageForm", "label16 ", "名称定义");
            mySwipePageFrm.label11 = ClassINI.GetIniKeyValue("SwipePageForm", "label11 ", "变量地址(0x)");
            // label17 falls back to an empty default, and label3 and label4 below fall back to a
            // single space. These are the only members in this method without a worded default.
            mySwipePageFrm.label17 = ClassINI.GetIniKeyValue("SwipePageForm", "label17 ", "");
            mySwipePageFrm.checkBox3 = ClassINI.GetIniKeyValue("SwipePageForm", "checkBox3 ", "数据自动上传");
            mySwipePageFrm.groupBox3 = ClassINI.GetIniKeyValue("SwipePageForm", "groupBox3 ", "识别翻页手势条件");
            mySwipePageFrm.label3 = ClassINI.GetIniKeyValue("SwipePageForm", "label3 ", " ");
            mySwipePageFrm.label2 = ClassINI.GetIniKeyValue("SwipePageForm", "label2 ", "有效调节区域");
            mySwipePageFrm.label4 = ClassINI.GetIniKeyValue("SwipePageForm", "label4 ", " ");
            mySwipePageFrm.TabText = ClassINI.GetIniKeyValue("SwipePageForm", "TabText ", "滑动手势调节");
        }

        public void change_language_ZonescrollingForm()
        {

            // label1 and label4 have defaults that differ only in the part in brackets. Each still
            // reads its own key.
            myZonescrollingFrm.label1 = ClassINI.GetIniKeyValue("ZonescrollingForm", "label1 ", "描述指针(SP)");
            myZonescrollingFrm.label5 = ClassINI.GetIniKeyValue("ZonescrollingForm", "label5 ", "移动方式");
            myZonescrollingFrm.groupBox1 = ClassINI.GetIniKeyValue("ZonescrollingForm", "groupBox1 ", "滚动速度");
            myZonescrollingFrm.label8 = ClassINI.GetIniKeyValue("ZonescrollingForm", "label8 ", "单周期平移距离（像素）");
            myZonescrollingFrm.label2 = ClassINI.GetIniKeyValue("ZonescrollingForm", "label2 ", "变量数据(0x)");
            myZonescrollingFrm.label4 = ClassINI.GetIniKeyValue("ZonescrollingForm", "label4 ", "描述指针(0x)");
            myZonescrollingFrm.label16 = ClassINI.GetIniKeyValue("ZonescrollingForm", "label16 ", "名称定义");
            myZonescrollingFrm.TabText = ClassINI.GetIniKeyValue("ZonescrollingForm", "TabText ", "区域滚屏显示");
            // These fill four list entries with suffixes 1 to 4. Only the third key carries a
            // trailing space.
            myZonescrollingFrm.comboBox2String_1 = ClassINI.GetIniKeyValue("ZonescrollingForm", "comboBox2String_1", "左移");
            myZonescrollingFrm.comboBox2String_2 = ClassINI.GetIniKeyValue("ZonescrollingForm", "comboBox2String_2", "右移");
            // This key is comboBox2String_3 followed by one space, passed as written, unlike its
            // three neighbours.
            myZonescrollingFrm.comboBox2String_3 = ClassINI.GetIniKeyValue("ZonescrollingForm", "comboBox2String_3 ", "上移");
            myZonescrollingFrm.comboBox2String_4 = ClassINI.GetIniKeyValue("ZonescrollingForm", "comboBox2String_4", "下移");
        }
        /// <summary>
        /// This is the smallest set: two buttons and the caption, all with keys ending in a space.
        /// </summary>
        public void change_language_ActBitSetForm()
        {
            myActBitSetForm.button1 = ClassINI.GetIniKeyValue("ActBitSetForm", "button1 ", "确认");
            myActBitSetForm.button2 = ClassINI.GetIniKeyValue("ActBitSetForm", "button2 ", "取消");
            myActBitSetForm.Text = ClassINI.GetIniKeyValue("ActBitSetForm", "Text ", "位控制设置");
        }

        public void change_language_ArtTextSetForm()
        {
            // The default text spells out the sequence 0123456789-. . It is handled here only as
            // display text, assigned like every other entry.
            myArtTextSetForm.label9 = ClassINI.GetIniKeyValue("ArtTextSetForm", "label9 ", "0对应的ICON_ID, 排列顺序为0123456789-.");
            myArtTextSetForm.label1 = ClassINI.GetIniKeyValue("ArtTextSetForm", "label1 ", "对齐方式");
            myArtTextSetForm.label13 = ClassINI.GetIniKeyValue("ArtTextSetForm", "label13 ", "变量类型");
            myArtTextSetForm.label6 = ClassINI.GetIniKeyValue("ArtTextSetForm", "label6 ", "整数位数");
            myArtTextSetForm.label8 = ClassINI.GetIniKeyValue("ArtTextSetForm", "label8 ", "显示模式");
            myArtTextSetForm.label5 = ClassINI.GetIniKeyValue("ArtTextSetForm", "label5 ", "小数位数");
            myArtTextSetForm.label11 = ClassINI.GetIniKeyValue("ArtTextSetForm", "label11 ", "起始图标");
            myArtTextSetForm.label12 = ClassINI.GetIniKeyValue("ArtTextSetForm", "label12 ", "名称定义");
            myArtTextSetForm.label14 = ClassINI.GetIniKeyValue("ArtTextSetForm", "label14 ", "图标文件");
            myArtTextSetForm.label15 = ClassINI.GetIniKeyValue("ArtTextSetForm", "label15 ", "变量地址(0x)");
            myArtTextSetForm.label17 = ClassINI.GetIniKeyValue("ArtTextSetForm", "label17 ", "描述指针(0x)");
            myArtTextSetForm.label10 = ClassINI.GetIniKeyValue("ArtTextSetForm", "label10 ", "初始值");
            myArtTextSetForm.TabText = ClassINI.GetIniKeyValue("ArtTextSetForm", "TabText ", "艺术字变量显示");
            // Three lists are filled in the order comboBox1 (two entries), comboBox3 (seven) and
            // comboBox2 (three). Their keys carry no trailing space.
            myArtTextSetForm.comboBox1String_1 = ClassINI.GetIniKeyValue("ArtTextSetForm", "comboBox1String_1", "透明");
            myArtTextSetForm.comboBox1String_2 = ClassINI.GetIniKeyValue("ArtTextSetForm", "comboBox1String_2", "显示背景");
            // The seven comboBox3 defaults name variable types, and five of them give a byte width
            // of 2, 4 or 8.
            myArtTextSetForm.comboBox3String_1 = ClassINI.GetIniKeyValue("ArtTextSetForm", "comboBox3String_1", "整数（2字节）");
            myArtTextSetForm.comboBox3String_2 = ClassINI.GetIniKeyValue("ArtTextSetForm", "comboBox3String_2", "长整数（4字节）");
            myArtTextSetForm.comboBox3String_3 = ClassINI.GetIniKeyValue("ArtTextSetForm", "comboBox3String_3", "*VP高字节");
            myArtTextSetForm.comboBox3String_4 = ClassINI.GetIniKeyValue("ArtTextSetForm", "comboBox3String_4", "*VP低字节");
            myArtTextSetForm.comboBox3String_5 = ClassINI.GetIniKeyValue("ArtTextSetForm", "comboBox3String_5", "超长整数（8字节）");
            myArtTextSetForm.comboBox3String_6 = ClassINI.GetIniKeyValue("ArtTextSetForm", "comboBox3String_6", "无符号整数（2字节）");
            myArtTextSetForm.comboBox3String_7 = ClassINI.GetIniKeyValue("ArtTextSetForm", "comboBox3String_7", "无符号长整数（4字节）");

            myArtTextSetForm.comboBox2String_1 = ClassINI.GetIniKeyValue("ArtTextSetForm", "comboBox2String_1", "左对齐");
            myArtTextSetForm.comboBox2String_2 = ClassINI.GetIniKeyValue("ArtTextSetForm", "comboBox2String_2", "右对齐");
            myArtTextSetForm.comboBox2String_3 = ClassINI.GetIniKeyValue("ArtTextSetForm", "comboBox2String_3", "居中");
        }
        /// <summary>
        /// The method name carries a frm_ prefix, but the section read is BaseApplyForm.
        /// </summary>
        public void change_language_frm_BaseApplyForm()
        {
            myfrm_BaseApplyForm.label2 = ClassINI.GetIniKeyValue("BaseApplyForm", "label2 ", "变量地址(0x)");
            myfrm_BaseApplyForm.label3 = ClassINI.GetIniKeyValue("BaseApplyForm", "label3 ", "描述指针(0x)");
            myfrm_BaseApplyForm.label16 = ClassINI.GetIniKeyValue("BaseApplyForm", "label16 ", "名称定义");
            myfrm_BaseApplyForm.TabText = ClassINI.GetIniKeyValue("BaseApplyForm", "TabText ", "特殊行业应用");
        }

        /// <summary>
        /// The section read is BaseGraphs, without the Form suffix that the method and member names
        /// carry.
        /// </summary>
        public void change_language_BaseGraphsForm()
        {
            myBaseGraphsForm.label4 = ClassINI.GetIniKeyValue("BaseGraphs", "label4 ", "变量地址(0x)");
            myBaseGraphsForm.label5 = ClassINI.GetIniKeyValue("BaseGraphs", "label5 ", "描述指针(0x)");
            myBaseGraphsForm.label16 = ClassINI.GetIniKeyValue("BaseGraphs", "label16 ", "名称定义");
            // The default includes a \r\n line break, so the fallback label text spans two lines.
            myBaseGraphsForm.label8 = ClassINI.GetIniKeyValue("BaseGraphs", "label8 ", "使用线段的绘图指令 ： 0x02,0x03,0x09,0x0A\r\n将使用虚线或者点划线显示线段");
            myBaseGraphsForm.checkBox1 = ClassINI.GetIniKeyValue("BaseGraphs", "checkBox1 ", "虚线/点划线");
            myBaseGraphsForm.groupBox1 = ClassINI.GetIniKeyValue("BaseGraphs", "groupBox1 ", "设置虚线（点划线）格式");
            myBaseGraphsForm.TabText = ClassINI.GetIniKeyValue("BaseGraphs", "TabText ", "基本图形显示");
        }

        /// <summary>
        /// The section literal starts with a lowercase b, bitIconForm, while the method and member
        /// names use BitIcon.
        /// </summary>
        public void change_language_BitIconForm()
        {
            myBitIconForm.button3 = ClassINI.GetIniKeyValue("bitIconForm", "button3 ", "设置");
            // label15 and label8 share the same default text but have their own keys.
            myBitIconForm.label15 = ClassINI.GetIniKeyValue("bitIconForm", "label15 ", "显示模式");
            myBitIconForm.label14 = ClassINI.GetIniKeyValue("bitIconForm", "label14 ", "移动间隔");
            myBitIconForm.label11 = ClassINI.GetIniKeyValue("bitIconForm", "label11 ", "移动模式");
            myBitIconForm.label8 = ClassINI.GetIniKeyValue("bitIconForm", "label8 ", "显示模式");
            myBitIconForm.label7 = ClassINI.GetIniKeyValue("bitIconForm", "label7 ", "图标文件");
            myBitIconForm.label10 = ClassINI.GetIniKeyValue("bitIconForm", "label10 ", "辅助地址(0x)");
            myBitIconForm.label16 = ClassINI.GetIniKeyValue("bitIconForm", "label16 ", "名称定义");
            myBitIconForm.label2 = ClassINI.GetIniKeyValue("bitIconForm", "label2 ", "变量地址(0x)");
            myBitIconForm.label1 = ClassINI.GetIniKeyValue("bitIconForm", "label1 ", "描述指针(0x)");
            myBitIconForm.label4 = ClassINI.GetIniKeyValue("bitIconForm", "label4 ", "初始值");
            myBitIconForm.Text = ClassINI.GetIniKeyValue("bitIconForm", "Text ", "位变量图标显示");
            // These two list defaults match the comboBox1 entries of Anim_DisICOForm and
            // ArtTextSetForm, yet each is read from this form's own section.
            myBitIconForm.comboBox3String_1 = ClassINI.GetIniKeyValue("bitIconForm", "comboBox3String_1", "透明");
            myBitIconForm.comboBox3String_2 = ClassINI.GetIniKeyValue("bitIconForm", "comboBox3String_2", "显示背景");
        }

        /// <summary>
        /// The section read is ClockDis, shorter than the method and member names.
        /// </summary>
        public void change_language_ClockDisFrm()
        {
            // There are three groups, one each for hour, minute and second. The groups are
            // label3/label11/checkBox1, label6/label5/checkBox2 and label12/label9/checkBox3.
            myClockDisFrm.checkBox1 = ClassINI.GetIniKeyValue("ClockDis", "checkBox1 ", "不显示时钟");
            myClockDisFrm.label3 = ClassINI.GetIniKeyValue("ClockDis", "label3 ", "时针图标");
            myClockDisFrm.label11 = ClassINI.GetIniKeyValue("ClockDis", "label11 ", "时针中心坐标");
            myClockDisFrm.label6 = ClassINI.GetIniKeyValue("ClockDis", "label6 ", "分针图标");
            myClockDisFrm.label5 = ClassINI.GetIniKeyValue("ClockDis", "label5 ", "分针中心坐标");
            myClockDisFrm.checkBox2 = ClassINI.GetIniKeyValue("ClockDis", "checkBox2 ", "不显示分钟");
            myClockDisFrm.label12 = ClassINI.GetIniKeyValue("ClockDis", "label12 ", "秒针图标");
            myClockDisFrm.label9 = ClassINI.GetIniKeyValue("ClockDis", "label9 ", "秒针中心坐标");
            myClockDisFrm.checkBox3 = ClassINI.GetIniKeyValue("ClockDis", "checkBox3 ", "不显示秒钟");
            myClockDisFrm.label7 = ClassINI.GetIniKeyValue("ClockDis", "label7 ", "图标文件");
            // The default contains a \r\n line break, so the fallback text shows on two lines.
            myClockDisFrm.label2 = ClassINI.GetIniKeyValue("ClockDis", "label2 ", "时钟表盘的指针中心位置\r\n为坐标的左上角");
            myClockDisFrm.label4 = ClassINI.GetIniKeyValue("ClockDis", "label4 ", "描述指针(0x)");
            myClockDisFrm.label16 = ClassINI.GetIniKeyValue("ClockDis", "label16 ", "名称定义");
            // This key is plain Text with no trailing space, unlike the other keys in this method
            // and the "Text " keys of the other forms.
            myClockDisFrm.Text = ClassINI.GetIniKeyValue("ClockDis", "Text", "表盘时钟设置");
        }
    }
}
