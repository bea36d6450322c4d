using Excel2ICL.Utils;

namespace Excel2ICL.Models;

/// <summary>
/// One text cell of the workbook, as Form1 renders it: colours are "#AARRGGBB" or "" for unset.
/// </summary>
public class CellItem
{
    public int iclId;
    public bool hasSize;
    public string value;
    public Font font;
    public string color;
    public string backgroundColor;
    public Alignment horiAlignment;
    public Alignment verticalAlignment;
    public int width;
    public int height;
}
