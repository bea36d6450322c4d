/*
 * FormMain is the largest struct in this set, with one hundred sixty-nine public string fields and
 * no methods. Many entries come in pairs in which a name ending in _Tip sits right after its base
 * field, such as toolStripButton49 and toolStripButton49_Tip. Because FormMain is a value type,
 * each copy carries all 169 references, and changes to a copy do not flow back to the original.
 */
namespace JalviVan
{
    /// <summary>
    /// The struct has no constructor of its own, so new FormMain() and default(FormMain) give the
    /// same all-null instance.
    /// </summary>
    public struct FormMain
    {
        public string tNew;
        public string tOpen;
        public string tSave;
        public string tSaveAs;
        public string tClose;
        public string toolStripButton49;
        /// <summary>
        /// Twenty-four fields end in _Tip, yet not every field has one. toolStripButton40,
        /// toolStripButton6, TmpHeight and TmpUndo, among others, stand alone, so code that pairs
        /// names must not assume a partner exists.
        /// </summary>
        public string toolStripButton49_Tip;
        public string toolStripButton50;
        public string toolStripButton50_Tip;
        public string toolStripButton40;
        public string toolStripButton1;
        public string toolStripButton1_Tip;
        public string toolStripButton2;
        public string toolStripButton2_Tip;
        public string toolStripButton3;
        public string toolStripButton3_Tip;
        public string toolStripButton4;
        public string toolStripButton4_Tip;
        public string toolStripButton5;
        public string toolStripButton5_Tip;
        public string toolStripButton6;
        public string tHelp;
        public string toolStripLabel1;
        /// <summary>
        /// ComboBox1String_1 through ComboBox1String_21 are twenty-one consecutive fields. Their
        /// count is fixed by these declarations, so supporting another entry means adding
        /// ComboBox1String_22 here.
        /// </summary>
        public string ComboBox1String_1;
        public string ComboBox1String_2;
        public string ComboBox1String_3;
        public string ComboBox1String_4;
        public string ComboBox1String_5;
        public string ComboBox1String_6;
        public string ComboBox1String_7;
        public string ComboBox1String_8;
        public string ComboBox1String_9;
        public string ComboBox1String_10;
        public string ComboBox1String_11;
        public string ComboBox1String_12;
        public string ComboBox1String_13;
        public string ComboBox1String_14;
        public string ComboBox1String_15;
        public string ComboBox1String_16;
        public string ComboBox1String_17;
        public string ComboBox1String_18;
        public string ComboBox1String_19;
        public string ComboBox1String_20;
        public string ComboBox1String_21;
        public string toolStripButton35;
        public string toolStripButton35_Tip;
        public string toolStripButton36;
        public string toolStripButton36_Tip;
        /// <summary>
        /// From here the toolStripButton numbers jump around, for example 9, 10, 11, 13, 15, 16,
        /// then 26, 33 and 7. Members are reached by name, so this order does not change any read
        /// or write.
        /// </summary>
        public string toolStripButton9;
        public string toolStripButton10;
        public string toolStripButton11;
        public string toolStripButton13;
        public string toolStripButton15;
        public string toolStripButton16;
        public string toolStripButton26;
        public string toolStripButton33;
        public string toolStripButton7;
        public string toolStripButton41;
        public string toolStripButton38;
        public string toolStripButton42;
        public string toolStripButton45;
        public string toolStripButton46;
        public string toolStripButton17;
        public string toolStripButton18;
        public string toolStripButton19;
        public string toolStripButton20;
        public string toolStripButton21;
        public string toolStripButton22;
        public string toolStripButton43;
        public string toolStripButton43_Tip;
        public string toolStripButton23;
        public string toolStripButton24;
        public string toolStripButton37;
        public string toolStripButton27;
        public string toolStripButton25;
        public string toolStripButton44;
        public string toolStripButton44_Tip;
        public string toolStripButton28;
        public string toolStripButton30;
        public string toolStripButton29;
        public string toolStripButton31;
        public string toolStripButton39;
        public string toolStripButton39_Tip;
        public string toolStripButton47;
        public string toolStripButton48;
        /// <summary>
        /// The Tmp-prefixed fields, from TmpLeft to TmpBringToFront, are interleaved with
        /// toolStripButton32, 8, 34, 12 and 14 rather than grouped apart.
        /// </summary>
        public string TmpLeft;
        public string TmpLeft_Tip;
        public string toolStripButton32;
        public string toolStripButton32_Tip;
        public string toolStripButton8;
        public string toolStripButton8_Tip;
        public string TmpTop;
        public string TmpTop_Tip;
        public string toolStripButton34;
        public string toolStripButton12;
        public string toolStripButton14;
        public string TmpWidth;
        public string TmpWidth_Tip;
        public string TmpHeight;
        public string TmpCopy;
        public string TmpCopy_Tip;
        public string TmpPaste;
        public string TmpPaste_Tip;
        public string TmpDel;
        public string TmpDel_Tip;
        public string TmpUndo;
        public string TmpZoomIn;
        public string TmpZoomIn_Tip;
        public string TmpZoomOut;
        public string TmpZoomOut_Tip;
        public string TmpSendToBack;
        public string TmpSendToBack_Tip;
        public string TmpBringToFront;
        public string TmpBringToFront_Tip;
        /// <summary>
        /// button1, statusStrip1, contextMenuStrip1 and menuStrip1 follow the tool strip entries;
        /// each is one string like the rest, with no nested structure.
        /// </summary>
        public string button1;
        public string statusStrip1;
        public string tStatuslab;
        public string contextMenuStrip1;
        public string toolStripMenuItem1;
        public string openOToolStripMenuItem;
        public string saveSToolStripMenuItem;
        public string saveAToolStripMenuItem;
        public string closeCToolStripMenuItem;
        public string menuStrip1;
        public string toolStripMenuItem2;
        public string wwToolStripMenuItem;
        /// <summary>
        /// Several menu-item names from here on use non-ASCII letters. C# allows these identifiers,
        /// and any code that finds fields by name must use the exact characters.
        /// </summary>
        public string 打开ToolStripMenuItem;
        public string 保存ToolStripMenuItem;
        public string 另存为AToolStripMenuItem;
        public string 关闭ToolStripMenuItem;
        public string toolStripMenuItem3;
        public string wwwToolStripMenuItem;
        public string sssToolStripMenuItem;
        public string ssToolStripMenuItem;
        public string 等宽ToolStripMenuItem;
        public string 拷贝CToolStripMenuItem;
        public string 复制VToolStripMenuItem;
        public string 放大ToolStripMenuItem;
        public string 缩小ToolStripMenuItem;
        public string 工程ToolStripMenuItem;
        public string 分辨率设置ToolStripMenuItem;
        public string 编译ToolStripMenuItem;
        public string 导入ToolStripMenuItem;
        public string 变量查看ToolStripMenuItem;
        public string 变量导出为ExcelEToolStripMenuItem;
        public string 下载ToolStripMenuItem;
        public string 配置文件下载ToolStripMenuItem;
        public string 号字库生成ToolStripMenuItem;
        public string iCO生成ToolStripMenuItem;
        public string 图片转换ToolStripMenuItem;
        /// <summary>
        /// 关闭ToolStripMenuItem1 is a separate field from 关闭ToolStripMenuItem declared above. The
        /// trailing digit keeps the two names distinct, since a struct cannot declare the same
        /// field name twice.
        /// </summary>
        public string 关闭ToolStripMenuItem1;
        /// <summary>
        /// Value1 to Value18 end the struct as eighteen separate fields, each null in a default
        /// instance. They cannot be indexed, so code that needs all eighteen must list them.
        /// </summary>
        public string Value1;
        public string Value2;
        public string Value3;
        public string Value4;
        public string Value5;
        public string Value6;
        public string Value7;
        public string Value8;
        public string Value9;
        public string Value10;
        public string Value11;
        public string Value12;
        public string Value13;
        public string Value14;
        public string Value15;
        public string Value16;
        public string Value17;
        public string Value18;
    }
}
