/*
 * NewDocumentForm holds nine public strings, ending with btOk and btCancel; each is null until
 * assigned.
 */
namespace JalviVan
{
    public struct NewDocumentForm
    {
        public string groupBox2;
        public string label7;
        public string label4;
        public string groupBox4;
        public string label6;
        public string label5;
        public string Text;
        public string btOk;
        public string btCancel;
    }
}
