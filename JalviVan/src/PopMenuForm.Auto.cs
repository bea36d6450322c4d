/*
 * PopMenuForm is a struct of eighteen public string fields with no methods. radioButton4 through
 * radioButton1 appear in descending order, which has no effect on access by name.
 */
namespace JalviVan
{
    public struct PopMenuForm
    {
        public string label11;
        public string label3;
        public string button1;
        public string label10;
        public string label9;
        public string button22;
        public string label8;
        public string label16;
        public string checkBox2;
        public string label19;
        public string button5;
        public string checkBox3;
        public string label6;
        public string radioButton4;
        public string radioButton3;
        public string radioButton2;
        public string radioButton1;
        public string Text;
    }
}
