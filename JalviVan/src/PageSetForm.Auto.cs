/*
 * PageSetForm holds three public strings: label1, tabPage1 and Text.
 */
namespace JalviVan
{
    public struct PageSetForm
    {
        public string label1;
        public string tabPage1;
        public string Text;
    }
}
