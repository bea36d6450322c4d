/*
 * K_DO_RETForm is a mutable struct of seventeen public string fields, among them three groupBox
 * entries and checkNext. None has an initializer, so each starts as null.
 */
namespace JalviVan
{
    public struct K_DO_RETForm
    {
        public string label16;
        public string checkBox2;
        public string label19;
        public string button5;
        public string groupBox5;
        public string label12;
        public string label15;
        public string groupBox4;
        public string label8;
        public string label11;
        public string groupBox3;
        public string label7;
        public string label4;
        public string checkNext;
        public string label1;
        public string button1;
        public string Text;
    }
}
