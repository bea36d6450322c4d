/*
 * SwipePageForm has fifteen public string fields and no methods. Because it is a struct, passing
 * it by value hands the callee its own copy.
 */
namespace JalviVan
{
    public struct SwipePageForm
    {
        public string checkBox1;
        public string label1;
        public string button1;
        public string checkBox2;
        public string label19;
        public string button5;
        public string label16;
        public string label11;
        public string label17;
        public string checkBox3;
        public string groupBox3;
        public string label3;
        public string label2;
        public string label4;
        public string TabText;
    }
}
