/*
 * RotateadjustForm holds twenty-one public strings with no behaviour, ending in the three-field
 * series comboBox1String_1 to _3.
 */
namespace JalviVan
{
    public struct RotateadjustForm
    {
        public string label16;
        public string checkBox2;
        public string label19;
        public string button5;
        public string label12;
        public string label11;
        public string label9;
        public string label10;
        public string label8;
        public string label7;
        public string label5;
        public string label6;
        public string label4;
        public string checkNext;
        public string label1;
        /// <summary>
        /// Of the button fields only button5, button1 and button3 exist; this struct has no button2
        /// member.
        /// </summary>
        public string button1;
        public string button3;
        public string Text;
        public string comboBox1String_1;
        public string comboBox1String_2;
        public string comboBox1String_3;
    }
}
