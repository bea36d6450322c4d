/*
 * DGUSDesign holds a single public string field, TabText, which is null until assigned.
 */
namespace JalviVan
{
    public struct DGUSDesign
    {
        public string TabText;
    }
}
