using System;
using System.Drawing;
using System.Windows.Forms;
using JalviVan.Core;

namespace JalviVan.Controls
{
    /// <summary>
    /// The editor of one page: it holds the canvas drawArea1, sized to the page at the current
    /// zoom.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DocumentArea : UserControl
    {
        public DrawArea drawArea1;

        public DocumentArea()
        {
            drawArea1 = new DrawArea();
            Controls.Add(drawArea1);
            CenterDrawingArea();
        }

        public Document Document
        {
            get { return drawArea1.Document; }
            set
            {
                drawArea1.Document = value;
                CenterDrawingArea();
                drawArea1.Invalidate();
            }
        }

        public float Zoom
        {
            get { return drawArea1.Zoom; }
            set
            {
                drawArea1.Zoom = value;
                CenterDrawingArea();
                drawArea1.Invalidate();
            }
        }

        /// <summary>
        /// Sizes the canvas to the page at the current zoom and centres it in this control.
        /// </summary>
        public void CenterDrawingArea()
        {
            if (Document == null) return;
            drawArea1.Size = new Size((int)(Document.Width * Zoom), (int)(Document.Height * Zoom));
            drawArea1.Location = new Point(Math.Max(0, (ClientSize.Width - drawArea1.Width) / 2) + AutoScrollPosition.X,
                Math.Max(0, (ClientSize.Height - drawArea1.Height) / 2) + AutoScrollPosition.Y);
        }
    }
}
