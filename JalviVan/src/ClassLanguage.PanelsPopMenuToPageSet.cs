/*
 * Sets the on-screen texts of ten configuration dialogs by looking each caption up through
 * ClassINI.GetIniKeyValue. Each public field holds one dialog's text holder, and each
 * change_language_ method fills only the holder whose type it names. The INI section is always
 * that type's name, and the key is usually the member name. The methods share no state besides
 * these fields and do not call one another, so they can run in any order and be run again. Each
 * one needs only its own field to be assigned first. Labels, buttons, window titles and drop-down
 * list items are all filled the same way, with the third argument as the fallback text.
 */
namespace JalviVan
{
    /// <summary>
    /// Each method below rewrites the captions of one dialog from its own section of the language
    /// file. A built-in Chinese default is used for any key that has no value.
    /// </summary>
    public partial class ClassLanguage
    {
        /// <summary>
        /// A dialog's texts, filled by its change_language_ method.
        /// </summary>
        public PopMenuForm myPopMenuForm;
        /// <summary>
        /// The holders below work like myPopMenuForm: none is created in this class, so whoever
        /// calls a change_language_ method must first assign the matching field, or the method's
        /// first assignment throws a NullReferenceException.
        /// </summary>
        public QRCodeForm myQRCodeForm;
        public RotateadjustForm myRotateadjustForm;
        public RTCDISForm myRTCDISForm;
        public SliderSetForm mySliderSetForm;
        public TextdisForm myTextdisForm;
        public TextInputForm myTextInputForm;
        public TouchReturnForm myTouchReturnForm;
        public ICOvariableForm myICOvariableForm;
        /// <summary>
        /// Unlike the other holders, this one gets only three texts, and two of its keys are
        /// written without the trailing space the other methods use.
        /// </summary>
        public PageSetForm myPageSetForm;

        /// <summary>
        /// Reads section "PopMenuForm". Each key is the member name followed by one space, exactly
        /// as written here. Changing that spelling changes the key string handed to GetIniKeyValue,
        /// so any edit has to match what the language files contain.
        /// </summary>
        public void change_language_PopMenuForm()
        {
            // Dereferences myPopMenuForm straight away. A null field fails here, before any
            // caption has changed, so the holder is never left half-updated by that cause.
            myPopMenuForm.label11 = ClassINI.GetIniKeyValue("PopMenuForm", "label11 ", "变量地址(0x)");
            myPopMenuForm.label3 = ClassINI.GetIniKeyValue("PopMenuForm", "label3 ", "变量类型");
            myPopMenuForm.button1 = ClassINI.GetIniKeyValue("PopMenuForm", "button1 ", "设置");
            myPopMenuForm.label10 = ClassINI.GetIniKeyValue("PopMenuForm", "label10 ", "显示位置");
            myPopMenuForm.label9 = ClassINI.GetIniKeyValue("PopMenuForm", "label9 ", "菜单区域");
            myPopMenuForm.button22 = ClassINI.GetIniKeyValue("PopMenuForm", "button22 ", "弹出菜单设置");
            myPopMenuForm.label8 = ClassINI.GetIniKeyValue("PopMenuForm", "label8 ", "所在页面");
            myPopMenuForm.label16 = ClassINI.GetIniKeyValue("PopMenuForm", "label16 ", "名称定义");
            // checkBox2, label19 and button5 appear with identical defaults in several dialogs,
            // but every call names its own section. A language file therefore has to repeat these
            // entries under each dialog's section, or that dialog falls back to the built-in text.
            myPopMenuForm.checkBox2 = ClassINI.GetIniKeyValue("PopMenuForm", "checkBox2 ", "无按钮效果");
            myPopMenuForm.label19 = ClassINI.GetIniKeyValue("PopMenuForm", "label19 ", "按钮效果：");
            myPopMenuForm.button5 = ClassINI.GetIniKeyValue("PopMenuForm", "button5 ", "指定");
            myPopMenuForm.checkBox3 = ClassINI.GetIniKeyValue("PopMenuForm", "checkBox3 ", "数据自动上传");
            myPopMenuForm.label6 = ClassINI.GetIniKeyValue("PopMenuForm", "label6 ", "写入位0x");
            // radioButton1 to radioButton4 are four separate keys. Translating one mode's caption
            // does not carry over to the others, and label6 ("写入位0x") is likewise read on its own.
            myPopMenuForm.radioButton4 = ClassINI.GetIniKeyValue("PopMenuForm", "radioButton4 ", "位控制");
            myPopMenuForm.radioButton3 = ClassINI.GetIniKeyValue("PopMenuForm", "radioButton3 ", "写入低字节");
            myPopMenuForm.radioButton2 = ClassINI.GetIniKeyValue("PopMenuForm", "radioButton2 ", "写入高字节");
            myPopMenuForm.radioButton1 = ClassINI.GetIniKeyValue("PopMenuForm", "radioButton1 ", "按字写入变量");
            // The window title uses the key "Text " like every other caption. The assignments are
            // independent, so their order within the method has no effect on the result.
            myPopMenuForm.Text = ClassINI.GetIniKeyValue("PopMenuForm", "Text ", "弹出菜单配置");
        }

