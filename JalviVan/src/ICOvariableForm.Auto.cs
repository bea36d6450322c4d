/*
 * ICOvariableForm has thirteen public string fields: ten labels, Text, and comboBox1String_1 and
 * _2, all null in a default instance.
 */
namespace JalviVan
{
    public struct ICOvariableForm
    {
        public string label9;
        public string label16;
        public string label8;
        public string label7;
        public string label5;
        public string label6;
        public string label4;
        public string label3;
        public string label2;
        public string label19;
        public string Text;
        public string comboBox1String_1;
        public string comboBox1String_2;
    }
}
