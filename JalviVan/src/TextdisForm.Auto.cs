/*
 * TextdisForm holds twenty-one public strings, ending in Cb_vartypeString_1 to _6.
 */
namespace JalviVan
{
    public struct TextdisForm
    {
        public string label3;
        public string label12;
        public string label6;
        public string label10;
        public string checkBox1;
        public string label14;
        public string label13;
        public string label18;
        public string label9;
        public string label11;
        public string label16;
        public string label7;
        public string label2;
        public string label17;
        public string Text;
        /// <summary>
        /// This series has six fields, while DataVarForm declares seven and DGUSForm five under the
        /// same prefix; each struct fixes its own count.
        /// </summary>
        public string Cb_vartypeString_1;
        public string Cb_vartypeString_2;
        public string Cb_vartypeString_3;
        public string Cb_vartypeString_4;
        public string Cb_vartypeString_5;
        public string Cb_vartypeString_6;
    }
}
