using System.Windows.Forms;
using JalviVan.Controls;
using JalviVan.Objects;

namespace JalviVan.Tools
{
    /// <summary>
    /// Base of the tools that draw a new object: the new object goes to the front of the page
    /// (Items[0]) and is dragged into shape until the button is released.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public abstract class ToolObject : Tool
    {
        public Cursor Cursor { get; protected set; }

        /// <summary>
        /// The tool cursors' art is missing: every name gives the plain cross.
        /// </summary>
        protected static Cursor GetCursor(string name)
        {
            return Cursors.Cross;
        }

        protected void AddNewObject(DrawArea drawArea, DrawObject o)
        {
            drawArea.Document.Items.UnselectAll();
            drawArea.Document.Items.Add(o);
            o.SetSelectedState(true);
            drawArea.Capture = true;
            drawArea.Refresh();
        }

        public override void OnMouseUp(DrawArea drawArea, MouseEventArgs e)
        {
            DrawRectangle r = drawArea.Document.Items.Count > 0 ? drawArea.Document.Items[0] as DrawRectangle : null;
            if (r != null)
                r.Rectangle = DrawRectangle.GetNormalizedRectangle(r.Rectangle);
            drawArea.Capture = false;
            drawArea.Refresh();
        }
    }
}