        /// <summary>
        /// Fills the five texts of myQRCodeForm from section "QRCodeForm". Only label8 has a
        /// fallback that is not Chinese.
        /// </summary>
        public void change_language_QRCodeForm()
        {
            // The fallback here is the literal "Unit_Pixels", so a file that lacks this key shows
            // that exact text.
            myQRCodeForm.label8 = ClassINI.GetIniKeyValue("QRCodeForm", "label8 ", "Unit_Pixels");
            myQRCodeForm.label2 = ClassINI.GetIniKeyValue("QRCodeForm", "label2 ", "变量地址(0x)");
            myQRCodeForm.label4 = ClassINI.GetIniKeyValue("QRCodeForm", "label4 ", "描述指针(0x)");
            myQRCodeForm.label16 = ClassINI.GetIniKeyValue("QRCodeForm", "label16 ", "名称定义");
            myQRCodeForm.Text = ClassINI.GetIniKeyValue("QRCodeForm", "Text ", "二维码");
        }

        /// <summary>
        /// Fills myRotateadjustForm from section "RotateadjustForm", including three drop-down list
        /// items whose keys have no trailing space.
        /// </summary>
        public void change_language_RotateadjustForm()
        {
            myRotateadjustForm.label16 = ClassINI.GetIniKeyValue("RotateadjustForm", "label16 ", "名称定义");
            myRotateadjustForm.checkBox2 = ClassINI.GetIniKeyValue("RotateadjustForm", "checkBox2 ", "无按钮效果");
            myRotateadjustForm.label19 = ClassINI.GetIniKeyValue("RotateadjustForm", "label19 ", "按钮效果：");
            myRotateadjustForm.button5 = ClassINI.GetIniKeyValue("RotateadjustForm", "button5 ", "指定");
            // label11 and label12 have the same default text but separate keys, so a translation
            // can give them different wording.
            myRotateadjustForm.label12 = ClassINI.GetIniKeyValue("RotateadjustForm", "label12 ", "对应返回值");
            myRotateadjustForm.label11 = ClassINI.GetIniKeyValue("RotateadjustForm", "label11 ", "对应返回值");
            myRotateadjustForm.label9 = ClassINI.GetIniKeyValue("RotateadjustForm", "label9 ", "A1(终止角度)");
            myRotateadjustForm.label10 = ClassINI.GetIniKeyValue("RotateadjustForm", "label10 ", "A0(起始角度)");
            myRotateadjustForm.label8 = ClassINI.GetIniKeyValue("RotateadjustForm", "label8 ", "R1(区域外径)");
            myRotateadjustForm.label7 = ClassINI.GetIniKeyValue("RotateadjustForm", "label7 ", "圆心坐标");
            myRotateadjustForm.label5 = ClassINI.GetIniKeyValue("RotateadjustForm", "label5 ", "R0(区域内径)");
            myRotateadjustForm.label6 = ClassINI.GetIniKeyValue("RotateadjustForm", "label6 ", "变量地址(0x)");
            myRotateadjustForm.label4 = ClassINI.GetIniKeyValue("RotateadjustForm", "label4 ", "调节数据格式");
            // checkNext and label1 use the same default pair as checkBox1 and label1 in
            // TouchReturnForm and checkNext and label17 in TextInputForm. Each pair is still read
            // from its own section.
            myRotateadjustForm.checkNext = ClassINI.GetIniKeyValue("RotateadjustForm", "checkNext ", "不进行页面切换");
            myRotateadjustForm.label1 = ClassINI.GetIniKeyValue("RotateadjustForm", "label1 ", "页面切换：");
            myRotateadjustForm.button1 = ClassINI.GetIniKeyValue("RotateadjustForm", "button1 ", "指定");
            myRotateadjustForm.button3 = ClassINI.GetIniKeyValue("RotateadjustForm", "button3 ", "设置");
            myRotateadjustForm.Text = ClassINI.GetIniKeyValue("RotateadjustForm", "Text ", "转动调节");
            // These three list items use keys written without a trailing space. Their default
            // texts carry the codes 0x00, 0x01 and 0x02 in the order String_1, String_2, String_3.
            // A translation that keeps that order keeps each item next to the code shown in its
            // default.
            myRotateadjustForm.comboBox1String_1 = ClassINI.GetIniKeyValue("RotateadjustForm", "comboBox1String_1", "0x00 （整数）");
            myRotateadjustForm.comboBox1String_2 = ClassINI.GetIniKeyValue("RotateadjustForm", "comboBox1String_2", "0x01 （高字节）");
            myRotateadjustForm.comboBox1String_3 = ClassINI.GetIniKeyValue("RotateadjustForm", "comboBox1String_3", "0x02 （低字节）");
        }

