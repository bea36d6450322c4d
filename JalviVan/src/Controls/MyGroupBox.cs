/*
 * A GroupBox that paints its own frame in LineColor, with the caption drawn over the top edge.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JalviVan.Controls
{
    /// <summary>
    /// A GroupBox whose frame is drawn in LineColor.
    /// </summary>
    public class MyGroupBox : GroupBox
    {
        private Color lineColor = Color.Black;

        public Color LineColor
        {
            get { return lineColor; }
            // Invalidate makes a new colour show at once rather than at the next repaint.
            set { lineColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Size text = TextRenderer.MeasureText(Text, Font);
            // The frame's top edge sits at half the caption's height, so the line runs through the
            // middle of the text.
            int top = text.Height / 2;
            e.Graphics.Clear(BackColor);
            using (Pen pen = new Pen(lineColor))
            {
                e.Graphics.DrawRectangle(pen, 0, top, Width - 1, Height - top - 1);
            }
            using (Brush back = new SolidBrush(BackColor))
            {
                // Filling behind the caption erases the frame line there, leaving a gap for the
                // text.
                e.Graphics.FillRectangle(back, 6, 0, text.Width, text.Height);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(6, 0), ForeColor);
        }
    }
}
