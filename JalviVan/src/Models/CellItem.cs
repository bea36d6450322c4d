/*
 * Copies one cell from NPOI's HSSF (.xls) model into plain fields: its text, bold flag, font name,
 * whole-point size, RGB colour and alignment, plus a caller-supplied GUID string and row and
 * column ids. getFont and getGuid rebuild a drawing font and a Guid from those fields.
 */
using JalviVan.Enums;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using System;
using System.Drawing;

namespace JalviVan.Models
{
    public class CellItem : IComparable<CellItem>
    {
        public String id;
        public bool bold = false;
        public String value;
        public Color color;
        public String fontName;
        public HriAlign align = HriAlign.Left;
        public VerticalAlign verticalAlign = VerticalAlign.Up;
        public int size;
        public int rowId = 0, columnId = 0;
        public int iclId = 0;
        public CellItem()
        {
        }

        public CellItem(String guid, HSSFCell xlsCell, IFont font, int rowid, int columnid)
        {
            // The colour is resolved against the workbook's own palette, so colours the workbook
            // redefines keep their RGB.
            Console.WriteLine(string.Format("字体：{0}，大小：{1}，加粗：{2}，颜色：{3}", font.FontName, font.FontHeightInPoints, font.IsBold, font.Color));
            rowId = rowid;
            columnId = columnid;
            HSSFPalette hp = ((HSSFWorkbook)xlsCell.Sheet.Workbook).GetCustomPalette();
            HSSFColor hc = hp.GetColor(font.Color);
            // An index the palette cannot resolve gives three zero bytes, so the colour falls back
            // to opaque black.
            byte[] rgb = hc == null ? new byte[3] : hc.RGB;
            Console.WriteLine(string.Format("Red: {0}, Green: {1}, Blue: {2}",
                rgb[0], rgb[1], rgb[2]));
            this.id = guid;

            // Forcing string type lets StringCellValue be read from numeric cells too; it changes
            // the cell in the workbook.
            xlsCell.SetCellType(CellType.String);
            this.value = xlsCell.StringCellValue;
            this.bold = font.IsBold;
            this.fontName = font.FontName;
            // The cast truncates, so a 10.5-point font is stored as 10.
            size = (int)font.FontHeightInPoints;
            this.color = Color.FromArgb(255, rgb[0], rgb[1], rgb[2]);
            var horizontal = xlsCell.CellStyle.Alignment;
            var vertical = xlsCell.CellStyle.VerticalAlignment;
            // Alignments other than Center or Right, such as General, keep the Left default;
            // vertically, anything but Center or Bottom keeps Up.
            if (horizontal == HorizontalAlignment.Center)
            {
                align = HriAlign.Center;
            }
            else if (horizontal == HorizontalAlignment.Right)
            {
                align = HriAlign.Right;
            }
            if (vertical == VerticalAlignment.Center)
            {
                verticalAlign = VerticalAlign.Center;
            }
            else if (vertical == VerticalAlignment.Bottom)
            {
                verticalAlign = VerticalAlign.Bottom;
            }
        }

        public Font getFont()
        {
            FontStyle fs = FontStyle.Regular;
            if (bold)
                fs = FontStyle.Bold;
            return new Font(fontName, size, fs);
        }

        public Guid getGuid()
        {
            // Throws when id is null or not a GUID string.
            return new Guid(this.id);
        }

        /// <summary>
        /// Orders by row only, so cells in one row compare as equal whatever their column.
        /// </summary>
        int IComparable<CellItem>.CompareTo(CellItem other)
        {
            return this.rowId.CompareTo(other.rowId);
        }
    }
}