        /// <summary>
        /// Fills myRTCDISForm from section "RTCDISForm". It is the longest method here: its labels
        /// pair one-letter codes with the field each code stands for, and show worked examples that
        /// use those codes.
        /// </summary>
        public void change_language_RTCDISForm()
        {
            myRTCDISForm.checkBox1 = ClassINI.GetIniKeyValue("RTCDISForm", "checkBox1 ", "显示星期");
            myRTCDISForm.label2 = ClassINI.GetIniKeyValue("RTCDISForm", "label2 ", "日期格式：");
            myRTCDISForm.label12 = ClassINI.GetIniKeyValue("RTCDISForm", "label12 ", "RTC编码表：");
            myRTCDISForm.label18 = ClassINI.GetIniKeyValue("RTCDISForm", "label18 ", "使用RTC编码表和ASCII字符构成");
            // The one-letter defaults (Q, H, D, M, Y, W, S) are codes, not words. Each sits beside
            // a label naming its field: label28 "Q" goes with label29, whose default names
            // minutes. Translating the letter without the matching example labels would make the
            // two disagree.
            myRTCDISForm.label28 = ClassINI.GetIniKeyValue("RTCDISForm", "label28 ", "Q");
            myRTCDISForm.label29 = ClassINI.GetIniKeyValue("RTCDISForm", "label29 ", "公历_分钟");
            myRTCDISForm.label26 = ClassINI.GetIniKeyValue("RTCDISForm", "label26 ", "H");
            myRTCDISForm.label27 = ClassINI.GetIniKeyValue("RTCDISForm", "label27 ", "公历_小时");
            myRTCDISForm.label24 = ClassINI.GetIniKeyValue("RTCDISForm", "label24 ", "D");
            myRTCDISForm.label25 = ClassINI.GetIniKeyValue("RTCDISForm", "label25 ", "公历_日");
            myRTCDISForm.label22 = ClassINI.GetIniKeyValue("RTCDISForm", "label22 ", "M");
            myRTCDISForm.label20 = ClassINI.GetIniKeyValue("RTCDISForm", "label20 ", "Y");
            myRTCDISForm.label21 = ClassINI.GetIniKeyValue("RTCDISForm", "label21 ", "公历_年");
            myRTCDISForm.label19 = ClassINI.GetIniKeyValue("RTCDISForm", "label19 ", "编码");
            myRTCDISForm.label23 = ClassINI.GetIniKeyValue("RTCDISForm", "label23 ", "月");
            myRTCDISForm.label8 = ClassINI.GetIniKeyValue("RTCDISForm", "label8 ", "说明");
            myRTCDISForm.label32 = ClassINI.GetIniKeyValue("RTCDISForm", "label32 ", "W");
            myRTCDISForm.label33 = ClassINI.GetIniKeyValue("RTCDISForm", "label33 ", "公历_星期");
            myRTCDISForm.label30 = ClassINI.GetIniKeyValue("RTCDISForm", "label30 ", "S");
            myRTCDISForm.label31 = ClassINI.GetIniKeyValue("RTCDISForm", "label31 ", "公历_秒");
            // label6, label14, label7, label13 and label10 hold example patterns and their
            // rendered results. Their defaults are built from the codes assigned above, for
            // instance "Y-M-D H:Q:S" in label14. A translated file must keep these examples
            // consistent with whatever codes it shows.
            myRTCDISForm.label6 = ClassINI.GetIniKeyValue("RTCDISForm", "label6 ", "M-D W H:Q 将显示为");
            myRTCDISForm.label7 = ClassINI.GetIniKeyValue("RTCDISForm", "label7 ", "2012-05-02  12:00:00");
            myRTCDISForm.label14 = ClassINI.GetIniKeyValue("RTCDISForm", "label14 ", "Y-M-D H:Q:S 将显示为");
            myRTCDISForm.label13 = ClassINI.GetIniKeyValue("RTCDISForm", "label13 ", "2012-05-02 12:00:00 星期三");
            myRTCDISForm.label10 = ClassINI.GetIniKeyValue("RTCDISForm", "label10 ", "05-02 WED 12：00");
            myRTCDISForm.label9 = ClassINI.GetIniKeyValue("RTCDISForm", "label9 ", "假设当前时间是:");
            myRTCDISForm.label1 = ClassINI.GetIniKeyValue("RTCDISForm", "label1 ", "描述指针(SP)");
            // label1 and label4 both hold descriptor-pointer captions ("描述指针(SP)" and "描述指针(0x)"),
            // each with its own key.
            myRTCDISForm.label4 = ClassINI.GetIniKeyValue("RTCDISForm", "label4 ", "描述指针(0x)");
            myRTCDISForm.label11 = ClassINI.GetIniKeyValue("RTCDISForm", "label11 ", "X方向点阵数");
            myRTCDISForm.label15 = ClassINI.GetIniKeyValue("RTCDISForm", "label15 ", "字库位置");
            myRTCDISForm.label3 = ClassINI.GetIniKeyValue("RTCDISForm", "label3 ", "字体颜色");
            myRTCDISForm.label16 = ClassINI.GetIniKeyValue("RTCDISForm", "label16 ", "名称定义");
            myRTCDISForm.Text = ClassINI.GetIniKeyValue("RTCDISForm", "Text ", "RTC显示");
        }

