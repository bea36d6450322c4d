/*
 * PreviewForm wraps a single public string, label2, which is null until assigned.
 */
namespace JalviVan
{
    public struct PreviewForm
    {
        public string label2;
    }
}
