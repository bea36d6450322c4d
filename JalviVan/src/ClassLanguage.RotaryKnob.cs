/*
 * Fills the string fields of the rotary-knob text holder from section "RotaryKnob" of the language
 * file named by ClassINI.FilePath, one lookup per field. Each lookup falls back to its built-in
 * default when FilePath is unset or the file, section or key is missing, so every field gets some
 * text. myRotaryKnob has to be assigned before change_language_RotaryKnob is called.
 */
namespace JalviVan
{
    public partial class ClassLanguage
    {
        /// <summary>
        /// change_language_RotaryKnob writes this holder's fields but never creates it, so a null
        /// here makes the first assignment throw.
        /// </summary>
        public RotaryKnobForm myRotaryKnob;

        /// <summary>
        /// Relabels the rotary-knob panel from section "RotaryKnob"; the defaults are its
        /// designer texts.
        /// </summary>
        public void change_language_RotaryKnob()
        {
            // Each GetIniKeyValue call reads the whole file again through ReadLines, so this
            // method reads it once per field, 56 times in all.
            myRotaryKnob.frm_RotaryKnob = ClassINI.GetIniKeyValue("RotaryKnob", "frm_RotaryKnob", "旋钮屏");
            myRotaryKnob.gb_effect = ClassINI.GetIniKeyValue("RotaryKnob", "gb_effect", "选中效果设置");
            myRotaryKnob.rbtn_VP = ClassINI.GetIniKeyValue("RotaryKnob", "rbtn_VP", "单独变量图标");
            myRotaryKnob.rbtn_SP = ClassINI.GetIniKeyValue("RotaryKnob", "rbtn_SP", "控件属性");
            // Key names match without case after trimming, so "LABEL19 = x" in the file still sets
            // label19. A value wrapped in matching quotes loses them: "VP" with its quotes comes
            // back as VP.
            myRotaryKnob.label19 = ClassINI.GetIniKeyValue("RotaryKnob", "label19", "VP地址");
            myRotaryKnob.label7 = ClassINI.GetIniKeyValue("RotaryKnob", "label7", "描述指针地址");
            myRotaryKnob.label1 = ClassINI.GetIniKeyValue("RotaryKnob", "label1", "控件类型");
            // The three controlTypeItem texts are separate keys, so a missing controlTypeItem1
            // gives only that item its default.
            myRotaryKnob.controlTypeItem0 = ClassINI.GetIniKeyValue("RotaryKnob", "controlTypeItem0", "变量图标");
            myRotaryKnob.controlTypeItem1 = ClassINI.GetIniKeyValue("RotaryKnob", "controlTypeItem1", "艺术字显示");
            myRotaryKnob.controlTypeItem2 = ClassINI.GetIniKeyValue("RotaryKnob", "controlTypeItem2", "数据变量显示");
            myRotaryKnob.label2 = ClassINI.GetIniKeyValue("RotaryKnob", "label2", "下限");
            myRotaryKnob.label3 = ClassINI.GetIniKeyValue("RotaryKnob", "label3", "上限");
            myRotaryKnob.label20 = ClassINI.GetIniKeyValue("RotaryKnob", "label20", "起始ID");
            myRotaryKnob.label21 = ClassINI.GetIniKeyValue("RotaryKnob", "label21", "颜色");
            myRotaryKnob.gb_control = ClassINI.GetIniKeyValue("RotaryKnob", "gb_control", "控制功能设置");
            myRotaryKnob.rbtn_press = ClassINI.GetIniKeyValue("RotaryKnob", "rbtn_press", "按压响应");
            myRotaryKnob.rbtn_knob = ClassINI.GetIniKeyValue("RotaryKnob", "rbtn_knob", "旋转响应");
            myRotaryKnob.label23 = ClassINI.GetIniKeyValue("RotaryKnob", "label23", "功能选择");
            // The key is spelled funcionItem here, unlike function2Item below, and the file has to
            // use this same spelling or the default is shown.
            myRotaryKnob.funcionItem0 = ClassINI.GetIniKeyValue("RotaryKnob", "funcionItem0", "切换页面");
            myRotaryKnob.funcionItem1 = ClassINI.GetIniKeyValue("RotaryKnob", "funcionItem1", "增量调节");
            myRotaryKnob.funcionItem2 = ClassINI.GetIniKeyValue("RotaryKnob", "funcionItem2", "减量调节");
            myRotaryKnob.label4 = ClassINI.GetIniKeyValue("RotaryKnob", "label4", "页面ID");
            myRotaryKnob.label22 = ClassINI.GetIniKeyValue("RotaryKnob", "label22", "关联VP地址");
            myRotaryKnob.cbox_AutoUpdate = ClassINI.GetIniKeyValue("RotaryKnob", "cbox_AutoUpdate", "VP自动上传");
            // A line starting with ";" is skipped by FindKey, so a commented-out key leaves its
            // field at the default.
            myRotaryKnob.cbox_OverBack = ClassINI.GetIniKeyValue("RotaryKnob", "cbox_OverBack", "数据越界掉头");
            myRotaryKnob.cbox_LengthPress = ClassINI.GetIniKeyValue("RotaryKnob", "cbox_LengthPress", "按压时间");
            myRotaryKnob.label5 = ClassINI.GetIniKeyValue("RotaryKnob", "label5", "数据类型");
            myRotaryKnob.dataTypeItem0 = ClassINI.GetIniKeyValue("RotaryKnob", "dataTypeItem0", "整数");
            myRotaryKnob.dataTypeItem1 = ClassINI.GetIniKeyValue("RotaryKnob", "dataTypeItem1", "长整数");
            myRotaryKnob.dataTypeItem2 = ClassINI.GetIniKeyValue("RotaryKnob", "dataTypeItem2", "VP高字节");
            myRotaryKnob.dataTypeItem3 = ClassINI.GetIniKeyValue("RotaryKnob", "dataTypeItem3", "VP低字节");
            myRotaryKnob.dataTypeItem4 = ClassINI.GetIniKeyValue("RotaryKnob", "dataTypeItem4", "无符号整数");
            myRotaryKnob.dataTypeItem5 = ClassINI.GetIniKeyValue("RotaryKnob", "dataTypeItem5", "无符号长整数");
            myRotaryKnob.dataTypeItem6 = ClassINI.GetIniKeyValue("RotaryKnob", "dataTypeItem6", "单精度长整数");
            myRotaryKnob.label6 = ClassINI.GetIniKeyValue("RotaryKnob", "label6", "步长");
            // label8 and label9 have their own keys apart from label2 and label3, though their
            // defaults repeat those texts in swapped order.
            myRotaryKnob.label8 = ClassINI.GetIniKeyValue("RotaryKnob", "label8", "上限");
            myRotaryKnob.label9 = ClassINI.GetIniKeyValue("RotaryKnob", "label9", "下限");
            myRotaryKnob.label10 = ClassINI.GetIniKeyValue("RotaryKnob", "label10", "旋转方式");
            myRotaryKnob.knobModeItem0 = ClassINI.GetIniKeyValue("RotaryKnob", "knobModeItem0", "左转");
            myRotaryKnob.knobModeItem1 = ClassINI.GetIniKeyValue("RotaryKnob", "knobModeItem1", "右转");
            myRotaryKnob.knobModeItem2 = ClassINI.GetIniKeyValue("RotaryKnob", "knobModeItem2", "左右转");
            myRotaryKnob.label11 = ClassINI.GetIniKeyValue("RotaryKnob", "label11", "功能选择");
            myRotaryKnob.function2Item0 = ClassINI.GetIniKeyValue("RotaryKnob", "function2Item0", "切换页面");
            myRotaryKnob.function2Item1 = ClassINI.GetIniKeyValue("RotaryKnob", "function2Item1", "数据调节");
            myRotaryKnob.label15 = ClassINI.GetIniKeyValue("RotaryKnob", "label15", "左转切页ID");
            myRotaryKnob.label16 = ClassINI.GetIniKeyValue("RotaryKnob", "label16", "右转切页ID");
            myRotaryKnob.cbox_AutoUpdate2 = ClassINI.GetIniKeyValue("RotaryKnob", "cbox_AutoUpdate2", "VP自动上传");
            // The key carries "Is", unlike cbox_OverBack above, so the file needs cbox_IsOverBack2
            // exactly.
            myRotaryKnob.cbox_IsOverBack2 = ClassINI.GetIniKeyValue("RotaryKnob", "cbox_IsOverBack2", "数据越界掉头");
            myRotaryKnob.label25 = ClassINI.GetIniKeyValue("RotaryKnob", "label25", "关联VP地址");
            myRotaryKnob.label12 = ClassINI.GetIniKeyValue("RotaryKnob", "label12", "数据类型");
            myRotaryKnob.label14 = ClassINI.GetIniKeyValue("RotaryKnob", "label14", "VP上限");
            myRotaryKnob.label13 = ClassINI.GetIniKeyValue("RotaryKnob", "label13", "VP下限");
            myRotaryKnob.label17 = ClassINI.GetIniKeyValue("RotaryKnob", "label17", "左转步长");
            myRotaryKnob.label18 = ClassINI.GetIniKeyValue("RotaryKnob", "label18", "右转步长");
            myRotaryKnob.cbox_pageChange = ClassINI.GetIniKeyValue("RotaryKnob", "cbox_pageChange", "是否根据VP的值进行页面跳转");
            // With two "RotaryKnob" headers, FindSection stops at the first, so keys under a later
            // one are never read.
            myRotaryKnob.label24 = ClassINI.GetIniKeyValue("RotaryKnob", "label24", "切页起始ID");
        }
    }
}
