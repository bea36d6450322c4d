/*
 * DragManagerForm holds fifteen public strings, closing with the numbered series comboBox1String_1
 * to _3 and comboBox2String_1 to _2. Each is null until set.
 */
namespace JalviVan
{
    public struct DragManagerForm
    {
        public string groupBox1;
        public string label1;
        public string label5;
        public string checkBox3;
        public string label9;
        public string label10;
        public string label16;
        public string label11;
        public string label17;
        public string TabText;
        public string comboBox1String_1;
        public string comboBox1String_2;
        public string comboBox1String_3;
        public string comboBox2String_1;
        public string comboBox2String_2;
    }
}
