/*
 * Only string fields and no code; a default instance holds null in every field, and the struct is
 * copied whole when it is assigned or passed by value.
 */
namespace JalviVan
{
    /// <summary>
    /// Texts for the ICO file window, read from the "frm_ICON_Sel" section.
    /// </summary>
    public struct frm_ICON_SelForm
    {
        public string toolStripButton1;
        public string tbrname;
        public string toolStripButton2;
        public string toolStripButton3;
        public string toolStripButton4;
        public string toolStripLabel1;
        public string LabToICO;
        public string tabPage1;
        public string label4;
        public string grbDataSetting;
        public string toolStripDropDownButton2;
        /// <summary>
        /// This field and the two others spelled with non-ASCII letters are valid C# identifiers,
        /// so any code that uses them must spell them exactly as they appear here.
        /// </summary>
        public string 设置选择项ToolStripMenuItem;
        public string 设置所有ToolStripMenuItem;
        public string radioButton1;
        public string lblWidth;
        public string lblHeight;
        public string radioButton2;
        public string label6;
        public string label5;
        public string label3;
        public string label2;
        public string button6;
        public string button5;
        public string button1;
        public string label1;
        public string textBox1;
        public string 位置;
        public string Column1;
        public string Column2;
        public string tabPage2;
        public string button8;
        public string button7;
        public string checkBox1;
        public string button2;
        public string button3;
        public string button4;
        public string dataGridViewTextBoxColumn1;
        public string dataGridViewTextBoxColumn2;
        public string dataGridViewTextBoxColumn3;
        public string Text;
    }
}
