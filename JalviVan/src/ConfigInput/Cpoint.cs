using System;

namespace JalviVan.ConfigInput
{
    /// <summary>
    /// A position on the screen in pixels, as the display records pack it (two 16-bit values).
    /// </summary>
    [Serializable]
    public struct Cpoint
    {
        public ushort X;
        public ushort Y;
    }
}
