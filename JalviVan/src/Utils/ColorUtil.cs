/*
 * Converts between System.Drawing 24-bit colors and 16-bit RGB565 values (5 red, 6 green, 5 blue
 * bits), and to and from hex text and raw bytes.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing.Imaging;
using System.Drawing;

namespace JalviVan.Utils
{
    /// <summary>
    /// RGB565 RGB888 颜色值互相转换工具类
    /// </summary>
    public class ColorUtil
    {
        /// <summary>
        /// RGB888转RGB565
        /// </summary>
        public static ushort ToRgb565(Color color)
        {
            // Drops the low bits of each channel, e.g. (255, 128, 0) gives r 31, g 32, b 0, which
            // packs to 0xF800 | 0x400 = 0xFC00.
            int r = color.R >> 3;
            int g = color.G >> 2;
            int b = color.B >> 3;

            return (ushort)((r << 11) | (g << 5) | (b));
        }

        /// <summary>
        /// RGB565 转RGB888
        /// </summary>
        public static Color FromRgb565(ushort rgb565)
        {
            int r = (rgb565 & (0x1F << 11)) >> 11;
            int g = (rgb565 & (0x3F << 5)) >> 5;
            int b = (rgb565 & (0x1F));

            // Copies each channel's top bits into the freed low bits so full scale reaches 255: r
            // 31 gives 248 | 7 = 255, and 0 stays 0.
            return Color.FromArgb((r << 3) | (r >> 2), (g << 2) | (g >> 4), (b << 3) | (b >> 2));
        }
        /// <summary>
        /// RGB565 转RGB888
        /// </summary>
        public static Color FromRgb565(String rgb565)
        {
           
            ushort val;
            // Text that is not valid hex or exceeds FFFF yields black.
            if (ushort.TryParse(rgb565, System.Globalization.NumberStyles.HexNumber,null, out val))
            {
                        return FromRgb565(val);
            }
            return Color.Black;
        
         
           
        }

        /// <summary>
        /// RGB565 序转端字，注意，序号为大序字节转小序字节
        /// </summary>
        public static byte[] ToRgb565Bytes(ushort rgb565)
        {
            // GetBytes uses the machine's byte order, so on a little-endian machine 0xF800 becomes
            // {0x00, 0xF8}.
            return BitConverter.GetBytes(rgb565);
        }

        /// <summary>
        ///  RGB888序转端字，注意，序号为大序字节转小序字节
        /// </summary>
        public static byte[] ToRgb565Bytes(Color color)
        {
            ushort rgb565 = ToRgb565(color);
            return BitConverter.GetBytes(rgb565);
        }
        /// <summary>
        /// 端字转序字
        /// </summary>
        public static string ToRgb565String(Color color)
        {
            byte[] bytes = ToRgb565Bytes(color);
            // Reversing on little-endian machines puts the high byte first, so pure red gives
            // "F800" on either byte order.
            if(BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            } 
            return BitConverter.ToString(bytes).Replace("-", "");
        }
    }
}
