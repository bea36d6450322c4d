/*
 * DGUSForm holds forty-five public strings and has no behaviour of its own. Every field is null in
 * default(DGUSForm), so a reader must expect null for any entry left unassigned.
 */
namespace JalviVan
{
    public struct DGUSForm
    {
        public string Dis_Pass;
        public string label10;
        public string label9;
        public string label8;
        public string button1;
        public string button22;
        public string label16;
        public string checkBox2;
        public string button5;
        public string label19;
        public string checkBox1;
        public string label20;
        public string label17;
        public string checkBox3;
        public string checkNext;
        public string label21;
        public string button6;
        public string checkBox4;
        public string label26;
        public string label25;
        public string label13;
        public string label22;
        public string label2;
        public string label15;
        public string label1;
        public string label7;
        public string label6;
        public string label5;
        public string label4;
        public string label3;
        public string label11;
        public string label23;
        public string TabText;
        public string Text;
        /// <summary>
        /// Cb_vartypeString_1 to _5 form a five-field series; adding a sixth means declaring a new
        /// field, since nothing here is indexed.
        /// </summary>
        public string Cb_vartypeString_1;
        public string Cb_vartypeString_2;
        public string Cb_vartypeString_3;
        public string Cb_vartypeString_4;
        public string Cb_vartypeString_5;
        /// <summary>
        /// Cur_ColorString, comboBox1String and PositionItem each come as a pair numbered 1 and 2.
        /// </summary>
        public string Cur_ColorString_1;
        public string Cur_ColorString_2;
        public string comboBox1String_1;
        public string comboBox1String_2;
        public string PositionItem1;
        public string PositionItem2;
    }
}
