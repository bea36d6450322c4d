/*
 * ZonescrollingForm holds twelve public strings, the last four forming the series
 * comboBox2String_1 to _4; a default instance holds null in each.
 */
namespace JalviVan
{
    public struct ZonescrollingForm
    {
        public string label1;
        public string label5;
        public string groupBox1;
        public string label8;
        public string label2;
        public string label4;
        public string label16;
        public string TabText;
        public string comboBox2String_1;
        public string comboBox2String_2;
        public string comboBox2String_3;
        public string comboBox2String_4;
    }
}
