/*
 * Loads the display text for three forms from INI sections named TDocumentSpaceForm,
 * cfg_AsciiInputForm and cfg_BaseTouchForm. Each method reads its section key by key through
 * ClassINI.GetIniKeyValue and stores each returned string in a field of a matching holder object:
 * myTDocumentSpaceForm, mycfg_AsciiInputForm or mycfg_BaseTouchForm. Fields named after controls
 * (label, checkBox, button, toolStripButton, Text) come first, then numbered ValueN fields read
 * from String_N keys. The third argument of every call is the built-in Chinese text written beside
 * its key. The methods write only to their own holder and share nothing else, so they can be
 * called in any order; no control is touched here.
 */
using System.Windows.Forms;

namespace JalviVan
{
    public partial class ClassLanguage
    {
        /// <summary>
        /// 主页面语言更改
        /// </summary>
        public void change_language_TDocumentSpaceForm()
        {
            // Every call in this method uses the section name "TDocumentSpaceForm", so only the
            // key and the Chinese text change from line to line. Unlike the two cfg_ methods
            // below, these control-named keys (label2, checkBox2, label1, checkBox1) are written
            // without a trailing space, and that spelling has to be kept when editing the INI file
            // or this code.
            myTDocumentSpaceForm.label2 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "label2", "段数");
            myTDocumentSpaceForm.checkBox2 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "checkBox2", "语音 ID");
            // The "(0x)" in this label text marks the value entered beside it as hexadecimal, so a
            // translated label should keep that marker.
            myTDocumentSpaceForm.label1 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "label1", "键值(0x)");
            myTDocumentSpaceForm.checkBox1 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "checkBox1", "键控");

            // From here on, each ValueN field is read from key String_N, with N running from 1 to
            // 50. A new message therefore takes the next free String_N key and the ValueN field of
            // the same number together.
            myTDocumentSpaceForm.Value1 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_1", "打开出错，请导入配置文件，以还原配置文件");
            myTDocumentSpaceForm.Value2 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_2", "动画显示设置");
            myTDocumentSpaceForm.Value3 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_3", "图标变量");
            myTDocumentSpaceForm.Value4 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_4", "基础触控");
            // This text ends with a colon and a space, so whatever is placed after it, such as a
            // project path, reads directly on; a translation should keep that trailing separator.
            myTDocumentSpaceForm.Value5 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_5", "DGUS Tool 工程路径: ");
            // The text has the "description|pattern" layout that Windows Forms file dialogs expect
            // in their Filter property. A translation may change only the part before the pipe and
            // must keep "|*.hmi" intact.
            myTDocumentSpaceForm.Value6 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_6", "文件 DWHMI (*.hmi)|*.hmi");
            // The line break sits inside the question, and the quoted '是' refers to the Yes button
            // of the confirmation. A translation has to name that button the way the localized
            // dialog labels it.
            myTDocumentSpaceForm.Value7 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_7", "是否关闭工程?, 选择'是', 则会丢失修改的内容");
            myTDocumentSpaceForm.Value8 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_8", "提示");
            myTDocumentSpaceForm.Value9 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_9", "在工程目录中未找到字库文件，请将字库文件拷贝到工程目录中");
            myTDocumentSpaceForm.Value10 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_10", "加载成功");
            myTDocumentSpaceForm.Value11 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_11", "保存成功");
            // The output file name HMIConfig.bin is spelled out inside the message, so a
            // translation should keep that name unchanged.
            myTDocumentSpaceForm.Value12 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_12", "生成完成，文件名为： HMIConfig.bin，存放当前工程目录下");
            myTDocumentSpaceForm.Value13 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_13", "没有需要生成触控配置的设置");
            myTDocumentSpaceForm.Value14 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_14", "确定删除选中的图片?");
            myTDocumentSpaceForm.Value15 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_15", "确定删除所有图片?");
            myTDocumentSpaceForm.Value16 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_16", "已经是第一行了");
            myTDocumentSpaceForm.Value17 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_17", "已经是最后一行了");
            myTDocumentSpaceForm.Value18 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_18", "请先增加图片！");
            myTDocumentSpaceForm.Value19 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_19", "请选择一个路径！");
            // Contains the composite-format placeholders {0} and {1} for two picture names. Any
            // translation must keep both placeholders, or formatting the message will fail or drop
            // a name.
            myTDocumentSpaceForm.Value20 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_20", " 图片 {0} 和 图片 {1},文件名重复， 请重新命名.");
            myTDocumentSpaceForm.Value21 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_21", "配置文件生成成功!");
            // Ends with a colon and a space, leaving room for a limit value appended after it, in
            // the same way as String_5.
            myTDocumentSpaceForm.Value22 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_22", "生成失败, 请检测变量配置数量是否大于： ");
            myTDocumentSpaceForm.Value23 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_23", "生成失败, DWINSET 目录是否只读");
            myTDocumentSpaceForm.Value24 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_24", "生成失败!");
            // String_25 and String_26 form one message around a picture identifier: the first
            // opens with "[ " and the second continues from " ]". Their leading and trailing
            // spaces and brackets only read correctly when both are translated together.
            myTDocumentSpaceForm.Value25 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_25", "图片 [ ");
            myTDocumentSpaceForm.Value26 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_26", " ] 按钮配置有交叉. 请检测并重试.");
            // Holds a {0} placeholder for the page number. The leading space is part of the text,
            // so a translation should keep both.
            myTDocumentSpaceForm.Value27 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_27", " 第 {0} 页，变量地址或初始值设置错误，请检测");
            myTDocumentSpaceForm.Value28 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_28", "导出错误，请关闭 Excel 并重试 ");
            myTDocumentSpaceForm.Value29 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_29", "导出完成！");
            myTDocumentSpaceForm.Value30 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_30", "未找到13配置文件，请重新选择路径!");
            myTDocumentSpaceForm.Value31 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_31", "未找到14配置文件，请重新选择路径!");
            myTDocumentSpaceForm.Value32 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_32", "请先打开或者创建工程！");
            myTDocumentSpaceForm.Value33 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_33", "没有可预览的图片，请在图片设置中添加图片后进行预览");
            // A long message laid out with \r\n escapes into a description, a blank line, two
            // numbered options and a closing wait notice. Option 1 is tied to the Yes answer and
            // option 2 to the No answer (saving with pictures turned 90 degrees). A translation
            // must keep that mapping and the line breaks.
            myTDocumentSpaceForm.Value34 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_34", "将工程保存到一个新目录下，保存方式分为正常保存和偏转90度保存\r\n \r\n 1、选择“是”，将工程按现有方式保存到新目录下\r\n 2、选择“否”，将工程下的图片按90度偏转后保存到新目录下\r\n\r\n  另存过程花费时间比较长，请耐心等待...");
            // String_35, String_36 and String_37 are fragments read as "screen", "and" and
            // "screens' description pointers conflict". They form one sentence around two screen
            // numbers, so they have to be translated as a set.
            myTDocumentSpaceForm.Value35 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_35", "画面");
            myTDocumentSpaceForm.Value36 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_36", "与");
            myTDocumentSpaceForm.Value37 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_37", "画面的描述指针冲突!");
            myTDocumentSpaceForm.Value38 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_38", "自定义提示");
            // From String_39 through String_50 the third argument is an empty string, so Value39
            // to Value50 have no built-in Chinese text in this code.
            myTDocumentSpaceForm.Value39 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_39", "");
            myTDocumentSpaceForm.Value40 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_40", "");
            myTDocumentSpaceForm.Value41 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_41", "");
            myTDocumentSpaceForm.Value42 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_42", "");
            myTDocumentSpaceForm.Value43 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_43", "");
            myTDocumentSpaceForm.Value44 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_44", "");
            myTDocumentSpaceForm.Value45 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_45", "");
            myTDocumentSpaceForm.Value46 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_46", "");
            myTDocumentSpaceForm.Value47 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_47", "");
            myTDocumentSpaceForm.Value48 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_48", "");
            myTDocumentSpaceForm.Value49 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_49", "");
            myTDocumentSpaceForm.Value50 = ClassINI.GetIniKeyValue("TDocumentSpaceForm", "String_50", "");



        }




        /// <summary>
        /// ASCII 文本录入窗体语言更改
        /// </summary>
        public void change_language_cfg_AsciiInputForm()
        {
            // Every key in this method is written with a trailing space ("checkBox1 ", "button3 ",
            // "Text " and so on), while the String_N keys further down have none. Keep each key
            // spelled as it stands when editing the INI section or this code.
            mycfg_AsciiInputForm.checkBox1 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "checkBox1 ", "全选");
            mycfg_AsciiInputForm.toolStripButton1 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "toolStripButton1 ", "上移");
            mycfg_AsciiInputForm.toolStripButton2 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "toolStripButton2 ", "下移");
            mycfg_AsciiInputForm.toolStripButton3 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "toolStripButton3 ", "删除");
            mycfg_AsciiInputForm.toolStripButton4 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "toolStripButton4 ", "刷新--回到选中状态");
            // The default text ends with "--", which suggests it is followed on screen by another
            // control, such as a step value. A translation should keep that trailing mark.
            mycfg_AsciiInputForm.checkBox2 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "checkBox2 ", "变量地址按顺序增加--");
            mycfg_AsciiInputForm.checkBox3 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "checkBox3 ", "显示颜色");
            // A multi-line help text built with \r\n escapes listing four numbered steps:
            // double-click to rename and confirm with Enter, select a list item to highlight it in
            // the designer, apply ticked properties with the batch-modify button, and reorder with
            // the up/down buttons. The batch button is named inside the text in 【】 brackets, so it
            // should match the button1 caption below.
            mycfg_AsciiInputForm.button3 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "button3 ", "指定基准");
            mycfg_AsciiInputForm.label8 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "label8 ", "操作方法：\r\n1、双击列表，可以修改触控按钮名称,按回车键确认修改\r\n2、选中列表时在设计界面上可对应选中，以便用户对应参考\r\n3、点击【批量修改】按钮，使属性栏中打钩选项的属性一致\r\n4、点击上下移动按钮，可改变列表中的顺序，设置时按列表顺序执行");

            mycfg_AsciiInputForm.label4 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "label4 ", "ASCII 录入");
            mycfg_AsciiInputForm.button2 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "button2 ", "退  出");
            // This caption is the one quoted in the label8 help text, so the two should be changed
            // together.
            mycfg_AsciiInputForm.button1 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "button1 ", "批量修改");
            // Text here is the key for the form's caption. It follows the same trailing-space
            // spelling as the control keys above.
            mycfg_AsciiInputForm.Text = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "Text ", "ASCII录入批量设置");


            // Value1 to Value32 carry built-in Chinese text: property-grid headings, property
            // names and the choices listed under those properties. Value33 onward carries none.
            mycfg_AsciiInputForm.Value1 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_1", "基础属性设置");
            mycfg_AsciiInputForm.Value2 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_2", "是否变化");
            mycfg_AsciiInputForm.Value3 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_3", "属性名称");
            mycfg_AsciiInputForm.Value4 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_4", "属性设置");
            mycfg_AsciiInputForm.Value5 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_5", "数据自动上传");
            mycfg_AsciiInputForm.Value6 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_6", "变量地址");
            // The default "0000" is a four-digit placeholder rather than a translatable word, so
            // most language files can leave it as it is.
            mycfg_AsciiInputForm.Value7 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_7", "0000");
            mycfg_AsciiInputForm.Value8 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_8", "按钮效果");
            mycfg_AsciiInputForm.Value9 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_9", "页面切换");
            mycfg_AsciiInputForm.Value10 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_10", "文本长度");
            mycfg_AsciiInputForm.Value11 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_11", "录入模式");
            mycfg_AsciiInputForm.Value12 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_12", "重新录入");
            mycfg_AsciiInputForm.Value13 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_13", "修改文本");
            mycfg_AsciiInputForm.Value14 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_14", "字库位置");
            mycfg_AsciiInputForm.Value15 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_15", "X方向点阵数");
            mycfg_AsciiInputForm.Value16 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_16", "Y方向点阵数");
            mycfg_AsciiInputForm.Value17 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_17", "光标颜色");
            // String_18 and String_19 are the two cursor-colour choices, black and white, that
            // follow the String_17 cursor-colour heading.
            mycfg_AsciiInputForm.Value18 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_18", "黑色");
            mycfg_AsciiInputForm.Value19 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_19", "白色");
            mycfg_AsciiInputForm.Value20 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_20", "输入状态返回");
            mycfg_AsciiInputForm.Value21 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_21", "录入显示区域");
            mycfg_AsciiInputForm.Value22 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_22", "录入显示方式");
            mycfg_AsciiInputForm.Value23 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_23", "正常显示");
            // String_23 and String_24 are the two display modes under String_22: normal display
            // and masked "(*)" password entry. A translation should keep the asterisk so the mask
            // character stays visible.
            mycfg_AsciiInputForm.Value24 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_24", "显示(*),密码输入方式");
            mycfg_AsciiInputForm.Value25 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_25", "键盘位置");
            // String_26 and String_27 are the two keyboard-location options under String_25:
            // current page and other page.
            mycfg_AsciiInputForm.Value26 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_26", "当前页");
            mycfg_AsciiInputForm.Value27 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_27", "其他页");
            mycfg_AsciiInputForm.Value28 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_28", "弹出菜单");
            mycfg_AsciiInputForm.Value29 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_29", "页面");
            mycfg_AsciiInputForm.Value30 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_30", "菜单区域");
            mycfg_AsciiInputForm.Value31 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_31", "设置");
            mycfg_AsciiInputForm.Value32 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_32", "显示位置");
            // String_33 through String_50 are read with an empty third argument, so Value33 to
            // Value50 have no built-in Chinese text in this code.
            mycfg_AsciiInputForm.Value33 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_33", "");
            mycfg_AsciiInputForm.Value34 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_34", "");
            mycfg_AsciiInputForm.Value35 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_35", "");
            mycfg_AsciiInputForm.Value36 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_36", "");
            mycfg_AsciiInputForm.Value37 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_37", "");
            mycfg_AsciiInputForm.Value38 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_38", "");
            mycfg_AsciiInputForm.Value39 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_39", "");
            mycfg_AsciiInputForm.Value40 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_40", "");
            mycfg_AsciiInputForm.Value41 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_41", "");
            mycfg_AsciiInputForm.Value42 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_42", "");
            mycfg_AsciiInputForm.Value43 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_43", "");
            mycfg_AsciiInputForm.Value44 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_44", "");
            mycfg_AsciiInputForm.Value45 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_45", "");
            mycfg_AsciiInputForm.Value46 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_46", "");
            mycfg_AsciiInputForm.Value47 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_47", "");
            mycfg_AsciiInputForm.Value48 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_48", "");
            mycfg_AsciiInputForm.Value49 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_49", "");
            mycfg_AsciiInputForm.Value50 = ClassINI.GetIniKeyValue("cfg_AsciiInputForm", "String_50", "");
        }




        /// <summary>
        /// 基础触控窗体语言更改
        /// </summary>
        public void change_language_cfg_BaseTouchForm()
        {
            // Follows the same pattern as the ASCII input method, including the trailing space on
            // every control key. This form reads checkBox4 and has no checkBox2 or checkBox3
            // entries, so the set of control keys differs between the two sections.
            mycfg_BaseTouchForm.checkBox1 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "checkBox1 ", "全选");
            mycfg_BaseTouchForm.toolStripButton1 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "toolStripButton1 ", "上移");
            mycfg_BaseTouchForm.toolStripButton2 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "toolStripButton2 ", "下移");
            mycfg_BaseTouchForm.toolStripButton3 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "toolStripButton3 ", "删除");
            mycfg_BaseTouchForm.toolStripButton4 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "toolStripButton4 ", "刷新--回到选中状态");
            // Like checkBox2 in the ASCII section, this default ends with "--", apparently marking
            // text that continues into a neighbouring control. A translation should keep that
            // trailing mark.
            mycfg_BaseTouchForm.checkBox4 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "checkBox4 ", "按键值按顺序增加  --");
            mycfg_BaseTouchForm.button3 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "button3 ", "指定基准");
            // Uses the same four-step help text as label8 in the ASCII input section, but it is
            // read from this form's own section, so the two sections have to be translated
            // separately.
            mycfg_BaseTouchForm.label8 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "label8 ", "操作方法：\r\n1、双击列表，可以修改触控按钮名称,按回车键确认修改\r\n2、选中列表时在设计界面上可对应选中，以便用户对应参考\r\n3、点击【批量修改】按钮，使属性栏中打钩选项的属性一致\r\n4、点击上下移动按钮，可改变列表中的顺序，设置时按列表顺序执行");
            // The defaults for label4 here and for Text below both use the words "弹出菜单", so a
            // translation should keep the heading and the window caption consistent.
            mycfg_BaseTouchForm.label4 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "label4 ", "弹出菜单");
            mycfg_BaseTouchForm.button2 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "button2 ", "退  出");
            mycfg_BaseTouchForm.button1 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "button1 ", "批量修改");
            mycfg_BaseTouchForm.Text = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "Text ", "弹出菜单批量设置");


            // Only Value1 to Value8 carry built-in Chinese text in this section. They are the
            // property-grid headings followed by button effect, page switch and key-value setting.
            mycfg_BaseTouchForm.Value1 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_1", "基础属性设置");
            mycfg_BaseTouchForm.Value2 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_2", "是否变化");
            mycfg_BaseTouchForm.Value3 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_3", "属性名称");
            mycfg_BaseTouchForm.Value4 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_4", "属性设置");
            mycfg_BaseTouchForm.Value5 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_5", "按钮效果");
            mycfg_BaseTouchForm.Value6 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_6", "页面切换");
            mycfg_BaseTouchForm.Value7 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_7", "键值设置");
            // As with String_7 in the ASCII section, "0000" is a four-digit placeholder for the
            // key value field rather than a translatable word.
            mycfg_BaseTouchForm.Value8 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_8", "0000");
            // String_9 through String_50 are read with an empty third argument, so Value9 to
            // Value50 have no built-in Chinese text in this code.
            mycfg_BaseTouchForm.Value9 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_9", "");
            mycfg_BaseTouchForm.Value10 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_10", "");
            mycfg_BaseTouchForm.Value11 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_11", "");
            mycfg_BaseTouchForm.Value12 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_12", "");
            mycfg_BaseTouchForm.Value13 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_13", "");
            mycfg_BaseTouchForm.Value14 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_14", "");
            mycfg_BaseTouchForm.Value15 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_15", "");
            mycfg_BaseTouchForm.Value16 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_16", "");
            mycfg_BaseTouchForm.Value17 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_17", "");
            mycfg_BaseTouchForm.Value18 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_18", "");
            mycfg_BaseTouchForm.Value19 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_19", "");
            mycfg_BaseTouchForm.Value20 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_20", "");
            mycfg_BaseTouchForm.Value21 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_21", "");
            mycfg_BaseTouchForm.Value22 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_22", "");
            mycfg_BaseTouchForm.Value23 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_23", "");
            mycfg_BaseTouchForm.Value24 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_24", "");
            mycfg_BaseTouchForm.Value25 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_25", "");
            mycfg_BaseTouchForm.Value26 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_26", "");
            mycfg_BaseTouchForm.Value27 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_27", "");
            mycfg_BaseTouchForm.Value28 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_28", "");
            mycfg_BaseTouchForm.Value29 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_29", "");
            mycfg_BaseTouchForm.Value30 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_30", "");
            mycfg_BaseTouchForm.Value31 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_31", "");
            mycfg_BaseTouchForm.Value32 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_32", "");
            mycfg_BaseTouchForm.Value33 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_33", "");
            mycfg_BaseTouchForm.Value34 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_34", "");
            mycfg_BaseTouchForm.Value35 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_35", "");
            mycfg_BaseTouchForm.Value36 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_36", "");
            mycfg_BaseTouchForm.Value37 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_37", "");
            mycfg_BaseTouchForm.Value38 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_38", "");
            mycfg_BaseTouchForm.Value39 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_39", "");
            mycfg_BaseTouchForm.Value40 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_40", "");
            mycfg_BaseTouchForm.Value41 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_41", "");
            mycfg_BaseTouchForm.Value42 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_42", "");
            mycfg_BaseTouchForm.Value43 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_43", "");
            mycfg_BaseTouchForm.Value44 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_44", "");
            mycfg_BaseTouchForm.Value45 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_45", "");
            mycfg_BaseTouchForm.Value46 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_46", "");
            mycfg_BaseTouchForm.Value47 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_47", "");
            mycfg_BaseTouchForm.Value48 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_48", "");
            mycfg_BaseTouchForm.Value49 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_49", "");
            // Value50 is the last numbered field this method reads, matching the other two
            // methods, so each section has fifty String_N slots.
            mycfg_BaseTouchForm.Value50 = ClassINI.GetIniKeyValue("cfg_BaseTouchForm", "String_50", "");
        }


    }
}
