/*
 * Provides static bitmap helpers that crop a region and draw a cell's text onto a copy of an
 * image. Cut clamps the requested rectangle to the source and returns null instead of throwing.
 * Both drawString overloads measure text with the cell's font, place it by the cell's horizontal
 * and vertical alignment and leave the input bitmap unchanged. The multi-line overload uses
 * getMaxStrIndex to choose the line that sets the block's width and line height.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using JalviVan.Models;
using JalviVan.Enums;

namespace JalviVan.Utils
{
    public class ImageUtils
    {
        /// <summary>
        /// A null bitmap, or a start at or past the right or bottom edge, returns null. An
        /// oversized area is clipped: on a 100x50 image, start (80,10) with size 40x60 gives a
        /// 20x40 result.
        /// </summary>
        public static Bitmap Cut(Bitmap b, int StartX, int StartY, int iWidth, int iHeight)
        {
            if (b == null)
            {
                return null;
            }
            int w = b.Width;
            int h = b.Height;
            if (StartX >= w || StartY >= h)
            {
                return null;
            }
            if (StartX + iWidth > w)
            {
                iWidth = w - StartX;
            }
            if (StartY + iHeight > h)
            {
                iHeight = h - StartY;
            }
            // Any failure while building the result, such as a zero or negative size, returns
            // null.
            try
            {
                Bitmap bmpOut = new Bitmap(iWidth, iHeight, PixelFormat.Format24bppRgb);
                Graphics g = Graphics.FromImage(bmpOut);
                g.DrawImage(b, new Rectangle(0, 0, iWidth, iHeight), new Rectangle(StartX, StartY, iWidth, iHeight), GraphicsUnit.Pixel);
                g.Dispose();
                return bmpOut;
            }
            catch
            {
                return null;
            }
        }

        public static Bitmap drawString(Bitmap map, CellItem cell)
        {
            // A CRLF pair, a lone CR and a lone LF each end one line.
            string[] strs = cell.value.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
            // Trimming before measuring means leading and trailing spaces affect neither width nor
            // placement.
            for (int i = 0; i < strs.Length; i++)
            {
                strs[i] = strs[i].Trim();
            }
            // The longest line is chosen by character count, not by drawn width, and its height is
            // the step between all lines.
            int index = getMaxStrIndex(strs);

            Bitmap origMap = new Bitmap(map);//复制原图到新图 

            using (Graphics g = Graphics.FromImage(origMap))
            using (Font font = cell.getFont())
            using (SolidBrush brush = new SolidBrush(cell.color))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                SizeF longest = g.MeasureString(strs[index], font);
                for (int i = 0; i < strs.Length; i++)
                {                    
                    // The longest line starts at the block's left edge: with a map width of 200
                    // and a longest width of 120, Center gives x 40 and Right gives x 80.
                    if (i == index)
                    {
                        float x_0 = 0;
                        if (cell.align == HriAlign.Center)
                        {
                            x_0 = (origMap.Width - longest.Width) / 2;
                        }
                        else if (cell.align == HriAlign.Right)
                        {
                            x_0 = origMap.Width - longest.Width;
                        }

                        float y_0 = 0;
                        if (cell.verticalAlign == VerticalAlign.Center)
                        {
                            // The block height is line count times the longest line's height: a
                            // height of 100 with 3 lines of 20 gives y_0 20 for Center and 40 for
                            // Bottom.
                            y_0 = (origMap.Height - longest.Height * strs.Length) / 2;
                        }
                        else if (cell.verticalAlign == VerticalAlign.Bottom)
                        {
                            y_0 = (origMap.Height - longest.Height * strs.Length);
                        }
                        float y = y_0 + i * longest.Height;
                        g.DrawString(strs[i], font, brush, x_0, y);
                    }
                    else
                    {
                        SizeF size_i = g.MeasureString(strs[i], font);

                        // Shorter lines are centred inside the longest line's width and then
                        // shifted with the block: a 60-wide line in a 120-wide block on a 200-wide
                        // map sits at 30 for Left, 70 for Center and 110 for Right.
                        float x_0 = (longest.Width - size_i.Width) / 2;
                        if (cell.align == HriAlign.Center)
                        {
                            x_0 = (longest.Width - size_i.Width) / 2 + (origMap.Width - longest.Width) / 2;
                        }
                        else if (cell.align == HriAlign.Right)
                        {
                            x_0 = (longest.Width - size_i.Width) / 2 + (origMap.Width - longest.Width);
                        }

                        float y_0 = 0;
                        if (cell.verticalAlign == VerticalAlign.Center)
                        {
                            y_0 = (origMap.Height - longest.Height * strs.Length) / 2;
                        }
                        else if (cell.verticalAlign == VerticalAlign.Bottom)
                        {
                            y_0 = (origMap.Height - longest.Height * strs.Length);
                        }
                        float y_add = i * longest.Height;

                        g.DrawString(strs[i], font, brush, x_0, y_0 + y_add);
                    }
                }
            }
            return origMap;
        }

        /// <summary>
        /// On a tie the earlier line wins, because only a strictly longer line replaces it; Split
        /// always returns at least one element, so strs[0] exists.
        /// </summary>
        private static int getMaxStrIndex(string[] strs)
        {
            int idx = 0;
            int maxLen = strs[0].Length;
            for (int i = 1; i < strs.Length; i++)
            {
                if (strs[i].Length > maxLen)
                {
                    maxLen = strs[i].Length;
                    idx = i;
                }
            }
            return idx;
        }

        /// <summary>
        /// The whole value is measured as one block, line breaks included, and aligned against the
        /// bitmap the way the longest line is in the other overload.
        /// </summary>
        public static Bitmap drawString(Bitmap map, CellItem cell, string value)
        {
            Bitmap origMap = new Bitmap(map);//复制原图到新图 


            using (Graphics g = Graphics.FromImage(origMap))
            using (Font font = cell.getFont())
            using (SolidBrush brush = new SolidBrush(cell.color))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                SizeF textSize = g.MeasureString(value, font);

                float x_0 = 0;
                if (cell.align == HriAlign.Center)
                {
                    x_0 = (origMap.Width - textSize.Width) / 2;
                }
                else if (cell.align == HriAlign.Right)
                {
                    x_0 = origMap.Width - textSize.Width;
                }

                float y_0 = 0;
                if (cell.verticalAlign == VerticalAlign.Center)
                {
                    y_0 = (origMap.Height - textSize.Height) / 2;
                }
                else if (cell.verticalAlign == VerticalAlign.Bottom)
                {
                    y_0 = (origMap.Height - textSize.Height);
                }

                g.DrawString(value, font, brush, x_0, y_0);
            }
            return origMap;
        }


    }
}
