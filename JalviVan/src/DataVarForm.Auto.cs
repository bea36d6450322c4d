/*
 * DataVarForm packs twenty-six public string fields into one mutable struct. Copying it copies
 * every reference, and a default instance leaves all of them null.
 */
namespace JalviVan
{
    public struct DataVarForm
    {
        public string label14;
        public string label3;
        public string label13;
        public string label9;
        public string label12;
        public string label11;
        public string label15;
        public string label7;
        public string label8;
        public string label10;
        public string label2;
        public string label4;
        public string label16;
        public string label17;
        public string TabText;
        public string Text;
        /// <summary>
        /// Two numbered series follow, comboBox1String_1 to _3 and Cb_vartypeString_1 to _7, ten
        /// fields in all.
        /// </summary>
        public string comboBox1String_1;
        public string comboBox1String_2;
        public string comboBox1String_3;
        public string Cb_vartypeString_1;
        public string Cb_vartypeString_2;
        public string Cb_vartypeString_3;
        public string Cb_vartypeString_4;
        public string Cb_vartypeString_5;
        public string Cb_vartypeString_6;
        public string Cb_vartypeString_7;
    }
}
