using System.Drawing;

namespace DaltaTo.Properties
{
    /// <summary>
    /// The program's pictures. _27 to _46 are the twenty frames of the start-up splash: their
    /// art is missing, so each is a blank placeholder. Each read gives a new bitmap, which the
    /// reader owns.
    /// </summary>
    internal static class Resources
    {
        public static Bitmap _27 => Blank();
        public static Bitmap _28 => Blank();
        public static Bitmap _29 => Blank();
        public static Bitmap _30 => Blank();
        public static Bitmap _31 => Blank();
        public static Bitmap _32 => Blank();
        public static Bitmap _33 => Blank();
        public static Bitmap _34 => Blank();
        public static Bitmap _35 => Blank();
        public static Bitmap _36 => Blank();
        public static Bitmap _37 => Blank();
        public static Bitmap _38 => Blank();
        public static Bitmap _39 => Blank();
        public static Bitmap _40 => Blank();
        public static Bitmap _41 => Blank();
        public static Bitmap _42 => Blank();
        public static Bitmap _43 => Blank();
        public static Bitmap _44 => Blank();
        public static Bitmap _45 => Blank();
        public static Bitmap _46 => Blank();

        private static Bitmap Blank()
        {
            Bitmap b = new Bitmap(400, 300);
            using (Graphics g = Graphics.FromImage(b))
                g.Clear(Color.White);
            return b;
        }
    }
}
