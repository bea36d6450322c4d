using System.Drawing;
using System.Globalization;

namespace Excel2ICL.Utils;

public enum Alignment
{
    Left = 0,
    Center = 1,
    Right = 2,
    up = 3,
    down = 4
}

internal class Utils
{
    //Convert a hex color
    public static Color getColor(string str)
    {
        // An empty string gives opaque white; anything else is read as "#AARRGGBB", alpha first.
        if (str == "") return Color.FromArgb(255, 255, 255, 255);
        var i = 0;
        var j = 0;
        var k = 0;
        var l = 0;
        // A malformed or short string stops parsing at the first bad pair, so the pairs parsed
        // before it keep their values and the rest stay 0; for example, "#FF" gives alpha 255 and
        // zeros elsewhere.
        try
        {
            i = int.Parse(str.Substring(1, 2), NumberStyles.HexNumber);
            j = int.Parse(str.Substring(3, 2), NumberStyles.HexNumber);
            k = int.Parse(str.Substring(5, 2), NumberStyles.HexNumber);
            l = int.Parse(str.Substring(7), NumberStyles.HexNumber);
        }
        catch
        {
            // ignored
        }

        return Color.FromArgb(i, j, k, l);
    }

    //Convert a hex color
    public static Color getFontColor(string str)
    {
        // An empty string gives opaque black, the default text colour.
        if (str == "") return Color.FromArgb(255, 0, 0, 0);
        var i = 0;
        var j = 0;
        var k = 0;
        var l = 0;
        try
        {
            i = int.Parse(str.Substring(1, 2), NumberStyles.HexNumber);
            j = int.Parse(str.Substring(3, 2), NumberStyles.HexNumber);
            k = int.Parse(str.Substring(5, 2), NumberStyles.HexNumber);
            l = int.Parse(str.Substring(7), NumberStyles.HexNumber);
        }
        catch
        {
            // ignored
        }

        return Color.FromArgb(i, j, k, l);
    }

    /// <summary>
    /// Returns the number made from the leading digits, so "12_a.png" gives 12, and any name that
    /// does not start with a digit gives -1.
    /// </summary>
    public static int getId(string key)
    {
        //取前面的数字
        var charArray = key.ToCharArray();
        var str = "";
        foreach (var c in charArray)
        {
            if (!char.IsDigit(c)) break;
            str = str + c;
        }

        return str.Length <= 0 ? -1 : int.Parse(str);
    }
}
