/*
 * cfg_BaseTouchForm has sixty-two public string fields and no methods: twelve named fields
 * followed by Value1 through Value50. It has one checkbox fewer than cfg_AsciiInputForm, keeping
 * only checkBox1 and checkBox4, so the two share most names but not all.
 */
namespace JalviVan
{
    /// <summary>
    /// Like the other structs here it has no constructor, so default(cfg_BaseTouchForm) and new
    /// cfg_BaseTouchForm() both yield an instance whose sixty-two fields are all null.
    /// </summary>
    public struct cfg_BaseTouchForm
    {
        public string checkBox1;
        public string toolStripButton1;
        public string toolStripButton2;
        public string toolStripButton3;
        public string toolStripButton4;
        public string checkBox4;
        public string button3;
        public string label8;
        public string label4;
        public string button2;
        public string button1;
        public string Text;
        /// <summary>
        /// Value1 to Value50 are fifty consecutive fields; needing a fifty-first means declaring it
        /// here.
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
        public string Value10;
        public string Value11;
        public string Value12;
        public string Value13;
        public string Value14;
        public string Value15;
        public string Value16;
        public string Value17;
        public string Value18;
        public string Value19;
        public string Value20;
        public string Value21;
        public string Value22;
        public string Value23;
        public string Value24;
        public string Value25;
        public string Value26;
        public string Value27;
        public string Value28;
        public string Value29;
        public string Value30;
        public string Value31;
        public string Value32;
        public string Value33;
        public string Value34;
        public string Value35;
        public string Value36;
        public string Value37;
        public string Value38;
        public string Value39;
        public string Value40;
        public string Value41;
        public string Value42;
        public string Value43;
        public string Value44;
        public string Value45;
        public string Value46;
        public string Value47;
        public string Value48;
        public string Value49;
        public string Value50;
    }
}
