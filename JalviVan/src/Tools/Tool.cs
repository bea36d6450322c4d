using System;
using System.Windows.Forms;
using JalviVan.Controls;

namespace JalviVan.Tools
{
    /// <summary>
    /// A drawing tool: DrawArea hands its mouse events to the active tool, in document
    /// coordinates.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public abstract class Tool
    {
        public virtual void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
        }

        public virtual void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
        }

        public virtual void OnMouseUp(DrawArea drawArea, MouseEventArgs e)
        {
        }

        public virtual void OnDoubleClick(DrawArea drawArea, EventArgs e)
        {
        }
    }
}
