/*
 * Fills the text fields of four screen objects by calling ClassINI.GetIniKeyValue once per field,
 * each call passing a group name, a key and a Chinese literal. The four public fields declared
 * here hold those screen objects, and each change_language_ method writes only through its own
 * field. A field must be assigned before its method runs: every line dereferences the field, so a
 * null one throws NullReferenceException on the first assignment and no text gets set. The methods
 * share no state beyond these fields, and no call order among them is needed. Within a method each
 * line writes a different member, so no assignment overwrites another.
 */
using System.Windows.Forms;

namespace JalviVan
{
    public partial class ClassLanguage
    {
        /// <summary>
        /// Each change_language_* method fills only its own field, the texts that its screen reads.
        /// </summary>
        public FormMain myFormMain;
        /// <summary>
        /// Target of change_language_DummyTaskList; every line of that method writes through this
        /// reference, so it must not be null when the method is called.
        /// </summary>
        public JalviVan.DummyTaskListForm myDummy;
        /// <summary>
        /// Target of change_language_WelcomeForm, which sets more than twenty of its text members
        /// through this reference; it must be assigned before that call.
        /// </summary>
        public JalviVan.WelcomeForm myWelcome;
        /// <summary>
        /// Target of change_language_DGUSDesign, which sets only its TabText; like the other fields
        /// it must be assigned before the call.
        /// </summary>
        public JalviVan.DGUSDesign myDesign;

