/*
 * TDocumentSpaceForm is a struct of fifty-four public string fields: two labels, two checkBox
 * entries and the series Value1 to Value50. It has no methods, so each field is read and written
 * directly, and each starts as null.
 */
namespace JalviVan
{
    public struct TDocumentSpaceForm
    {
        public string label2;
        public string checkBox2;
        public string label1;
        public string checkBox1;
        /// <summary>
        /// Value1 through Value50 are fifty consecutive fields without gaps. Since they are not an
        /// array, code that needs the Nth value must name it or use reflection, and extending the
        /// series means declaring Value51 here.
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
