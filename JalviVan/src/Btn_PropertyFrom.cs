/*
 * Btn_PropertyFrom is a struct of fifty-nine public string fields with no methods, constructors or
 * validation. As a value type, assigning an instance or passing it by value copies all fifty-nine
 * references, so edits made on the copy never reach the original.
 */
namespace JalviVan
{
    public struct Btn_PropertyFrom
    {
        public string label2;
        /// <summary>
        /// ComboBox1String_1 to ComboBox1String_3 are three fields, not an array, so their count is
        /// fixed here and code must name each one.
        /// </summary>
        public string ComboBox1String_1;
        public string ComboBox1String_2;
        public string ComboBox1String_3;
        public string checkBox3;
        public string checkBox1;
        public string groupBox1;
        public string button1;
        public string label3;
        public string label1;
        public string groupBox3;
        public string button7;
        public string button6;
        public string button4;
        public string button3;
        public string button8;
        public string groupBox2;
        public string label8;
        public string label7;
        public string label6;
        public string label5;
        public string checkBox2;
        public string groupBox4;
        public string button5;
        public string label9;
        /// <summary>
        /// The second numbered series runs from ComboBox2String_1 through ComboBox2String_23,
        /// twenty-three fields declared in ascending order.
        /// </summary>
        public string ComboBox2String_1;
        public string ComboBox2String_2;
        public string ComboBox2String_3;
        public string ComboBox2String_4;
        public string ComboBox2String_5;
        public string ComboBox2String_6;
        public string ComboBox2String_7;
        public string ComboBox2String_8;
        public string ComboBox2String_9;
        public string ComboBox2String_10;
        public string ComboBox2String_11;
        public string ComboBox2String_12;
        public string ComboBox2String_13;
        public string ComboBox2String_14;
        public string ComboBox2String_15;
        public string ComboBox2String_16;
        public string ComboBox2String_17;
        public string ComboBox2String_18;
        public string ComboBox2String_19;
        public string ComboBox2String_20;
        public string ComboBox2String_21;
        public string ComboBox2String_22;
        public string ComboBox2String_23;
        public string button2;
        public string TabText;
        /// <summary>
        /// Value1 to Value9 close the struct; like the other fields, each starts as null in a
        /// default instance.
        /// </summary>
        public string Value1;
        public string Value2;
        public string Value3;
        public string Value4;
        public string Value5;
        public string Value6;
        public string Value7;
        public string Value8;
        public string Value9;
    }
}
