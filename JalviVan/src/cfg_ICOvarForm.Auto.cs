/*
 * A plain value type whose fields are all strings, with nothing that fills or checks them, so a
 * default instance holds null in every field until it is assigned.
 */
namespace JalviVan
{
    /// <summary>
    /// Texts for the icon-variable batch window, read from the "cfg_ICOvarForm" section.
    /// </summary>
    public struct cfg_ICOvarForm
    {
        public string checkBox1;
        public string toolStripButton1;
        public string toolStripButton2;
        public string toolStripButton3;
        public string toolStripButton4;
        public string checkBox3;
        public string checkBox2;
        public string checkBox4;
        public string label8;
        public string checkBox5;
        public string button2;
        public string button1;
        public string Text;
        /// <summary>
        /// String_1 to String_17 carry only a number, so code that uses one names it exactly, and
        /// renumbering breaks those uses.
        /// </summary>
        public string String_1;
        public string String_2;
        public string String_3;
        public string String_4;
        public string String_5;
        public string String_6;
        public string String_7;
        public string String_8;
        public string String_9;
        public string String_10;
        public string String_11;
        public string String_12;
        public string String_13;
        public string String_14;
        public string String_15;
        public string String_16;
        public string String_17;
    }
}
