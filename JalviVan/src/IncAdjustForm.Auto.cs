/*
 * IncAdjustForm is a struct of twenty-six public string fields with no behaviour; a copy of it
 * carries its own set of references.
 */
namespace JalviVan
{
    public struct IncAdjustForm
    {
        public string label11;
        public string label3;
        public string label16;
        public string checkBox2;
        public string label19;
        public string button5;
        public string checkBox3;
        public string label6;
        /// <summary>
        /// radioButton4 down to radioButton1 are declared in descending order. Access is by name,
        /// so the order changes nothing for reads or writes.
        /// </summary>
        public string radioButton4;
        public string radioButton3;
        public string radioButton2;
        public string radioButton1;
        public string label9;
        public string label10;
        public string label5;
        public string label4;
        public string label1;
        public string label8;
        public string TabText;
        public string Cb_vartypeString_1;
        public string Cb_vartypeString_2;
        public string Cb_vartypeString_3;
        public string comboBox2String_1;
        public string comboBox2String_2;
        public string comboBox3String_1;
        public string comboBox3String_2;
    }
}
