/*
 * Reads a styled NPOI xls cell into a CellItem, draws it with ImageUtils.drawString and locates
 * the result by its red pixels through RedInk; further tests cover line breaks and ColorUtil's
 * RGB565 conversions.
 */
using System;
using System.Drawing;
using JalviVan.Enums;
using JalviVan.Models;
using JalviVan.Utils;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using Xunit;

namespace Tests
{
    // An xls cell read into a CellItem and drawn into a picture; RGB565 colours.
    public class ImageUtilsTests
    {
        [Fact]
        public void CellItemReadsAnXlsCellAndDrawStringPlacesItsTextByItsAlignment()
        {
            var book = new HSSFWorkbook();
            IFont font = book.CreateFont();
            font.IsBold = true;
            font.FontHeightInPoints = 20;
            font.Color = HSSFColor.Red.Index;
            ICellStyle style = book.CreateCellStyle();
            style.Alignment = HorizontalAlignment.Right;
            style.VerticalAlignment = VerticalAlignment.Center;
            ICell xls = book.CreateSheet().CreateRow(0).CreateCell(0);
            xls.SetCellValue(12);
            xls.CellStyle = style;

            var cell = new CellItem(Guid.NewGuid().ToString(), (HSSFCell)xls, font, 0, 0);
            // The numeric 12 comes back as the text "12", and the palette's red index as 255, 0,
            // 0.
            Assert.Equal(new object[] { "12", true, 20, Color.FromArgb(255, 0, 0).ToArgb(), HriAlign.Right, VerticalAlign.Center },
                new object[] { cell.value, cell.bold, cell.size, cell.color.ToArgb(), cell.align, cell.verticalAlign });

            var blank = new Bitmap(200, 100);
            Rectangle text = RedInk(ImageUtils.drawString(blank, cell));
            // Right alignment puts the ink past x = 185 of 200; vertical centring keeps the gap
            // above, Top, within 15 pixels of the gap below, 99 - Bottom.
            Assert.True(text.Left > 100 && text.Right > 185, text.ToString());
            Assert.True(Math.Abs(text.Top - (99 - text.Bottom)) < 15, text.ToString());
            // The bitmap passed in must still be fully transparent at (190, 50).
            Assert.Equal(0, blank.GetPixel(190, 50).A);
        }

        [Fact]
        public void DrawStringTakesACrLfAsOneLineBreak()
        {
            var cell = new CellItem { value = "1\n2", fontName = "Arial", size = 20, color = Color.Red, verticalAlign = VerticalAlign.Center };
            Rectangle lf = RedInk(ImageUtils.drawString(new Bitmap(200, 150), cell));
            cell.value = "1\r\n2";
            // A CR LF pair must give exactly the same ink box as a lone LF, so the CR adds no
            // extra line.
            Assert.Equal(lf, RedInk(ImageUtils.drawString(new Bitmap(200, 150), cell)));
        }

        /// <summary>
        /// The box around the red pixels; Right and Bottom are the last column and row with one.
        /// </summary>
        static Rectangle RedInk(Bitmap drawn)
        {
            // The bounds start inverted, so the first red pixel sets all four; with no red pixel
            // at all the result has negative size.
            int left = drawn.Width, right = 0, top = drawn.Height, bottom = 0;
            for (int x = 0; x < drawn.Width; x++)
                for (int y = 0; y < drawn.Height; y++)
                    if (drawn.GetPixel(x, y).R > 128 && drawn.GetPixel(x, y).A > 128)
                    {
                        left = Math.Min(left, x); right = Math.Max(right, x);
                        top = Math.Min(top, y); bottom = Math.Max(bottom, y);
                    }
            return Rectangle.FromLTRB(left, top, right, bottom);
        }

        [Fact]
        public void ColorUtilConvertsToAndFromRgb565()
        {
            // RGB565 keeps 5 bits of red, 6 of green and 5 of blue: magenta gives 0x1F << 11 |
            // 0x1F = 0xF81F, and full green gives 0x3F << 5 = 0x07E0, written as four hex digits.
            Assert.Equal(0xF81F, ColorUtil.ToRgb565(Color.FromArgb(255, 0, 255)));
            Assert.Equal("07E0", ColorUtil.ToRgb565String(Color.FromArgb(0, 255, 0)));
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), ColorUtil.FromRgb565(0xF800).ToArgb());
            Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), ColorUtil.FromRgb565("001F").ToArgb());
            // A string that is not hex gives black.
            Assert.Equal(Color.Black.ToArgb(), ColorUtil.FromRgb565("xyz").ToArgb());
        }
    }
}
