/*
 * TextInputForm has thirty-five public string fields and no behaviour; a default instance holds
 * null in each.
 */
namespace JalviVan
{
    public struct TextInputForm
    {
        public string label4;
        public string button1;
        public string label10;
        public string label9;
        public string button22;
        public string label8;
        public string label16;
        public string button3;
        public string checkBox2;
        public string button5;
        public string label19;
        public string checkBox3;
        public string checkBox1;
        public string checkNext;
        public string label17;
        public string button6;
        public string label22;
        public string label20;
        public string label3;
        public string label15;
        public string label1;
        public string label7;
        public string label6;
        public string label5;
        public string label11;
        public string label2;
        public string Text;
        /// <summary>
        /// Cur_ColorString, comboBox1String, comboBox2String and PositionItem come as four pairs
        /// numbered 1 and 2. The same Cur_ColorString and PositionItem pairs also appear in
        /// DGUSForm, but the two structs are distinct types, so values move between them only field
        /// by field.
        /// </summary>
        public string Cur_ColorString_1;
        public string Cur_ColorString_2;
        public string comboBox1String_1;
        public string comboBox1String_2;
        public string comboBox2String_1;
        public string comboBox2String_2;
        public string PositionItem1;
        public string PositionItem2;
    }
}
