/*
 * Holds strings alone, with no methods or checks; every field stays null in a default instance, so
 * code that reads a field before it is set gets null.
 */
namespace JalviVan
{
    /// <summary>
    /// Texts for the pop-up menu batch window, read from the "cfg_PopMenuForm" section.
    /// </summary>
    public struct cfg_PopMenuForm
    {
        /// <summary>
        /// The same control names appear in cfg_IncAdjustmentForm, but the two structs are separate
        /// types, so a value set in one never shows in the other.
        /// </summary>
        public string checkBox4;
        public string toolStripButton1;
        public string toolStripButton2;
        public string toolStripButton3;
        public string toolStripButton4;
        public string checkBox1;
        public string checkBox2;
        public string label6;
        public string label8;
        public string radioButton4;
        public string radioButton3;
        public string radioButton2;
        public string radioButton1;
        public string button2;
        public string button1;
        public string Text;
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
    }
}
