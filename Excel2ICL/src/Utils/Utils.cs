/*
 * Parses hex ARGB color strings that start with one leading character into Color values, and reads
 * a file name's leading digits as an integer id.
 */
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
    public static Color getBackgroundColor(string str)
    {
        // Empty input gives opaque white. Null falls through, throws inside the try, and ends as
        // transparent black.
        if (str == "") return Color.FromArgb(255, 255, 255, 255);
        var alpha = 0;
        var red = 0;
        var green = 0;
        var blue = 0;
        try
        {
            // Skips the first character, so "#FF102030" gives alpha 255, red 16, green 32 and blue
            // 48. Blue takes the rest of the string.
            alpha = int.Parse(str.Substring(1, 2), NumberStyles.HexNumber);
            red = int.Parse(str.Substring(3, 2), NumberStyles.HexNumber);
            green = int.Parse(str.Substring(5, 2), NumberStyles.HexNumber);
            blue = int.Parse(str.Substring(7), NumberStyles.HexNumber);
        }
        catch
        {
            // ignored
        }

        // A failed parse keeps the components already read and leaves the rest 0, so "#FF" gives
        // opaque black.
        return Color.FromArgb(alpha, red, green, blue);
    }

    //Convert a hex color
    public static Color getFontColor(string str)
    {
        // Parses the same way as getBackgroundColor; only the empty-string default differs, giving
        // opaque black.
        if (str == "") return Color.FromArgb(255, 0, 0, 0);
        var alpha = 0;
        var red = 0;
        var green = 0;
        var blue = 0;
        try
        {
            alpha = int.Parse(str.Substring(1, 2), NumberStyles.HexNumber);
            red = int.Parse(str.Substring(3, 2), NumberStyles.HexNumber);
            green = int.Parse(str.Substring(5, 2), NumberStyles.HexNumber);
            blue = int.Parse(str.Substring(7), NumberStyles.HexNumber);
        }
        catch
        {
            // ignored
        }

        return Color.FromArgb(alpha, red, green, blue);
    }

    public static int getId(string fileName)
    {
        //取前面的数字
        var charArray = fileName.ToCharArray();
        var digits = "";
        foreach (var c in charArray)
        {
            if (!char.IsDigit(c)) break;
            digits = digits + c;
        }

        // Stops at the first non-digit, so "12abc.png" gives 12, and a name not starting with a
        // digit gives -1.
        return digits.Length <= 0 ? -1 : int.Parse(digits);
    }
}
