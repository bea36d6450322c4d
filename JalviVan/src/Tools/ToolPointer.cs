/*
 * Runs one press, drag and release across three calls that share the private fields. OnMouseDown
 * picks a mode, trying a selected object's handle first, then an object's body, then empty space,
 * and stores the start point and, unless it is a net, a copy of the items. OnMouseMove applies
 * that mode while the left button is held. OnMouseUp finishes the mode, records history and resets
 * the fields. The calls must come in that order, since Size mode on a move uses the object that
 * OnMouseDown stored.
 */
using System.Drawing;
using System.Windows.Forms;
using JalviVan.Controls;
using JalviVan.Objects;

namespace JalviVan.Tools
{
    /// <summary>
    /// The canvas's default tool. A press on a selected object's handle resizes that object; a
    /// press on an object selects it (Ctrl or Shift adds it to the selection) and a drag moves
    /// the selection; a press on empty space starts a net that selects what it touches. Only the
    /// objects that the pages show are hit. A drag that moves or sizes keeps the page's items from
    /// before it in the document's history.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class ToolPointer : Tool
    {
        private enum SelectionMode
        {
            None,
            NetSelection,
            Move,
            Size
        }

        private SelectionMode selectMode = SelectionMode.None;
        private DrawObject resizedObject;
        private int resizedObjectHandle;
        private Point startPoint;
        private Point lastPoint;
        private GraphicsList before;

        public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
            GraphicsList items = drawArea.Document.Items;
            Point point = new Point(e.X, e.Y);
            // Read from Control.ModifierKeys at the press, so Ctrl or Shift counts only when the
            // button goes down.
            bool adding = (Control.ModifierKeys & (Keys.Control | Keys.Shift)) != 0;
            selectMode = SelectionMode.None;
            foreach (DrawObject o in items)
            {
                // A positive HitTest result is a handle number and 0 is a hit on the body; only
                // selected, shown objects offer handles, and the first one in list order wins.
                int handle = o.Selected && GraphicsList.IsShown(o) ? o.HitTest(point) : -1;
                if (handle > 0)
                {
                    selectMode = SelectionMode.Size;
                    resizedObject = o;
                    resizedObjectHandle = handle;
                    items.UnselectAll();
                    o.SetSelectedState(true);
                    break;
                }
            }
            if (selectMode == SelectionMode.None)
            {
                foreach (DrawObject o in items)
                {
                    if (GraphicsList.IsShown(o) && o.HitTest(point) == 0)
                    {
                        selectMode = SelectionMode.Move;
                        // Pressing an object that is already selected keeps the others, so with
                        // three selected the drag moves all three.
                        if (!o.Selected && !adding)
                            items.UnselectAll();
                        o.SetSelectedState(true);
                        break;
                    }
                }
            }
            if (selectMode == SelectionMode.None)
            {
                if (!adding)
                    items.UnselectAll();
                selectMode = SelectionMode.NetSelection;
                drawArea.DrawNetRectangle = true;
                drawArea.NetRectangle = new Rectangle(point, Size.Empty);
            }
            startPoint = point;
            lastPoint = point;
            // A net changes only the selection, so it gets no copy; OnMouseUp then sees null and
            // records nothing.
            before = selectMode == SelectionMode.NetSelection ? null : JalviVan.Core.ItemsHistory.Copy(items);
            // Capture keeps move and up events coming while the pointer is outside the canvas.
            drawArea.Capture = true;
            drawArea.Refresh();
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            Point point = new Point(e.X, e.Y);
            // Without the left button the mode is not applied and lastPoint stays where it was.
            if (e.Button != MouseButtons.Left)
            {
                drawArea.Cursor = Cursors.Default;
                return;
            }
            switch (selectMode)
            {
                case SelectionMode.Size:
                    resizedObject.MoveHandleTo(point, resizedObjectHandle);
                    break;
                case SelectionMode.Move:
                    // Each move shifts by the step since the last event: lastPoint (10,10) and
                    // point (13,8) give Move(3,-2), and the steps add up to the whole drag.
                    foreach (DrawObject o in drawArea.Document.Items)
                    {
                        if (o.Selected)
                            o.Move(point.X - lastPoint.X, point.Y - lastPoint.Y);
                    }
                    break;
                case SelectionMode.NetSelection:
                    // Dragging up or left gives a negative size: start (50,50) to (20,30) gives
                    // width -30 and height -20 before normalizing.
                    drawArea.NetRectangle = DrawRectangle.GetNormalizedRectangle(new Rectangle(startPoint.X, startPoint.Y, point.X - startPoint.X, point.Y - startPoint.Y));
                    break;
            }
            lastPoint = point;
            drawArea.Refresh();
        }

        public override void OnMouseUp(DrawArea drawArea, MouseEventArgs e)
        {
            if (selectMode == SelectionMode.NetSelection)
            {
                foreach (DrawObject o in drawArea.Document.Items)
                {
                    // The net only adds to the selection, so what OnMouseDown kept under Ctrl or
                    // Shift stays selected.
                    if (GraphicsList.IsShown(o) && o.IntersectsWith(drawArea.NetRectangle))
                        o.SetSelectedState(true);
                }
                drawArea.DrawNetRectangle = false;
            }
            // For any other kind of object r is null, and the object keeps the shape that
            // MoveHandleTo gave it.
            DrawRectangle r = resizedObject as DrawRectangle;
            if (selectMode == SelectionMode.Size && r != null)
                r.Rectangle = DrawRectangle.GetNormalizedRectangle(r.Rectangle);
            // A click with no move, or a drag that ends back at its start point, records nothing.
            if (before != null && lastPoint != startPoint)
                drawArea.Document.BackItems.Add(before);
            before = null;
            selectMode = SelectionMode.None;
            resizedObject = null;
            drawArea.Capture = false;
            drawArea.Refresh();
        }
    }
}