        /// <summary>
        /// Writes each text member of myFormMain from its own GetIniKeyValue call, all under the
        /// "FormMain" group. Every result is stored straight into the member with no checks, so
        /// whatever the call returns, including an empty string, becomes that member's text. The
        /// order of the lines does not matter because no two lines write the same member.
        /// </summary>
        public void change_language_formmain()
        {
            // Keys are passed exactly as written, trailing spaces included: most keys here end in
            // two spaces, while the ComboBox1String keys end in one. Editing a key, even its
            // whitespace, changes the exact string handed to ClassINI.
            myFormMain.tNew = ClassINI.GetIniKeyValue("FormMain", "tNew  ", "新建");

            myFormMain.tOpen = ClassINI.GetIniKeyValue("FormMain", "tOpen  ", "打开");

            myFormMain.tSave = ClassINI.GetIniKeyValue("FormMain", "tSave  ", "保存");

            myFormMain.tSaveAs = ClassINI.GetIniKeyValue("FormMain", "tSaveAs  ", "另存为");

            myFormMain.tClose = ClassINI.GetIniKeyValue("FormMain", "tClose  ", "关闭");

            // Buttons with a tooltip come in pairs, one key for the label and one with a _Tip
            // suffix, and each is a separate lookup. Changing one of the pair leaves the other
            // untouched.
            myFormMain.toolStripButton49 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton49  ", "显示");

            myFormMain.toolStripButton49_Tip = ClassINI.GetIniKeyValue("FormMain", "toolStripButton49_Tip  ", "从当前位置开始预览");

            myFormMain.toolStripButton50 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton50  ", "预览");

            myFormMain.toolStripButton50_Tip = ClassINI.GetIniKeyValue("FormMain", "toolStripButton50_Tip  ", "从头开始预览");

            myFormMain.toolStripButton40 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton40  ", "查看");

            myFormMain.toolStripButton1 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton1  ", "分辨率");

            myFormMain.toolStripButton1_Tip = ClassINI.GetIniKeyValue("FormMain", "toolStripButton1_Tip  ", "分辨率设置(R)");

            myFormMain.toolStripButton2 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton2  ", "生成");

            myFormMain.toolStripButton2_Tip = ClassINI.GetIniKeyValue("FormMain", "toolStripButton2_Tip  ", "生成配置文件");

            myFormMain.toolStripButton3 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton3  ", "导入");

            myFormMain.toolStripButton3_Tip = ClassINI.GetIniKeyValue("FormMain", "toolStripButton3_Tip  ", "导入配置文件(I)");

            myFormMain.toolStripButton4 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton4  ", "导出");

            myFormMain.toolStripButton4_Tip = ClassINI.GetIniKeyValue("FormMain", "toolStripButton4_Tip  ", "变量导出为Excel(E)");

            myFormMain.toolStripButton5 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton5  ", "配置");

            myFormMain.toolStripButton5_Tip = ClassINI.GetIniKeyValue("FormMain", "toolStripButton5_Tip  ", "系统配置");

            myFormMain.toolStripButton6 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton6  ", "DGUS 串口工具，可以调试和下载文件");

            myFormMain.tHelp = ClassINI.GetIniKeyValue("FormMain", "tHelp  ", "帮助(&H)");

            myFormMain.toolStripLabel1 = ClassINI.GetIniKeyValue("FormMain", "toolStripLabel1  ", "批量选择");

            // The twenty-one ComboBox1String_N members are numbered 1 to 21 with no gaps, each
            // with its own key. Adding an entry means adding both a member on FormMain and a
            // matching line here.
            myFormMain.ComboBox1String_1 = ClassINI.GetIniKeyValue("FormMain", "ComboBox1String_1 ", "变量数据录入");

            myFormMain.ComboBox1String_2 = ClassINI.GetIniKeyValue("FormMain", "ComboBox1String_2 ", "弹出菜单");

            myFormMain.ComboBox1String_3 = ClassINI.GetIniKeyValue("FormMain", "ComboBox1String_3 ", "增量调节");

            myFormMain.ComboBox1String_4 = ClassINI.GetIniKeyValue("FormMain", "ComboBox1String_4 ", "拖动调节");

            myFormMain.ComboBox1String_5 = ClassINI.GetIniKeyValue("FormMain", "ComboBox1String_5 ", "滑动条件");

            myFormMain.ComboBox1String_6 = ClassINI.GetIniKeyValue("FormMain", "ComboBox1String_6 ", "基础触控");

            myFormMain.ComboBox1String_7 = ClassINI.GetIniKeyValue("FormMain", "ComboBox1String_7 ", "按键返回");

            myFormMain.ComboBox1String_8 = ClassINI.GetIniKeyValue("FormMain", "ComboBox1String_8 ", "文本录入");

            myFormMain.ComboBox1String_9 = ClassINI.GetIniKeyValue("FormMain", "ComboBox1String_9 ", "滑动翻页");

            myFormMain.ComboBox1String_10 = ClassINI.GetIniKeyValue("FormMain", "ComboBox1String_10 ", "动画图标显示");

            myFormMain.ComboBox1String_11 = ClassINI.GetIniKeyValue("FormMain", "ComboBox1String_11 ", "滑动刻度指示");

            myFormMain.ComboBox1String_12 = ClassINI.GetIniKeyValue("FormMain", "ComboBox1String_12 ", "艺术字变量显示");

            myFormMain.ComboBox1String_13 = ClassINI.GetIniKeyValue("FormMain", "ComboBox1String_13 ", "图片动画显示");

            myFormMain.ComboBox1String_14 = ClassINI.GetIniKeyValue("FormMain", "ComboBox1String_14 ", "图标旋转指示");

            myFormMain.ComboBox1String_15 = ClassINI.GetIniKeyValue("FormMain", "ComboBox1String_15 ", "位变量图标显示");

            myFormMain.ComboBox1String_16 = ClassINI.GetIniKeyValue("FormMain", "ComboBox1String_16 ", "数量变量显示");

            myFormMain.ComboBox1String_17 = ClassINI.GetIniKeyValue("FormMain", "ComboBox1String_17 ", "表盘时钟显示");

            myFormMain.ComboBox1String_18 = ClassINI.GetIniKeyValue("FormMain", "ComboBox1String_18 ", "文本RTC显示");

            myFormMain.ComboBox1String_19 = ClassINI.GetIniKeyValue("FormMain", "ComboBox1String_19 ", "数据窗口");

            myFormMain.ComboBox1String_20 = ClassINI.GetIniKeyValue("FormMain", "ComboBox1String_20 ", "区域滚屏");

            myFormMain.ComboBox1String_21 = ClassINI.GetIniKeyValue("FormMain", "ComboBox1String_21 ", "二维码显示");

            // Batch-modify and font-loading buttons each pair a short label with a longer _Tip
            // sentence. The two literals are independent, so a translation of one does not carry
            // over to the other.
            myFormMain.toolStripButton35 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton35  ", "批量修改");

            myFormMain.toolStripButton35_Tip = ClassINI.GetIniKeyValue("FormMain", "toolStripButton35_Tip  ", "选择一个或多个同类型配置按钮，可以快捷进行属性设置和批量修改");

            myFormMain.toolStripButton36 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton36  ", "加载字库");

            myFormMain.toolStripButton36_Tip = ClassINI.GetIniKeyValue("FormMain", "toolStripButton36_Tip  ", "只有加载字库后，才能预览正确的字体设置");

            // From here the toolbar button members follow no numeric order (9, 10, 11, 13, 15,
            // ...). The key always repeats the member name, so the name, not the position, decides
            // which text a button gets.
            myFormMain.toolStripButton9 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton9  ", "变量数据录入");

            myFormMain.toolStripButton10 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton10  ", "弹出菜单选择");

            myFormMain.toolStripButton11 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton11  ", "增量调节");

            myFormMain.toolStripButton13 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton13  ", "拖动调节");

            myFormMain.toolStripButton15 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton15  ", "RTC 设置");

            myFormMain.toolStripButton16 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton16  ", "基础触控");

            myFormMain.toolStripButton26 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton26  ", "按键返回");

            myFormMain.toolStripButton33 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton33  ", "文本录入");

            myFormMain.toolStripButton7 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton7  ", "GBK录入");

            myFormMain.toolStripButton41 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton41  ", "硬件参数配置");

            myFormMain.toolStripButton38 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton38  ", "触摸屏按压状态同步数据返回");

            myFormMain.toolStripButton42 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton42  ", "转动调节");

            myFormMain.toolStripButton45 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton45  ", "滑动手势调节");

            myFormMain.toolStripButton46 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton46  ", "滑动手势翻页");

            myFormMain.toolStripButton17 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton17  ", "变量图标显示");

            myFormMain.toolStripButton18 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton18  ", "动画图标显示");

            myFormMain.toolStripButton19 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton19  ", "滑动刻度指示");

            myFormMain.toolStripButton20 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton20  ", "艺术字变量显示");

            myFormMain.toolStripButton21 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton21  ", "图片动画显示");

            myFormMain.toolStripButton22 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton22  ", "图标旋转指示");

            myFormMain.toolStripButton43 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton43  ", "位变量图标显示");

            // The label and the _Tip key are given the same literal here, but they remain two
            // separate lookups that can come back with different text.
            myFormMain.toolStripButton43_Tip = ClassINI.GetIniKeyValue("FormMain", "toolStripButton43_Tip  ", "位变量图标显示");

            myFormMain.toolStripButton23 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton23  ", "数据变量显示");

            myFormMain.toolStripButton24 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton24  ", "文本显示");

            myFormMain.toolStripButton37 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton37  ", "滚动文本显示");

            myFormMain.toolStripButton27 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton27  ", "表盘时钟显示");

            myFormMain.toolStripButton25 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton25  ", "文本RTC显示");

            myFormMain.toolStripButton44 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton44  ", "时间变量显示");

            myFormMain.toolStripButton44_Tip = ClassINI.GetIniKeyValue("FormMain", "toolStripButton44_Tip  ", "时间变量显示");

            myFormMain.toolStripButton28 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton28  ", "实时曲线显示");

            myFormMain.toolStripButton30 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton30  ", "基本图形显示");

            myFormMain.toolStripButton29 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton29  ", "列表显示");

            myFormMain.toolStripButton31 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton31  ", "特殊行业应用");

            // For toolStripButton39 the literal passed is the member name itself, and the
            // descriptive words appear only in the _Tip literal that follows.
            myFormMain.toolStripButton39 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton39  ", "toolStripButton39");

            myFormMain.toolStripButton39_Tip = ClassINI.GetIniKeyValue("FormMain", "toolStripButton39_Tip  ", "QR 二维码");

            myFormMain.toolStripButton47 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton47  ", "区域滚屏显示");

            myFormMain.toolStripButton48 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton48  ", "数据窗口指示");

            // Tmp-prefixed members cover layout and editing actions such as alignment, equal size,
            // copy, paste, delete and undo. Most pair a label with a _Tip key that carries the
            // same literal.
            myFormMain.TmpLeft = ClassINI.GetIniKeyValue("FormMain", "TmpLeft  ", "左对齐");

            myFormMain.TmpLeft_Tip = ClassINI.GetIniKeyValue("FormMain", "TmpLeft_Tip  ", "左对齐");

            myFormMain.toolStripButton32 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton32  ", "toolStripButton32");

            myFormMain.toolStripButton32_Tip = ClassINI.GetIniKeyValue("FormMain", "toolStripButton32_Tip  ", "居中对齐");

            myFormMain.toolStripButton8 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton8  ", "toolStripButton8");

            myFormMain.toolStripButton8_Tip = ClassINI.GetIniKeyValue("FormMain", "toolStripButton8_Tip  ", "右对齐");

            myFormMain.TmpTop = ClassINI.GetIniKeyValue("FormMain", "TmpTop  ", "上对齐");

            myFormMain.TmpTop_Tip = ClassINI.GetIniKeyValue("FormMain", "TmpTop_Tip  ", "上对齐");

            myFormMain.toolStripButton34 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton34  ", "中间对齐");

            myFormMain.toolStripButton12 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton12  ", "底部对齐");

            myFormMain.toolStripButton14 = ClassINI.GetIniKeyValue("FormMain", "toolStripButton14  ", "使大小相等");

            myFormMain.TmpWidth = ClassINI.GetIniKeyValue("FormMain", "TmpWidth  ", "等宽");

            myFormMain.TmpWidth_Tip = ClassINI.GetIniKeyValue("FormMain", "TmpWidth_Tip  ", "等宽");

            myFormMain.TmpHeight = ClassINI.GetIniKeyValue("FormMain", "TmpHeight  ", "等高");

            myFormMain.TmpCopy = ClassINI.GetIniKeyValue("FormMain", "TmpCopy  ", "复制");

            myFormMain.TmpCopy_Tip = ClassINI.GetIniKeyValue("FormMain", "TmpCopy_Tip  ", "复制");

            myFormMain.TmpPaste = ClassINI.GetIniKeyValue("FormMain", "TmpPaste  ", "粘贴");

            myFormMain.TmpPaste_Tip = ClassINI.GetIniKeyValue("FormMain", "TmpPaste_Tip  ", "粘贴");

            myFormMain.TmpDel = ClassINI.GetIniKeyValue("FormMain", "TmpDel  ", "删除");

            myFormMain.TmpDel_Tip = ClassINI.GetIniKeyValue("FormMain", "TmpDel_Tip  ", "删除");

            myFormMain.TmpUndo = ClassINI.GetIniKeyValue("FormMain", "TmpUndo  ", "撤销");

            // For TmpZoomIn and TmpZoomOut the label literals are control-style names; the zoom-in
            // and zoom-out words appear only in the _Tip literals.
            myFormMain.TmpZoomIn = ClassINI.GetIniKeyValue("FormMain", "TmpZoomIn  ", "toolStripButton1");

            myFormMain.TmpZoomIn_Tip = ClassINI.GetIniKeyValue("FormMain", "TmpZoomIn_Tip  ", "放大");

            myFormMain.TmpZoomOut = ClassINI.GetIniKeyValue("FormMain", "TmpZoomOut  ", "toolStripButton2");

            myFormMain.TmpZoomOut_Tip = ClassINI.GetIniKeyValue("FormMain", "TmpZoomOut_Tip  ", "缩小");

            myFormMain.TmpSendToBack = ClassINI.GetIniKeyValue("FormMain", "TmpSendToBack  ", "置前");

            myFormMain.TmpSendToBack_Tip = ClassINI.GetIniKeyValue("FormMain", "TmpSendToBack_Tip  ", "置前");

            myFormMain.TmpBringToFront = ClassINI.GetIniKeyValue("FormMain", "TmpBringToFront  ", "置后");

            myFormMain.TmpBringToFront_Tip = ClassINI.GetIniKeyValue("FormMain", "TmpBringToFront_Tip  ", "置后");

            // button1 and statusStrip1 get their own member names as literals, so they show those
            // names unless the lookup returns something else.
            myFormMain.button1 = ClassINI.GetIniKeyValue("FormMain", "button1  ", "button1");

            myFormMain.statusStrip1 = ClassINI.GetIniKeyValue("FormMain", "statusStrip1  ", "statusStrip1");

            myFormMain.tStatuslab = ClassINI.GetIniKeyValue("FormMain", "tStatuslab  ", "请新建或打开一个工程");

            // The ampersand in these menu literals is the Windows Forms access-key marker: for
            // example, "Save(&S)" shows as Save(S) with S underlined, and Alt+S picks it.
            myFormMain.contextMenuStrip1 = ClassINI.GetIniKeyValue("FormMain", "contextMenuStrip1  ", "Open(&O)");

            myFormMain.toolStripMenuItem1 = ClassINI.GetIniKeyValue("FormMain", "toolStripMenuItem1  ", "New(&N)");

            myFormMain.openOToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "openOToolStripMenuItem  ", "Open(&O)");

