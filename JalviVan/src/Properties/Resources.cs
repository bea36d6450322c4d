using System.Drawing;

namespace JalviVan.Properties
{
    /// <summary>
    /// The library's art. The toolbar images are missing: each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap zoom_in => new Bitmap(16, 16);

        internal static Bitmap zoom_out => new Bitmap(16, 16);
    }
}
