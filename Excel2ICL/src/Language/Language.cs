/*
 * Holds the user-facing text strings; each subclass fills all five properties in its constructor.
 */
namespace Excel2ICL.Language;

public class Language
{
    public string Title { get; set; }
    public string btnExcel { get; set; }
    public string btnICL { get; set; }
    public string lblExcel { get; set; }
    public string tipA1Format { get; set; }
}