        /// <summary>
        /// Fills mySliderSetForm from section "SliderSetForm": sixteen captions, seven list items
        /// and four alternate texts held in Value1 to Value4.
        /// </summary>
        public void change_language_SliderSetForm()
        {
            mySliderSetForm.label10 = ClassINI.GetIniKeyValue("SliderSetForm", "label10 ", "终止刻度坐标");
            // The member is spelled LableA, and its key is built from that spelling ("LableA "),
            // not from "label".
            mySliderSetForm.LableA = ClassINI.GetIniKeyValue("SliderSetForm", "LableA ", "起始和终止刻度坐标，系统自动默认为配置按钮的区域范围");
            mySliderSetForm.label13 = ClassINI.GetIniKeyValue("SliderSetForm", "label13 ", "变量类型");
            mySliderSetForm.label6 = ClassINI.GetIniKeyValue("SliderSetForm", "label6 ", "(X)坐标前移偏移量");
            mySliderSetForm.label4 = ClassINI.GetIniKeyValue("SliderSetForm", "label4 ", "图标显示(Y)坐标值");
            mySliderSetForm.label8 = ClassINI.GetIniKeyValue("SliderSetForm", "label8 ", "显示模式");
            mySliderSetForm.label7 = ClassINI.GetIniKeyValue("SliderSetForm", "label7 ", "图标文件");
            mySliderSetForm.label5 = ClassINI.GetIniKeyValue("SliderSetForm", "label5 ", "滑动图标");
            mySliderSetForm.label14 = ClassINI.GetIniKeyValue("SliderSetForm", "label14 ", "描述指针(0x)");
            mySliderSetForm.label9 = ClassINI.GetIniKeyValue("SliderSetForm", "label9 ", "终止变量刻度值");
            mySliderSetForm.label16 = ClassINI.GetIniKeyValue("SliderSetForm", "label16 ", "名称定义");
            mySliderSetForm.label3 = ClassINI.GetIniKeyValue("SliderSetForm", "label3 ", "起始变量刻度值");
            mySliderSetForm.label2 = ClassINI.GetIniKeyValue("SliderSetForm", "label2 ", "变量地址(0x)");
            mySliderSetForm.label15 = ClassINI.GetIniKeyValue("SliderSetForm", "label15 ", "初始值");
            mySliderSetForm.label12 = ClassINI.GetIniKeyValue("SliderSetForm", "label12 ", "刻度模式");
            mySliderSetForm.Text = ClassINI.GetIniKeyValue("SliderSetForm", "Text ", "滑动刻度指示设置");

            // Three separate lists are filled here. comboBox1 has two items, comboBox2 has two and
            // comboBox3 has three. Each item is numbered from _1 in its key.
            mySliderSetForm.comboBox1String_1 = ClassINI.GetIniKeyValue("SliderSetForm", "comboBox1String_1", "透明");
            mySliderSetForm.comboBox1String_2 = ClassINI.GetIniKeyValue("SliderSetForm", "comboBox1String_2", "显示背景");
            mySliderSetForm.comboBox2String_1 = ClassINI.GetIniKeyValue("SliderSetForm", "comboBox2String_1", "横向刻度条");
            mySliderSetForm.comboBox2String_2 = ClassINI.GetIniKeyValue("SliderSetForm", "comboBox2String_2", "纵向刻度条");
            mySliderSetForm.comboBox3String_1 = ClassINI.GetIniKeyValue("SliderSetForm", "comboBox3String_1", "指向一个整型变量");
            mySliderSetForm.comboBox3String_2 = ClassINI.GetIniKeyValue("SliderSetForm", "comboBox3String_2", "指向高字节数据");
            mySliderSetForm.comboBox3String_3 = ClassINI.GetIniKeyValue("SliderSetForm", "comboBox3String_3", "指向低字节数据");
            // Value1 to Value4 are read from keys String_1 to String_4, not from their member
            // names. Value1 and Value2 have the same defaults as label4 and label6. Value3 and
            // Value4 hold the X and Y counterparts of those texts. A translation has to set both
            // label4 and String_1, and both label6 and String_2, to keep matching texts alike.
            mySliderSetForm.Value1 = ClassINI.GetIniKeyValue("SliderSetForm", "String_1", "图标显示(Y)坐标值");
            mySliderSetForm.Value2 = ClassINI.GetIniKeyValue("SliderSetForm", "String_2", "(X)坐标前移偏移量");
            mySliderSetForm.Value3 = ClassINI.GetIniKeyValue("SliderSetForm", "String_3", "图标显示(X)坐标值");
            mySliderSetForm.Value4 = ClassINI.GetIniKeyValue("SliderSetForm", "String_4", "(Y)坐标前移偏移量");

        }

