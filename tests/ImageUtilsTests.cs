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
            Assert.Equal(new object[] { "12", true, 20, Color.FromArgb(255, 0, 0).ToArgb(), HriAlign.Right, VerticalAlign.Center },
                new object[] { cell.value, cell.bold, cell.size, cell.color.ToArgb(), cell.align, cell.verticalAlign });

            var blank = new Bitmap(200, 100);
            Bitmap drawn = ImageUtils.drawString(blank, cell);
            int left = 200, right = 0, top = 100, bottom = 0;
            for (int x = 0; x < 200; x++)
                for (int y = 0; y < 100; y++)
                    if (drawn.GetPixel(x, y).R > 128 && drawn.GetPixel(x, y).A > 128)
                    {
                        left = Math.Min(left, x); right = Math.Max(right, x);
                        top = Math.Min(top, y); bottom = Math.Max(bottom, y);
                    }
            Assert.True(left > 100 && right > 185, left + ".." + right);
            Assert.True(Math.Abs(top - (99 - bottom)) < 15, top + ".." + bottom);
            Assert.Equal(0, blank.GetPixel(190, 50).A);
        }

        [Fact]
        public void ColorUtilConvertsToAndFromRgb565()
        {
            Assert.Equal(0xF81F, ColorUtil.ToRgb565(Color.FromArgb(255, 0, 255)));
            Assert.Equal("07E0", ColorUtil.ToRgb565String(Color.FromArgb(0, 255, 0)));
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), ColorUtil.FromRgb565(0xF800).ToArgb());
            Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), ColorUtil.FromRgb565("001F").ToArgb());
            Assert.Equal(Color.Black.ToArgb(), ColorUtil.FromRgb565("xyz").ToArgb());
        }
    }
}
