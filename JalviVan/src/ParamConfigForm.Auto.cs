/*
 * ParamConfigForm holds nine public string fields, including three checkBox entries and Text, each
 * null by default.
 */
namespace JalviVan
{
    public struct ParamConfigForm
    {
        public string button1;
        public string button5;
        public string label16;
        public string label19;
        public string checkBox2;
        public string checkBox1;
        public string label1;
        public string checkBox4;
        public string Text;
    }
}
