/*
 * DummyTaskListForm is a struct of twenty public string fields with no behaviour.
 */
namespace JalviVan
{
    public struct DummyTaskListForm
    {
        public string toolStripButton5;
        public string toolStripButton5_ToolTipText;
        public string toolStripDropDownButton2;
        /// <summary>
        /// Some identifiers here use non-ASCII letters, which C# accepts; any lookup by name must
        /// match them exactly.
        /// </summary>
        public string 删除ToolStripMenuItem;
        public string 删除ToolStripMenuItem_ToolTipText;
        public string 删除所有ToolStripMenuItem;
        public string 删除所有ToolStripMenuItem_ToolTipText;
        public string toolStripButton6;
        public string toolStripButton7;
        public string Position;
        public string Column1;
        /// <summary>
        /// Value1 to Value9 are nine independent fields, null by default.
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
    }
}
