/*
 * TouchReturnForm is a struct of twenty public string fields with no methods. Among them are five
 * checkBox entries and four radioButton entries, declared from radioButton4 down to radioButton1.
 * Each is null until assigned.
 */
namespace JalviVan
{
    public struct TouchReturnForm
    {
        public string button1;
        public string button5;
        public string label11;
        public string label16;
        public string label5;
        public string label3;
        public string label19;
        public string checkBox2;
        public string checkBox1;
        public string label1;
        public string groupBox3;
        public string checkBox5;
        public string label6;
        public string radioButton4;
        public string radioButton3;
        public string radioButton2;
        public string radioButton1;
        public string checkBox3;
        public string checkBox4;
        public string Text;
    }
}
