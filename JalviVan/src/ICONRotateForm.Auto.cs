/*
 * ICONRotateForm holds twenty-one public strings: fourteen label fields, button2, TabText, and the
 * series comboBox1String_1 to _2 and comboBox2String_1 to _3.
 */
namespace JalviVan
{
    public struct ICONRotateForm
    {
        public string label6;
        public string label17;
        public string button2;
        public string label13;
        public string label14;
        public string label9;
        public string label12;
        public string label2;
        public string label15;
        public string label4;
        public string label7;
        public string label16;
        public string label19;
        public string label3;
        public string label8;
        public string TabText;
        /// <summary>
        /// Both combo series are fixed in length by their declarations, and every field is null
        /// until assigned.
        /// </summary>
        public string comboBox1String_1;
        public string comboBox1String_2;
        public string comboBox2String_1;
        public string comboBox2String_2;
        public string comboBox2String_3;
    }
}