            myFormMain.saveSToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "saveSToolStripMenuItem  ", "Save(&S)");

            myFormMain.saveAToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "saveAToolStripMenuItem  ", "Save As(&A)");

            myFormMain.closeCToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "closeCToolStripMenuItem  ", "Close(&C)");

            myFormMain.menuStrip1 = ClassINI.GetIniKeyValue("FormMain", "menuStrip1  ", "menuStrip1");

            // Menu items named with Chinese characters use the same identifier, character for
            // character, as their key. Renaming a member in FormMain does not rename its key
            // string here.
            myFormMain.toolStripMenuItem2 = ClassINI.GetIniKeyValue("FormMain", "toolStripMenuItem2  ", "文件");

            myFormMain.wwToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "wwToolStripMenuItem  ", "新建&N");

            myFormMain.打开ToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "打开ToolStripMenuItem  ", "打开&O");

            myFormMain.保存ToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "保存ToolStripMenuItem  ", "保存&S");

            myFormMain.另存为AToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "另存为AToolStripMenuItem  ", "另存为&A");

            myFormMain.关闭ToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "关闭ToolStripMenuItem  ", "关闭工程&C");

            myFormMain.toolStripMenuItem3 = ClassINI.GetIniKeyValue("FormMain", "toolStripMenuItem3  ", "编辑");

            myFormMain.wwwToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "wwwToolStripMenuItem  ", "左对齐");

            myFormMain.sssToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "sssToolStripMenuItem  ", "上对齐");

            myFormMain.ssToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "ssToolStripMenuItem  ", "等高");

            myFormMain.等宽ToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "等宽ToolStripMenuItem  ", "等宽");

            myFormMain.拷贝CToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "拷贝CToolStripMenuItem  ", "拷贝&C");

            myFormMain.复制VToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "复制VToolStripMenuItem  ", "复制&V");

            myFormMain.放大ToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "放大ToolStripMenuItem  ", "放大");

            myFormMain.缩小ToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "缩小ToolStripMenuItem  ", "缩小");

            myFormMain.工程ToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "工程ToolStripMenuItem  ", "工程");

            myFormMain.分辨率设置ToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "分辨率设置ToolStripMenuItem  ", "分辨率设置&R");

            myFormMain.编译ToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "编译ToolStripMenuItem  ", "编译&B");

            myFormMain.导入ToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "导入ToolStripMenuItem  ", "导入&I");

            myFormMain.变量查看ToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "变量查看ToolStripMenuItem  ", "变量查看&V");

            myFormMain.变量导出为ExcelEToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "变量导出为ExcelEToolStripMenuItem  ", "变量导出为Excel(E)");

            myFormMain.下载ToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "下载ToolStripMenuItem  ", "工具");

            myFormMain.配置文件下载ToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "配置文件下载ToolStripMenuItem  ", "配置文件下载");

            myFormMain.号字库生成ToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "号字库生成ToolStripMenuItem  ", "0号字库生成");

            myFormMain.iCO生成ToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "iCO生成ToolStripMenuItem  ", "ICO生成");

            myFormMain.图片转换ToolStripMenuItem = ClassINI.GetIniKeyValue("FormMain", "图片转换ToolStripMenuItem  ", "图片转换");

            myFormMain.关闭ToolStripMenuItem1 = ClassINI.GetIniKeyValue("FormMain", "关闭ToolStripMenuItem1  ", "关闭");

            // The Value1 to Value16 members do not share their keys' names: ValueN reads key
            // string_N (Value1 uses "string_1", Value16 uses "string_16"). A search for a member
            // name will not find its key.
            myFormMain.Value1 = ClassINI.GetIniKeyValue("FormMain", "string_1  ", "是否保存当前工程！如不保存,您修改的设置将丢失");

            myFormMain.Value2 = ClassINI.GetIniKeyValue("FormMain", "string_2  ", "提示");

            myFormMain.Value3 = ClassINI.GetIniKeyValue("FormMain", "string_3  ", "请先打开或新建一个工程");

            // Value4 to Value8 are passed the same literal, but each has its own key, so they can
            // still be translated to different texts.
            myFormMain.Value4 = ClassINI.GetIniKeyValue("FormMain", "string_4  ", "关闭");

            myFormMain.Value5 = ClassINI.GetIniKeyValue("FormMain", "string_5  ", "关闭");

            myFormMain.Value6 = ClassINI.GetIniKeyValue("FormMain", "string_6  ", "关闭");

            myFormMain.Value7 = ClassINI.GetIniKeyValue("FormMain", "string_7  ", "关闭");

            myFormMain.Value8 = ClassINI.GetIniKeyValue("FormMain", "string_8  ", "关闭");

            // Value9 to Value16 carry group and tab captions such as common controls, display
            // controls, touch controls, layout and settings, read in the same one-call-per-member
            // way.
            myFormMain.Value9 = ClassINI.GetIniKeyValue("FormMain", "string_9  ", "常用控件");

            myFormMain.Value10 = ClassINI.GetIniKeyValue("FormMain", "string_10  ", "文件");

            myFormMain.Value11 = ClassINI.GetIniKeyValue("FormMain", "string_11  ", "显示控件");

            myFormMain.Value12 = ClassINI.GetIniKeyValue("FormMain", "string_12  ", "触控控件");

            myFormMain.Value13 = ClassINI.GetIniKeyValue("FormMain", "string_13  ", "显示布局");

            myFormMain.Value14 = ClassINI.GetIniKeyValue("FormMain", "string_14  ", "显示");

            myFormMain.Value15 = ClassINI.GetIniKeyValue("FormMain", "string_15  ", "设置");

            myFormMain.Value16 = ClassINI.GetIniKeyValue("FormMain", "string_16  ", "系统设置");
        }
        /// <summary>
        /// Writes the text members of myDummy from the "DummyTaskList" group, in the same
        /// one-call-per-member pattern as change_language_formmain. It writes only members of
        /// myDummy and touches no other screen.
        /// </summary>
        public void change_language_DummyTaskList()
        {

            // Here the control keys end in a single trailing space, while the string_N keys
            // further down end in two; each key must keep its exact spacing.
            myDummy.toolStripButton5 = ClassINI.GetIniKeyValue("DummyTaskList", "toolStripButton5 ", "增加");

            // Tooltip keys in this group end in _ToolTipText rather than the _Tip suffix used for
            // FormMain, and each is looked up separately from its label key.
            myDummy.toolStripButton5_ToolTipText = ClassINI.GetIniKeyValue("DummyTaskList", "toolStripButton5_ToolTipText ", "增加");

            myDummy.toolStripDropDownButton2 = ClassINI.GetIniKeyValue("DummyTaskList", "toolStripDropDownButton2 ", "删除");

            // The delete drop-down has two menu items, delete-selected and delete-all, each with
            // its own label key and its own _ToolTipText key.
            myDummy.删除ToolStripMenuItem = ClassINI.GetIniKeyValue("DummyTaskList", "删除ToolStripMenuItem ", "删除选中");

            myDummy.删除ToolStripMenuItem_ToolTipText = ClassINI.GetIniKeyValue("DummyTaskList", "删除ToolStripMenuItem_ToolTipText ", "删除选中");

            myDummy.删除所有ToolStripMenuItem = ClassINI.GetIniKeyValue("DummyTaskList", "删除所有ToolStripMenuItem ", "删除所有");

            myDummy.删除所有ToolStripMenuItem_ToolTipText = ClassINI.GetIniKeyValue("DummyTaskList", "删除所有ToolStripMenuItem_ToolTipText ", "删除所有");

            myDummy.toolStripButton6 = ClassINI.GetIniKeyValue("DummyTaskList", "toolStripButton6 ", "上移");

            myDummy.toolStripButton7 = ClassINI.GetIniKeyValue("DummyTaskList", "toolStripButton7 ", "下移");

            // Position and Column1 have member names that match their keys and look like column
            // headers, but nothing here depends on how the screen lays them out.
            myDummy.Position = ClassINI.GetIniKeyValue("DummyTaskList", "Position ", "位置");

            myDummy.Column1 = ClassINI.GetIniKeyValue("DummyTaskList", "Column1 ", "文件");

            // As on FormMain, ValueN reads key string_N; here N runs from 1 to 9, and Value4 to
            // Value9 are all passed the same literal.
            myDummy.Value1 = ClassINI.GetIniKeyValue("DummyTaskList", "string_1  ", "请先打开或新建一个工程");

            myDummy.Value2 = ClassINI.GetIniKeyValue("DummyTaskList", "string_2  ", "文件名:请指定新的文件名，以确保文件名不重复");

            myDummy.Value3 = ClassINI.GetIniKeyValue("DummyTaskList", "string_3  ", "文件重命名");

            myDummy.Value4 = ClassINI.GetIniKeyValue("DummyTaskList", "string_4  ", "关闭");

            myDummy.Value5 = ClassINI.GetIniKeyValue("DummyTaskList", "string_5  ", "关闭");

            myDummy.Value6 = ClassINI.GetIniKeyValue("DummyTaskList", "string_6  ", "关闭");

            myDummy.Value7 = ClassINI.GetIniKeyValue("DummyTaskList", "string_7  ", "关闭");

            myDummy.Value8 = ClassINI.GetIniKeyValue("DummyTaskList", "string_8  ", "关闭");

            myDummy.Value9 = ClassINI.GetIniKeyValue("DummyTaskList", "string_9  ", "关闭");
        }
        /// <summary>
        /// Writes the welcome screen's text members from a single group shared by every line, so
        /// all its keys must sit under that one group name. myWelcome must be assigned first.
        /// </summary>
        public void change_language_WelcomeForm()
        {

            // Link labels, group boxes and plain labels are all handled the same way: one key
            // named after the member, one literal, with a single trailing space in every key.
            myWelcome.linkLabel1 = ClassINI.GetIniKeyValue("DGUS_Welcome", "linkLabel1 ", "新建工程");

            myWelcome.linkLabel2 = ClassINI.GetIniKeyValue("DGUS_Welcome", "linkLabel2 ", "打开工程");

            myWelcome.groupBox2 = ClassINI.GetIniKeyValue("DGUS_Welcome", "groupBox2 ", "工程管理");

            myWelcome.linkLabel12 = ClassINI.GetIniKeyValue("DGUS_Welcome", "linkLabel12 ", "历史");

            myWelcome.groupBox3 = ClassINI.GetIniKeyValue("DGUS_Welcome", "groupBox3 ", "DGUS 配置工具");

            myWelcome.linkLabel6 = ClassINI.GetIniKeyValue("DGUS_Welcome", "linkLabel6 ", "串口下载工具");

            myWelcome.linkLabel10 = ClassINI.GetIniKeyValue("DGUS_Welcome", "linkLabel10 ", "图片转换");

            myWelcome.linkLabel3 = ClassINI.GetIniKeyValue("DGUS_Welcome", "linkLabel3 ", "Vendor ICO 生成工具");

            myWelcome.linkLabel4 = ClassINI.GetIniKeyValue("DGUS_Welcome", "linkLabel4 ", "0 号字库生成工具");

            myWelcome.linkLabel5 = ClassINI.GetIniKeyValue("DGUS_Welcome", "linkLabel5 ", "Do you know?");

            myWelcome.groupBox1 = ClassINI.GetIniKeyValue("DGUS_Welcome", "groupBox1 ", "帮助");

            // The contact link labels are read like any other text, so their shown text comes only
            // from this lookup.
            myWelcome.linkLabel9 = ClassINI.GetIniKeyValue("DGUS_Welcome", "linkLabel9 ", "免费热线 : 000-000-0000");

            myWelcome.linkLabel7 = ClassINI.GetIniKeyValue("DGUS_Welcome", "linkLabel7 ", "Web: www.vendor.example");

            // Labels in the predefined-parameters and font groups name settings fields; this
            // method sets only their captions and not the values behind them.
            myWelcome.groupBox5 = ClassINI.GetIniKeyValue("DGUS_Welcome", "groupBox5 ", "预定义参数");

            myWelcome.label1 = ClassINI.GetIniKeyValue("DGUS_Welcome", "label1 ", "每页最大配置变量数");

            myWelcome.label8 = ClassINI.GetIniKeyValue("DGUS_Welcome", "label8 ", "ICON 显示模式");

            myWelcome.CK_AutoData = ClassINI.GetIniKeyValue("DGUS_Welcome", "CK_AutoData ", "数据自动上传");

            myWelcome.groupBox4 = ClassINI.GetIniKeyValue("DGUS_Welcome", "groupBox4 ", "字体");

            myWelcome.label3 = ClassINI.GetIniKeyValue("DGUS_Welcome", "label3 ", "字体颜色(0x)");

            myWelcome.label15 = ClassINI.GetIniKeyValue("DGUS_Welcome", "label15 ", "字库位置");

            myWelcome.label11 = ClassINI.GetIniKeyValue("DGUS_Welcome", "label11 ", "字体大小");

            // TabText is written last, but its position makes no difference, since no other line
            // here reads or writes it.
            myWelcome.TabText = ClassINI.GetIniKeyValue("DGUS_Welcome", "TabText ", "欢迎使用");

        }

        /// <summary>
        /// Sets only myDesign.TabText. Its key is also TabText, as on the welcome screen, but it is
        /// looked up under a different group, so the two tabs can show different captions. myDesign
        /// must be assigned before this call.
        /// </summary>
        public void change_language_DGUSDesign()
        {
            myDesign.TabText = ClassINI.GetIniKeyValue("DGUS_Design", "TabText ", "触控及变量配置");
        }
    }
}
