/*
 * Keeps a closed outline as an editable list of vertices, where vertex n is handle n and each
 * vertex is dragged on its own. Drawing needs at least two points and hit testing needs at least
 * three, so an outline that is still being built stays visible before it can be clicked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace JalviVan.Objects
{
    /// <summary>
    /// A closed polygon through PointArray; each point is a handle.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DrawPolygon : DrawObject
    {
        public List<Point> PointArray { get; } = new List<Point>();

        public override void Draw(Graphics g)
        {
            if (PointArray.Count < 2) return;
            using (Pen aPen = new Pen(Color, PenWidth))
                g.DrawPolygon(aPen, PointArray.ToArray());
        }

        public override int HandleCount
        {
            get { return PointArray.Count; }
        }

        public override Point GetHandle(int handleNumber)
        {
            // Handle numbers start at 1, and a number outside 1..Count throws from the list
            // indexer.
            return PointArray[handleNumber - 1];
        }

        protected override bool PointInObject(Point point)
        {
            if (PointArray.Count < 3) return false;
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddPolygon(PointArray.ToArray());
                return path.IsVisible(point);
            }
        }

        public override void MoveHandleTo(Point point, int handleNumber)
        {
            PointArray[handleNumber - 1] = point;
        }

        public override void Move(int deltaX, int deltaY)
        {
            // Each vertex is replaced by a new Point, because the list indexer returns a copy that
            // Offset could not change in place.
            for (int i = 0; i < PointArray.Count; i++)
                PointArray[i] = new Point(PointArray[i].X + deltaX, PointArray[i].Y + deltaY);
        }

        public override bool IntersectsWith(Rectangle rectangle)
        {
            // The result is true only when a vertex lies inside the rectangle; the edges between
            // vertices are not tested.
            foreach (Point p in PointArray)
            {
                if (rectangle.Contains(p))
                    return true;
            }
            return false;
        }
    }
}
