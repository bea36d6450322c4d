/*
 * RTCDISForm has thirty-three public string fields: checkBox1, thirty-one label fields and Text.
 * The label numbers run out of sequence, for example 2, 12, 18, 28, 29, 26. Fields are reached by
 * name, so this order does not affect any read or write, and each field is null until assigned.
 */
namespace JalviVan
{
    public struct RTCDISForm
    {
        public string checkBox1;
        public string label2;
        public string label12;
        public string label18;
        public string label28;
        public string label29;
        public string label26;
        public string label27;
        public string label24;
        public string label23;
        public string label25;
        public string label22;
        public string label20;
        public string label21;
        public string label19;
        public string label8;
        public string label32;
        public string label33;
        public string label30;
        public string label31;
        public string label6;
        public string label7;
        public string label14;
        public string label13;
        public string label10;
        public string label9;
        public string label1;
        public string label4;
        public string label11;
        public string label15;
        public string label3;
        public string label16;
        public string Text;
    }
}
