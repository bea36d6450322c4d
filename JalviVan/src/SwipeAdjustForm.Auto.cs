/*
 * SwipeAdjustForm holds nine public strings, including TabText and the two-entry series
 * comboBox2String_1 and _2, all null by default.
 */
namespace JalviVan
{
    public struct SwipeAdjustForm
    {
        public string label5;
        public string label16;
        public string label11;
        public string label17;
        public string checkBox3;
        public string label2;
        public string TabText;
        public string comboBox2String_1;
        public string comboBox2String_2;
    }
}