        /// <summary>
        /// Fills myTextdisForm from section "TextdisForm". The encoding codes named in label6 and
        /// label10 are the same codes that open the six list items read at the end.
        /// </summary>
        public void change_language_TextdisForm()
        {
            myTextdisForm.label3 = ClassINI.GetIniKeyValue("TextdisForm", "label3 ", "显示颜色(0x)");
            myTextdisForm.label12 = ClassINI.GetIniKeyValue("TextdisForm", "label12 ", "编码方式");
            myTextdisForm.label6 = ClassINI.GetIniKeyValue("TextdisForm", "label6 ", "编码方式为0x01-0x04时ASCII字库位置");
            // The fallback contains a carriage return and line feed, so the default caption spans
            // two lines. A value read from the file gets a line break only if the returned string
            // itself contains one.
            myTextdisForm.label10 = ClassINI.GetIniKeyValue("TextdisForm", "label10 ", "编码方式为0x00,0x05,以及0x01-0x04\r\n的非ASCII字符使用的字库");
            myTextdisForm.checkBox1 = ClassINI.GetIniKeyValue("TextdisForm", "checkBox1 ", "字符间距不自动调整");
            myTextdisForm.label14 = ClassINI.GetIniKeyValue("TextdisForm", "label14 ", "文本长度");
            myTextdisForm.label13 = ClassINI.GetIniKeyValue("TextdisForm", "label13 ", "垂直间隔");
            myTextdisForm.label18 = ClassINI.GetIniKeyValue("TextdisForm", "label18 ", "水平间隔");
            myTextdisForm.label9 = ClassINI.GetIniKeyValue("TextdisForm", "label9 ", "Y方向点阵数");
            myTextdisForm.label11 = ClassINI.GetIniKeyValue("TextdisForm", "label11 ", "X方向点阵数");
            myTextdisForm.label16 = ClassINI.GetIniKeyValue("TextdisForm", "label16 ", "名称定义");
            myTextdisForm.label7 = ClassINI.GetIniKeyValue("TextdisForm", "label7 ", "描述指针(0x)");
            myTextdisForm.label2 = ClassINI.GetIniKeyValue("TextdisForm", "label2 ", "变量地址(0x)");
            myTextdisForm.label17 = ClassINI.GetIniKeyValue("TextdisForm", "label17 ", "初始值");
            myTextdisForm.Text = ClassINI.GetIniKeyValue("TextdisForm", "Text ", "文本显示");

            // The six list items have defaults numbered 0x00 to 0x05 in key order. Item n
            // therefore shows code n−1: for example, Cb_vartypeString_6 defaults to
            // "0x05=UNICODE", the code label10 mentions.
            myTextdisForm.Cb_vartypeString_1 = ClassINI.GetIniKeyValue("TextdisForm", "Cb_vartypeString_1", "0x00=8bit编码");
            myTextdisForm.Cb_vartypeString_2 = ClassINI.GetIniKeyValue("TextdisForm", "Cb_vartypeString_2", "0x01=GB2312内码");
            myTextdisForm.Cb_vartypeString_3 = ClassINI.GetIniKeyValue("TextdisForm", "Cb_vartypeString_3", "0x02=GBK");
            myTextdisForm.Cb_vartypeString_4 = ClassINI.GetIniKeyValue("TextdisForm", "Cb_vartypeString_4", "0x03=BIG5");
            myTextdisForm.Cb_vartypeString_5 = ClassINI.GetIniKeyValue("TextdisForm", "Cb_vartypeString_5", "0x04=SJIS");
            myTextdisForm.Cb_vartypeString_6 = ClassINI.GetIniKeyValue("TextdisForm", "Cb_vartypeString_6", "0x05=UNICODE");
        }

