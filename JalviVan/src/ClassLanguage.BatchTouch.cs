/*
 * Loads the display text for five batch-settings dialogs, one dialog per public method, by reading
 * each string from a language INI file through ClassINI.GetIniKeyValue. Each call passes three
 * things: a section named after the dialog, a key named after a control or a numbered String_n
 * entry, and the built-in Chinese text for that item. The returned string goes into the field of
 * the same name on that dialog's mycfg_ object. Each method reads only its own section and writes
 * only its own object, so the methods share no state and can run in any order. No assignment uses
 * the result of another, so the order of lines inside a method does not matter either.
 */
using System.Windows.Forms;

//增加窗体控件语言描述
namespace JalviVan
{
    public partial class ClassLanguage
    {

        /// <summary>
        /// Fills mycfg_IncAdjustmentForm, whose window title text is the batch settings for
        /// incremental adjustment. Every call repeats the literal section "cfg_IncAdjustmentForm".
        /// Renaming the section means changing each call and the matching section header in the
        /// language file.
        /// </summary>
        public void change_language_cfg_IncAdjustmentForm()//cfg_IncAdjustmentForm
        {
            // Keys for the checkBox, toolStripButton, label, button and Text entries are written
            // with a trailing space, for example "checkBox4 ". The radioButton and String_n keys
            // further down have no trailing space. A language file entry has to use the key text
            // exactly as this call passes it.
            mycfg_IncAdjustmentForm.checkBox4 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "checkBox4 ", "全选");
            mycfg_IncAdjustmentForm.toolStripButton1 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "toolStripButton1 ", "上移");
            mycfg_IncAdjustmentForm.toolStripButton2 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "toolStripButton2 ", "下移");
            mycfg_IncAdjustmentForm.toolStripButton3 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "toolStripButton3 ", "删除");
            mycfg_IncAdjustmentForm.toolStripButton4 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "toolStripButton4 ", "刷新--回到选中状态");
            mycfg_IncAdjustmentForm.checkBox1 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "checkBox1 ", "写入位按列表顺序增加");
            mycfg_IncAdjustmentForm.checkBox2 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "checkBox2 ", "变量地址按顺序增加--");
            mycfg_IncAdjustmentForm.label6 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "label6 ", "写入位0x");
            // The fallback help text is one string built from five pieces joined with \r\n line
            // breaks: a heading, then four numbered steps. The steps say that double-clicking the
            // list renames a touch button, that selecting a row selects the matching item on the
            // design view, that the batch-modify button makes the ticked properties match, and
            // that the up and down buttons reorder the list. A translation that should show on
            // several lines needs the same line breaks.
            mycfg_IncAdjustmentForm.label8 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "label8 ", "操作方法：" +
                "\r\n1、双击列表，可以修改触控按钮名称,按回车键确认修改" +
                "\r\n2、选中列表时在设计界面上可对应选中，以便用户对应参考" +
                "\r\n3、点击【批量修改】按钮，使属性栏中打钩选项的属性一致" +
                "\r\n4、点击上下移动按钮，可改变列表中的顺序，设置时按列表顺序执行");
            // The four radio buttons name the write modes offered by the dialog. Their defaults
            // are bit control, write low byte, write high byte and write the variable by word.
            mycfg_IncAdjustmentForm.radioButton4 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "radioButton4", "位控制");
            mycfg_IncAdjustmentForm.radioButton3 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "radioButton3", "写入低字节");
            mycfg_IncAdjustmentForm.radioButton2 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "radioButton2", "写入高字节");
            mycfg_IncAdjustmentForm.radioButton1 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "radioButton1", "按字写入变量");
            mycfg_IncAdjustmentForm.button2 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "button2 ", "退  出");
            mycfg_IncAdjustmentForm.button1 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "button1 ", "批量修改");
            // Text holds the window title rather than a control caption.
            mycfg_IncAdjustmentForm.Text = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "Text ", "增量调节批量设置");

            // The String_n fields hold text that is not tied to a single named control. String_1
            // through String_7 use the same defaults in all five methods: basic property settings,
            // changed or not, property name, property setting, automatic data upload, variable
            // address, and a four-digit text. From String_8 on, each dialog uses the numbers for
            // its own text.
            mycfg_IncAdjustmentForm.String_1 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "String_1", "基础属性设置");
            mycfg_IncAdjustmentForm.String_2 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "String_2", "是否变化");
            mycfg_IncAdjustmentForm.String_3 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "String_3", "属性名称");
            mycfg_IncAdjustmentForm.String_4 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "String_4", "属性设置");
            mycfg_IncAdjustmentForm.String_5 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "String_5", "数据自动上传");
            mycfg_IncAdjustmentForm.String_6 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "String_6", "变量地址");
            // The default for String_7 is the four-character text "0000" rather than a word.
            // ReKeyForm String_11 and VarinputForm String_40 use the same default.
            mycfg_IncAdjustmentForm.String_7 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "String_7", "0000");
            mycfg_IncAdjustmentForm.String_8 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "String_8", "按钮效果");
	  	    // String_9 through String_18 hold the wording specific to incremental adjustment. They
	  	    // cover the adjustment mode and how to handle going past a limit, with the choices
	  	    // stop at the limit or cycle. They also cover the step, the upper and lower limits,
	  	    // and whether holding a key keeps adjusting or adjusts only once.
	  	    mycfg_IncAdjustmentForm.String_9 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "String_9", "调节方式");
	  	    mycfg_IncAdjustmentForm.String_10 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "String_10", "逾限处理方式");
	  	    mycfg_IncAdjustmentForm.String_11 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "String_11", "停止（等于门限)");
	  	    mycfg_IncAdjustmentForm.String_12 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "String_12", "循环调节");
	  	    mycfg_IncAdjustmentForm.String_13 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "String_13", "调节步长");
	  	    mycfg_IncAdjustmentForm.String_14 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "String_14", "上限");
	  	    mycfg_IncAdjustmentForm.String_15 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "String_15", "下限");
	  	    mycfg_IncAdjustmentForm.String_16 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "String_16", "按键效果");
	  	    mycfg_IncAdjustmentForm.String_17 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "String_17", "按住键时连续调节");
	  	    mycfg_IncAdjustmentForm.String_18 = ClassINI.GetIniKeyValue("cfg_IncAdjustmentForm", "String_18", "按住键时只调节一次");
        }

        /// <summary>
        /// Fills mycfg_PopMenuForm from the "cfg_PopMenuForm" section. It reads the same set of
        /// control keys as the incremental-adjustment method, and checkBox4 is again the select-all
        /// box.
        /// </summary>
        public void change_language_cfg_PopMenuForm()//cfg_PopMenuForm
        {
            mycfg_PopMenuForm.checkBox4 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "checkBox4 ", "全选");
            mycfg_PopMenuForm.toolStripButton1 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "toolStripButton1 ", "上移");
            mycfg_PopMenuForm.toolStripButton2 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "toolStripButton2 ", "下移");
            mycfg_PopMenuForm.toolStripButton3 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "toolStripButton3 ", "删除");
            mycfg_PopMenuForm.toolStripButton4 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "toolStripButton4 ", "刷新--回到选中状态");
            mycfg_PopMenuForm.checkBox1 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "checkBox1 ", "写入位按列表顺序增加");
            mycfg_PopMenuForm.checkBox2 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "checkBox2 ", "变量地址按顺序增加--");
            mycfg_PopMenuForm.label6 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "label6 ", "写入位0x");
            mycfg_PopMenuForm.label8 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "label8 ", "操作方法：" +
         "\r\n1、双击列表，可以修改触控按钮名称,按回车键确认修改" +
         "\r\n2、选中列表时在设计界面上可对应选中，以便用户对应参考" +
         "\r\n3、点击【批量修改】按钮，使属性栏中打钩选项的属性一致" +
         "\r\n4、点击上下移动按钮，可改变列表中的顺序，设置时按列表顺序执行");
            mycfg_PopMenuForm.radioButton4 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "radioButton4", "位控制");
            mycfg_PopMenuForm.radioButton3 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "radioButton3", "写入低字节");
            mycfg_PopMenuForm.radioButton2 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "radioButton2", "写入高字节");
            mycfg_PopMenuForm.radioButton1 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "radioButton1", "按字写入变量");
            mycfg_PopMenuForm.button2 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "button2 ", "退  出");
            mycfg_PopMenuForm.button1 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "button1 ", "批量修改");
            // The default title is the batch settings for pop-up menus.
            mycfg_PopMenuForm.Text = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "Text ", "弹出菜单批量设置");
            
            mycfg_PopMenuForm.String_1 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "String_1", "基础属性设置");
            mycfg_PopMenuForm.String_2 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "String_2", "是否变化");
            mycfg_PopMenuForm.String_3 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "String_3", "属性名称");
            mycfg_PopMenuForm.String_4 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "String_4", "属性设置");
            mycfg_PopMenuForm.String_5 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "String_5", "数据自动上传");
            mycfg_PopMenuForm.String_6 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "String_6", "变量地址");
            mycfg_PopMenuForm.String_7 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "String_7", "0000");
            mycfg_PopMenuForm.String_8 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "String_8", "按钮效果");
	  	    // String_9 to String_13 default to pop-up menu, page, menu area, settings and display
	  	    // position. VarinputForm String_30 to String_34 start from the same texts, but they
	  	    // are read from a different section, so a translation entered here does not change
	  	    // that dialog.
	  	    mycfg_PopMenuForm.String_9 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "String_9", "弹出菜单");
	  	    mycfg_PopMenuForm.String_10 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "String_10", "页面");
	  	    mycfg_PopMenuForm.String_11 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "String_11", "菜单区域");
	  	    mycfg_PopMenuForm.String_12 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "String_12", "设置");
	  	    mycfg_PopMenuForm.String_13 = ClassINI.GetIniKeyValue("cfg_PopMenuForm", "String_13", "显示位置");


        }

        /// <summary>
        /// Fills mycfg_ReKeyForm from the "cfg_ReKeyForm" section. In this method checkBox5 is the
        /// select-all box and checkBox4 is the box for increasing key values in order. In the
        /// incremental-adjustment and pop-up menu methods, the same name checkBox4 means select
        /// all. Field names therefore cannot be assumed to mean the same thing from one dialog to
        /// the next.
        /// </summary>
        public void change_language_cfg_ReKeyForm()//cfg_ReKeyForm
        {
            mycfg_ReKeyForm.checkBox5 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "checkBox5 ", "全选");
            mycfg_ReKeyForm.toolStripButton1 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "toolStripButton1 ", "上移");
            mycfg_ReKeyForm.toolStripButton2 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "toolStripButton2 ", "下移");
            mycfg_ReKeyForm.toolStripButton3 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "toolStripButton3 ", "删除");
            mycfg_ReKeyForm.toolStripButton4 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "toolStripButton4 ", "刷新--回到选中状态");
            // The default caption includes two spaces and a double dash. Whatever the language
            // file returns is used exactly as read, spacing included.
            mycfg_ReKeyForm.checkBox4 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "checkBox4 ", "按键值按顺序增加  --");
            mycfg_ReKeyForm.checkBox1 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "checkBox1 ", "写入位按列表顺序增加");
            mycfg_ReKeyForm.checkBox2 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "checkBox2 ", "变量地址按顺序增加--");
            mycfg_ReKeyForm.label6 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "label6 ", "写入位0x");
            mycfg_ReKeyForm.label8 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "label8 ", "操作方法：" +
                                          "\r\n1、双击列表，可以修改触控按钮名称,按回车键确认修改" +
                                          "\r\n2、选中列表时在设计界面上可对应选中，以便用户对应参考" +
                                          "\r\n3、点击【批量修改】按钮，使属性栏中打钩选项的属性一致" +
                                          "\r\n4、点击上下移动按钮，可改变列表中的顺序，设置时按列表顺序执行");
            mycfg_ReKeyForm.radioButton4 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "radioButton4", "位控制");
            mycfg_ReKeyForm.radioButton3 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "radioButton3", "写入低字节");
            mycfg_ReKeyForm.radioButton2 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "radioButton2", "写入高字节");
            mycfg_ReKeyForm.radioButton1 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "radioButton1", "按字写入变量");
            mycfg_ReKeyForm.button2 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "button2 ", "退  出");
            mycfg_ReKeyForm.button1 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "button1 ", "批量修改");
            // The default title is the batch settings for key return.
            mycfg_ReKeyForm.Text = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "Text ", "按键返回批量设置");

            mycfg_ReKeyForm.String_1 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "String_1", "基础属性设置");
            mycfg_ReKeyForm.String_2 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "String_2", "是否变化");
            mycfg_ReKeyForm.String_3 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "String_3", "属性名称");
            mycfg_ReKeyForm.String_4 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "String_4", "属性设置");
            mycfg_ReKeyForm.String_5 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "String_5", "数据自动上传");
            mycfg_ReKeyForm.String_6 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "String_6", "变量地址");
            mycfg_ReKeyForm.String_7 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "String_7", "0000");
            mycfg_ReKeyForm.String_8 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "String_8", "按钮效果");
	  	    // This dialog has only three extra strings. They default to page switch, key value
	  	    // setting, and a second four-digit "0000" text in String_11.
	  	    mycfg_ReKeyForm.String_9 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "String_9", "页面切换");
	  	    mycfg_ReKeyForm.String_10 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "String_10", "键值设置");
	  	    mycfg_ReKeyForm.String_11 = ClassINI.GetIniKeyValue("cfg_ReKeyForm", "String_11", "0000");
        }

        public void change_language_cfg_RollTextForm()//cfg_RollTextForm
        {

        }

        public void change_language_cfg_RTCForm()//cfg_RTCForm
        {

        }

        /// <summary>
        /// Fills mycfg_SliderAdjustForm from the "cfg_SliderAdjustForm" section. It uses the same
        /// checkBox5 and checkBox4 layout as the key-return method.
        /// </summary>
        public void change_language_cfg_SliderAdjustForm()//cfg_SliderAdjustForm
        {
            mycfg_SliderAdjustForm.checkBox5 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "checkBox5 ", "全选");
            mycfg_SliderAdjustForm.toolStripButton1 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "toolStripButton1 ", "上移");
            mycfg_SliderAdjustForm.toolStripButton2 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "toolStripButton2 ", "下移");
            mycfg_SliderAdjustForm.toolStripButton3 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "toolStripButton3 ", "删除");
            mycfg_SliderAdjustForm.toolStripButton4 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "toolStripButton4 ", "刷新--回到选中状态");
            mycfg_SliderAdjustForm.checkBox4 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "checkBox4 ", "按键值按顺序增加  --");
            mycfg_SliderAdjustForm.checkBox1 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "checkBox1 ", "写入位按列表顺序增加");
            mycfg_SliderAdjustForm.checkBox2 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "checkBox2 ", "变量地址按顺序增加--");
            mycfg_SliderAdjustForm.label6 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "label6 ", "写入位0x");
            mycfg_SliderAdjustForm.label8 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "label8 ", "操作方法：" +
                                          "\r\n1、双击列表，可以修改触控按钮名称,按回车键确认修改" +
                                          "\r\n2、选中列表时在设计界面上可对应选中，以便用户对应参考" +
                                          "\r\n3、点击【批量修改】按钮，使属性栏中打钩选项的属性一致" +
                                          "\r\n4、点击上下移动按钮，可改变列表中的顺序，设置时按列表顺序执行");
            mycfg_SliderAdjustForm.radioButton4 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "radioButton4", "位控制");
            mycfg_SliderAdjustForm.radioButton3 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "radioButton3", "写入低字节");
            mycfg_SliderAdjustForm.radioButton2 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "radioButton2", "写入高字节");
            mycfg_SliderAdjustForm.radioButton1 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "radioButton1", "按字写入变量");
            mycfg_SliderAdjustForm.button2 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "button2 ", "退  出");
            mycfg_SliderAdjustForm.button1 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "button1 ", "批量修改");
            // The default title is the batch settings for drag adjustment.
            mycfg_SliderAdjustForm.Text = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "Text ", "拖动调节批量设置");


            mycfg_SliderAdjustForm.String_1 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "String_1", "基础属性设置");
            mycfg_SliderAdjustForm.String_2 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "String_2", "是否变化");
            mycfg_SliderAdjustForm.String_3 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "String_3", "属性名称");
            mycfg_SliderAdjustForm.String_4 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "String_4", "属性设置");
            mycfg_SliderAdjustForm.String_5 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "String_5", "数据自动上传");
            mycfg_SliderAdjustForm.String_6 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "String_6", "变量地址");
            mycfg_SliderAdjustForm.String_7 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "String_7", "0000");
            // Here String_8 defaults to the value returned at the start position. In every other
            // dialog String_8 defaults to button effect, so String_8 has no fixed meaning across
            // dialogs.
            mycfg_SliderAdjustForm.String_8 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "String_8", "起始位置返回值");
	  	    mycfg_SliderAdjustForm.String_9 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "String_9", "终止位置返回值");
	  	    mycfg_SliderAdjustForm.String_10 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "String_10", "拖动方式设置");
	  	    mycfg_SliderAdjustForm.String_11 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "String_11", "数据返回格式");
	  	    // String_12 to String_14 name the three targets a slider can adjust: a word address,
	  	    // the high byte or the low byte.
	  	    mycfg_SliderAdjustForm.String_12 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "String_12", "调节字地址");
	  	    mycfg_SliderAdjustForm.String_13 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "String_13", "调节高字节");
	  	    mycfg_SliderAdjustForm.String_14 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "String_14", "调节低字节");
	  	    mycfg_SliderAdjustForm.String_15 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "String_15", "方式");
	  	    // String_16 and String_17 are the two drag directions, horizontal and vertical.
	  	    // String_15 is the caption for choosing between them.
	  	    mycfg_SliderAdjustForm.String_16 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "String_16", "横向拖动");
	  	    mycfg_SliderAdjustForm.String_17 = ClassINI.GetIniKeyValue("cfg_SliderAdjustForm", "String_17", "纵向拖动");
        }

        /// <summary>
        /// Fills mycfg_VarinputForm from the "cfg_VarinputForm" section. This dialog has no
        /// checkBox1. In its place, checkBox3 defaults to display color, while checkBox5 and
        /// checkBox4 follow the key-return layout.
        /// </summary>
        public void change_language_cfg_VarinputForm()//cfg_VarinputForm
        {
            mycfg_VarinputForm.checkBox5 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "checkBox5 ", "全选");
            mycfg_VarinputForm.toolStripButton1 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "toolStripButton1 ", "上移");
            mycfg_VarinputForm.toolStripButton2 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "toolStripButton2 ", "下移");
            mycfg_VarinputForm.toolStripButton3 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "toolStripButton3 ", "删除");
            mycfg_VarinputForm.toolStripButton4 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "toolStripButton4 ", "刷新--回到选中状态");
            mycfg_VarinputForm.checkBox4 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "checkBox4 ", "按键值按顺序增加  --");
            mycfg_VarinputForm.checkBox3 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "checkBox3 ", "显示颜色");
            mycfg_VarinputForm.checkBox2 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "checkBox2 ", "变量地址按顺序增加--");
            mycfg_VarinputForm.label6 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "label6 ", "写入位0x");
            mycfg_VarinputForm.label8 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "label8 ", "操作方法：" +
                                          "\r\n1、双击列表，可以修改触控按钮名称,按回车键确认修改" +
                                          "\r\n2、选中列表时在设计界面上可对应选中，以便用户对应参考" +
                                          "\r\n3、点击【批量修改】按钮，使属性栏中打钩选项的属性一致" +
                                          "\r\n4、点击上下移动按钮，可改变列表中的顺序，设置时按列表顺序执行");
            mycfg_VarinputForm.radioButton4 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "radioButton4", "位控制");
            mycfg_VarinputForm.radioButton3 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "radioButton3", "写入低字节");
            mycfg_VarinputForm.radioButton2 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "radioButton2", "写入高字节");
            mycfg_VarinputForm.radioButton1 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "radioButton1", "按字写入变量");
            mycfg_VarinputForm.button2 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "button2 ", "退  出");
            mycfg_VarinputForm.button1 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "button1 ", "批量修改");
            // The default title is the batch settings for variable data entry.
            mycfg_VarinputForm.Text = ClassINI.GetIniKeyValue("cfg_VarinputForm", "Text ", "变量数据录入批量设置");

            mycfg_VarinputForm.String_1 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_1", "基础属性设置");
            mycfg_VarinputForm.String_2 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_2", "是否变化");
            mycfg_VarinputForm.String_3 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_3", "属性名称");
            mycfg_VarinputForm.String_4 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_4", "属性设置");
            mycfg_VarinputForm.String_5 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_5", "数据自动上传");
            mycfg_VarinputForm.String_6 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_6", "变量地址");
            mycfg_VarinputForm.String_7 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_7", "0000");
            mycfg_VarinputForm.String_8 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_8", "按钮效果");
	  	    // String_9 defaults to picture switch, and String_10 is the heading for the variable
	  	    // type choices that follow.
	  	    mycfg_VarinputForm.String_9 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_9", "图片切换");
	  	    mycfg_VarinputForm.String_10 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_10", "变量类型");
	  	    // String_11 to String_15 carry their type codes inside the text itself, from 0X00 for
	  	    // a word integer up to 0X04 for an 8-byte integer. A translation should keep each code
	  	    // at the start of its text, because the code is part of what the user reads.
	  	    mycfg_VarinputForm.String_11 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_11", "0X00=整数（字）");
	  	    mycfg_VarinputForm.String_12 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_12", "0X01=长整数（双字）");
	  	    mycfg_VarinputForm.String_13 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_13", "0X02=变量指针高字节");
	  	    mycfg_VarinputForm.String_14 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_14", "0X03=变量指针低字节");
	  	    mycfg_VarinputForm.String_15 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_15", "0X04=超长整数(8字节)");
	  	    // String_16 to String_20 cover the number format and the entry display: integer
	  	    // digits, decimal digits, the entry display area, the font location and the font size.
	  	    mycfg_VarinputForm.String_16 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_16", "整数位数");
	  	    mycfg_VarinputForm.String_17 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_17", "小数位数");
	  	    mycfg_VarinputForm.String_18 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_18", "录入显示区域");
	  	    mycfg_VarinputForm.String_19 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_19", "字库位置");
	  	    mycfg_VarinputForm.String_20 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_20", "字体大小");
	  	    // The cursor color heading is followed by its two choices, black and white.
	  	    mycfg_VarinputForm.String_21 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_21", "光标颜色");
	  	    mycfg_VarinputForm.String_22 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_22", "黑色");
	  	    mycfg_VarinputForm.String_23 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_23", "白色");
	  	    // The input display mode offers two choices: show '*' for each character, or show the
	  	    // input as typed.
	  	    mycfg_VarinputForm.String_24 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_24", "输入显示方式");
	  	    mycfg_VarinputForm.String_25 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_25", "显示'*'");
	  	    mycfg_VarinputForm.String_26 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_26", "直接显示");
	  	    // String_27 to String_29 set where the keyboard appears, either on the current page or
	  	    // on another page.
	  	    mycfg_VarinputForm.String_27 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_27", "键盘位置");
	  	    mycfg_VarinputForm.String_28 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_28", "当前页");
	  	    mycfg_VarinputForm.String_29 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_29", "其他页");
	  	    // This pop-up menu group repeats the texts of PopMenuForm String_9 to String_13, but
	  	    // uses its own keys in this section.
	  	    mycfg_VarinputForm.String_30 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_30", "弹出菜单");
	  	    mycfg_VarinputForm.String_31 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_31", "页面");
	  	    mycfg_VarinputForm.String_32 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_32", "菜单区域");
	  	    mycfg_VarinputForm.String_33 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_33", "设置");
	  	    mycfg_VarinputForm.String_34 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_34", "显示位置");
	  	    // String_35 to String_37 are the range-limit option and its upper and lower limits.
	  	    mycfg_VarinputForm.String_35 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_35", "启用范围限制");
	  	    mycfg_VarinputForm.String_36 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_36", "上限");
	  	    mycfg_VarinputForm.String_37 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_37", "下限");
	  	    // String_38 to String_41 describe loading data while entry is in progress: the option
	  	    // itself, the load address with its "0000" default in String_40, and the data to load.
	  	    mycfg_VarinputForm.String_38 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_38", "录入过程加载数据");
	  	    mycfg_VarinputForm.String_39 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_39", "加载地址");
	  	    mycfg_VarinputForm.String_40 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_40", "0000");
	  	    // String_41 is the last numbered entry. A new string for this dialog would take the
	  	    // next free number and a new key in the same section.
	  	    mycfg_VarinputForm.String_41 = ClassINI.GetIniKeyValue("cfg_VarinputForm", "String_41", "加载数据");
        }



      

    }



}//namespce
