/*
 * QRCodeForm holds five public strings: four labels and Text.
 */
namespace JalviVan
{
    public struct QRCodeForm
    {
        public string label8;
        public string label2;
        public string label4;
        public string label16;
        public string Text;
    }
}