        /// <summary>
        /// Fills myTextInputForm from section "TextInputForm". With twenty-seven captions and eight
        /// list texts, it is the largest set in this class.
        /// </summary>
        public void change_language_TextInputForm()
        {
            myTextInputForm.label4 = ClassINI.GetIniKeyValue("TextInputForm", "label4 ", "录入显示区域");
            // button1 and button3 share the default "设置" but have separate keys. button5 and
            // button6 likewise both default to "指定".
            myTextInputForm.button1 = ClassINI.GetIniKeyValue("TextInputForm", "button1 ", "设置");
            myTextInputForm.label10 = ClassINI.GetIniKeyValue("TextInputForm", "label10 ", "显示位置");
            myTextInputForm.label9 = ClassINI.GetIniKeyValue("TextInputForm", "label9 ", "键盘区域");
            myTextInputForm.button22 = ClassINI.GetIniKeyValue("TextInputForm", "button22 ", "键盘设置");
            myTextInputForm.label8 = ClassINI.GetIniKeyValue("TextInputForm", "label8 ", "所在页面");
            myTextInputForm.label16 = ClassINI.GetIniKeyValue("TextInputForm", "label16 ", "名称定义");
            myTextInputForm.button3 = ClassINI.GetIniKeyValue("TextInputForm", "button3 ", "设置");
            myTextInputForm.checkBox2 = ClassINI.GetIniKeyValue("TextInputForm", "checkBox2 ", "无按钮效果");
            myTextInputForm.button5 = ClassINI.GetIniKeyValue("TextInputForm", "button5 ", "指定");
            myTextInputForm.label19 = ClassINI.GetIniKeyValue("TextInputForm", "label19 ", "按钮效果：");
            myTextInputForm.checkBox3 = ClassINI.GetIniKeyValue("TextInputForm", "checkBox3 ", "数据自动上传");
            myTextInputForm.checkBox1 = ClassINI.GetIniKeyValue("TextInputForm", "checkBox1 ", "输入状态返回");
            myTextInputForm.checkNext = ClassINI.GetIniKeyValue("TextInputForm", "checkNext ", "不进行页面切换");
            myTextInputForm.label17 = ClassINI.GetIniKeyValue("TextInputForm", "label17 ", "页面切换：");
            myTextInputForm.button6 = ClassINI.GetIniKeyValue("TextInputForm", "button6 ", "指定");
            myTextInputForm.label22 = ClassINI.GetIniKeyValue("TextInputForm", "label22 ", "键盘位置");
            // label20 and label7 hold the Y and X dot-count captions, the same wording TextdisForm
            // uses for its label9 and label11.
            myTextInputForm.label20 = ClassINI.GetIniKeyValue("TextInputForm", "label20 ", "Y方向点阵数");
            myTextInputForm.label3 = ClassINI.GetIniKeyValue("TextInputForm", "label3 ", "录入模式");
            myTextInputForm.label15 = ClassINI.GetIniKeyValue("TextInputForm", "label15 ", "光标颜色");
            myTextInputForm.label1 = ClassINI.GetIniKeyValue("TextInputForm", "label1 ", "文本长度");
            myTextInputForm.label7 = ClassINI.GetIniKeyValue("TextInputForm", "label7 ", "X方向点阵数");
            myTextInputForm.label6 = ClassINI.GetIniKeyValue("TextInputForm", "label6 ", "字库位置");
            myTextInputForm.label5 = ClassINI.GetIniKeyValue("TextInputForm", "label5 ", "文本颜色");
            myTextInputForm.label11 = ClassINI.GetIniKeyValue("TextInputForm", "label11 ", "变量地址(0x)");
            myTextInputForm.label2 = ClassINI.GetIniKeyValue("TextInputForm", "label2 ", "输入过程显示方式");
            myTextInputForm.Text = ClassINI.GetIniKeyValue("TextInputForm", "Text ", "ASCII录入");

            // Cur_ColorString_1 and _2 are the two cursor colour items. comboBox1 and comboBox2
            // each get two items after them.
            myTextInputForm.Cur_ColorString_1 = ClassINI.GetIniKeyValue("TextInputForm", "Cur_ColorString_1", "黑色");
            myTextInputForm.Cur_ColorString_2 = ClassINI.GetIniKeyValue("TextInputForm", "Cur_ColorString_2", "白色");
            myTextInputForm.comboBox1String_1 = ClassINI.GetIniKeyValue("TextInputForm", "comboBox1String_1", "正常显示");
            myTextInputForm.comboBox1String_2 = ClassINI.GetIniKeyValue("TextInputForm", "comboBox1String_2", "显示(*),密码输入方式");
            myTextInputForm.comboBox2String_1 = ClassINI.GetIniKeyValue("TextInputForm", "comboBox2String_1", "重新录入");
            myTextInputForm.comboBox2String_2 = ClassINI.GetIniKeyValue("TextInputForm", "comboBox2String_2", "修改文本");
            // PositionItem1 and PositionItem2 are read from keys spelled "comboPostionString_1"
            // and "comboPostionString_2". The key names differ from the member names, so renaming
            // either side alone stops them matching.
            myTextInputForm.PositionItem1 = ClassINI.GetIniKeyValue("TextInputForm", "comboPostionString_1", "当前页");
            myTextInputForm.PositionItem2 = ClassINI.GetIniKeyValue("TextInputForm", "comboPostionString_2", "其他页");
        }

