/*
 * cfg_DisTextForm has forty public string fields: the same thirteen leading names as
 * cfg_DisDataForm, in the same order, followed by Value1 to Value27.
 */
namespace JalviVan
{
    public struct cfg_DisTextForm
    {
        public string checkBox1;
        public string toolStripButton1;
        public string toolStripButton2;
        public string toolStripButton3;
        public string toolStripButton4;
        public string checkBox4;
        public string checkBox2;
        public string checkBox3;
        public string label8;
        public string label4;
        public string button2;
        public string button1;
        public string Text;
        /// <summary>
        /// The only difference in fields from cfg_DisDataForm is the extra Value27. The types still
        /// cannot be assigned to each other, so a value has to be copied field by field.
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
    }
}
