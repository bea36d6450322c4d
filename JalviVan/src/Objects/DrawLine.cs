/*
 * Draws a straight segment between the two stored points and lets the editor grab, drag and select
 * it. Handle 1 is startPoint and handle 2 is endPoint, and MoveHandleTo writes back to the same
 * point that GetHandle reads, so the two must stay in step.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace JalviVan.Objects
{
    /// <summary>
    /// A line from startPoint (handle 1) to endPoint (handle 2).
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DrawLine : DrawObject
    {
        public enum TDismode
        {
            反色显示直线 = 0,
            前景色显示直线 = 1
        };

        public TDismode DisMode { get; set; }

        public override void Draw(Graphics g)
        {
            // Mode 0 paints with the inverse of BColor, so on a black background (0,0,0) the line
            // is white (255,255,255); any other mode uses Color.
            Color aColor = DisMode == TDismode.反色显示直线 ? Color.FromArgb(255 - BColor.R, 255 - BColor.G, 255 - BColor.B) : Color;
            using (Pen aPen = new Pen(aColor, PenWidth))
                g.DrawLine(aPen, startPoint, endPoint);
        }

        public override int HandleCount
        {
            get { return 2; }
        }

        public override Point GetHandle(int handleNumber)
        {
            return handleNumber == 2 ? endPoint : startPoint;
        }

        protected override bool PointInObject(Point point)
        {
            using (GraphicsPath path = new GraphicsPath())
            using (Pen pen = new Pen(Color.Black, 7))
            {
                path.AddLine(startPoint, endPoint);
                // Widening by a 7-pixel pen makes a click about 3 pixels off the segment still
                // count as a hit.
                path.Widen(pen);
                return path.IsVisible(point);
            }
        }

        public override void MoveHandleTo(Point point, int handleNumber)
        {
            if (handleNumber == 2)
                endPoint = point;
            else
                startPoint = point;
        }

        public override void Move(int deltaX, int deltaY)
        {
            startPoint.Offset(deltaX, deltaY);
            endPoint.Offset(deltaX, deltaY);
        }

        public override bool IntersectsWith(Rectangle rectangle)
        {
            return DrawRectangle.GetNormalizedRectangle(Rectangle.FromLTRB(startPoint.X, startPoint.Y, endPoint.X + 1, endPoint.Y + 1)).IntersectsWith(rectangle);
        }
    }
}