        /// <summary>
        /// Fills myTouchReturnForm from section "TouchReturnForm". It includes the same four
        /// write-mode radio buttons and bit caption that PopMenuForm uses.
        /// </summary>
        public void change_language_TouchReturnForm()
        {
            myTouchReturnForm.button1 = ClassINI.GetIniKeyValue("TouchReturnForm", "button1 ", "指定");
            myTouchReturnForm.button5 = ClassINI.GetIniKeyValue("TouchReturnForm", "button5 ", "指定");
            myTouchReturnForm.label11 = ClassINI.GetIniKeyValue("TouchReturnForm", "label11 ", "变量地址(0x)");
            myTouchReturnForm.label16 = ClassINI.GetIniKeyValue("TouchReturnForm", "label16 ", "名称定义");
            myTouchReturnForm.label5 = ClassINI.GetIniKeyValue("TouchReturnForm", "label5 ", "返回值保存方式");
            // The fallback is a single space, so when the key is missing the label shows as blank
            // but is not an empty string.
            myTouchReturnForm.label3 = ClassINI.GetIniKeyValue("TouchReturnForm", "label3 ", " ");
            myTouchReturnForm.label19 = ClassINI.GetIniKeyValue("TouchReturnForm", "label19 ", "按钮效果：");
            myTouchReturnForm.checkBox2 = ClassINI.GetIniKeyValue("TouchReturnForm", "checkBox2 ", "无按钮效果");
            myTouchReturnForm.checkBox1 = ClassINI.GetIniKeyValue("TouchReturnForm", "checkBox1 ", "不进行页面切换");
            myTouchReturnForm.label1 = ClassINI.GetIniKeyValue("TouchReturnForm", "label1 ", "页面切换：");
            // groupBox3's caption comes through the same call as the labels, so a group box frame
            // title is translated like any other text.
            myTouchReturnForm.groupBox3 = ClassINI.GetIniKeyValue("TouchReturnForm", "groupBox3 ", "键值(0x)");
            myTouchReturnForm.checkBox5 = ClassINI.GetIniKeyValue("TouchReturnForm", "checkBox5 ", "完全按键定义");
            myTouchReturnForm.label6 = ClassINI.GetIniKeyValue("TouchReturnForm", "label6 ", "写入位0x");
            myTouchReturnForm.radioButton4 = ClassINI.GetIniKeyValue("TouchReturnForm", "radioButton4 ", "位控制");
            myTouchReturnForm.radioButton3 = ClassINI.GetIniKeyValue("TouchReturnForm", "radioButton3 ", "写入低字节");
            myTouchReturnForm.radioButton2 = ClassINI.GetIniKeyValue("TouchReturnForm", "radioButton2 ", "写入高字节");
            myTouchReturnForm.radioButton1 = ClassINI.GetIniKeyValue("TouchReturnForm", "radioButton1 ", "按字写入变量");
            // checkBox3 and checkBox4 here carry the defaults that PopMenuForm and TextInputForm
            // give to differently numbered controls, which is why keys cannot be shared across
            // sections by number.
            myTouchReturnForm.checkBox3 = ClassINI.GetIniKeyValue("TouchReturnForm", "checkBox3 ", "基本触控");
            myTouchReturnForm.checkBox4 = ClassINI.GetIniKeyValue("TouchReturnForm", "checkBox4 ", "数据自动上传");
            myTouchReturnForm.Text = ClassINI.GetIniKeyValue("TouchReturnForm", "Text ", "按键值返回配置");
        }

