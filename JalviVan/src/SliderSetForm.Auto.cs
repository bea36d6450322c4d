/*
 * SliderSetForm is a struct of twenty-seven public string fields and no methods;
 * default(SliderSetForm) leaves each one null.
 */
namespace JalviVan
{
    public struct SliderSetForm
    {
        public string label10;
        /// <summary>
        /// LableA is the only field here not named with a number; it is an ordinary string like the
        /// others.
        /// </summary>
        public string LableA;
        public string label13;
        public string label6;
        public string label4;
        public string label8;
        public string label7;
        public string label5;
        public string label14;
        public string label9;
        public string label16;
        public string label3;
        public string label2;
        public string label15;
        public string label12;
        public string Text;
        /// <summary>
        /// Three combo series follow, with two, two and three entries, then Value1 to Value4.
        /// </summary>
        public string comboBox1String_1;
        public string comboBox1String_2;
        public string comboBox2String_1;
        public string comboBox2String_2;
        public string comboBox3String_1;
        public string comboBox3String_2;
        public string comboBox3String_3;
        public string Value1;
        public string Value2;
        public string Value3;
        public string Value4;
    }
}
