/*
 * ImgAnimateForm holds six public strings, five labels and TabText, null by default.
 */
namespace JalviVan
{
    public struct ImgAnimateForm
    {
        public string label2;
        public string label3;
        public string label6;
        public string label5;
        public string label16;
        public string TabText;
    }
}
