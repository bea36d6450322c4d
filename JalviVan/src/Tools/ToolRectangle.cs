/*
 * Draws a rectangle with the mouse. Pressing the mouse adds a 1×1 DrawRectangle at the cursor, and
 * dragging with the left button moves one of its handles, refreshing the area after each move.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using JalviVan.Attributes;
using JalviVan.Objects;


namespace JalviVan.Tools
{
    [ToolAtribute("画矩形", "Resources.rectangle.png", Order = 4)]
    [ComVisible(true)]
    public class ToolRectangle : ToolObject
    {
        public ToolRectangle()
        {
            Cursor = GetCursor("Rectangle");
        }

        public override void OnMouseDown(JalviVan.Controls.DrawArea drawArea, MouseEventArgs e)
        {
            AddNewObject(drawArea, new DrawRectangle(e.X, e.Y, 1, 1));
        }

        public override void OnMouseMove(JalviVan.Controls.DrawArea drawArea, MouseEventArgs e)
        {
            try
            {
                // The cursor is reapplied on every move, even without a button pressed.
                drawArea.Cursor = Cursor;
                if (e.Button == MouseButtons.Left)
                {
                    Point handlePoint = new Point(e.X, e.Y);
                    // Treats Items[0] as the rectangle being drawn and drags its handle 5 to the
                    // cursor. Any exception is caught and ignored.
                    drawArea.Document.Items[0].MoveHandleTo(handlePoint, 5);
                    drawArea.Refresh();
                }
            }
            catch
            {
            }
        }
    }
}