        /// <summary>
        /// Fills myICOvariableForm from section "ICOvariableForm": eleven captions and a two-item
        /// display-mode list whose defaults match SliderSetForm's comboBox1.
        /// </summary>
        public void change_language_ICOvariableForm()
        {
            myICOvariableForm.label9 = ClassINI.GetIniKeyValue("ICOvariableForm", "label9 ", "描述指针(0x)");
            myICOvariableForm.label16 = ClassINI.GetIniKeyValue("ICOvariableForm", "label16 ", "名称定义");
            myICOvariableForm.label8 = ClassINI.GetIniKeyValue("ICOvariableForm", "label8 ", "显示模式");
            myICOvariableForm.label7 = ClassINI.GetIniKeyValue("ICOvariableForm", "label7 ", "图标文件");
            // label5 and label6 share the default "对应的图标" while each keeps its own key.
            myICOvariableForm.label5 = ClassINI.GetIniKeyValue("ICOvariableForm", "label5 ", "对应的图标");
            myICOvariableForm.label6 = ClassINI.GetIniKeyValue("ICOvariableForm", "label6 ", "对应的图标");
            myICOvariableForm.label4 = ClassINI.GetIniKeyValue("ICOvariableForm", "label4 ", "变量上限");
            myICOvariableForm.label3 = ClassINI.GetIniKeyValue("ICOvariableForm", "label3 ", "变量下限");
            myICOvariableForm.label2 = ClassINI.GetIniKeyValue("ICOvariableForm", "label2 ", "变量地址(0x)");
            myICOvariableForm.label19 = ClassINI.GetIniKeyValue("ICOvariableForm", "label19 ", "初始值");
            myICOvariableForm.Text = ClassINI.GetIniKeyValue("ICOvariableForm", "Text ", "图标变量");

            // Item keys have no trailing space, unlike the captions above. _1 is the first list
            // entry and _2 the second.
            myICOvariableForm.comboBox1String_1 = ClassINI.GetIniKeyValue("ICOvariableForm", "comboBox1String_1", "透明");
            myICOvariableForm.comboBox1String_2 = ClassINI.GetIniKeyValue("ICOvariableForm", "comboBox1String_2", "显示背景");
        }

        /// <summary>
        /// Fills three texts of myPageSetForm from section "PageSetForm".
        /// </summary>
        public void change_language_PageSetForm()
        {
            // These two keys, "label1" and "tabPage1", are passed without a trailing space, while
            // "Text " on the next line keeps one. Any language file entry has to follow each
            // spelling exactly as passed.
            myPageSetForm.label1 = ClassINI.GetIniKeyValue("PageSetForm", "label1", "当前页面 ：");
            myPageSetForm.tabPage1 = ClassINI.GetIniKeyValue("PageSetForm", "tabPage1", "变量地址查看");
            myPageSetForm.Text = ClassINI.GetIniKeyValue("PageSetForm", "Text ", "查看地址设置");
        }

    }
}
