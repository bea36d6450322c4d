/*
 * Holds a rectangle that may turn inside out while it is being edited, draws it outlined or filled
 * in one of four modes, and carries the strings and config of a touch area. Handles are worked out
 * from the current rectangle on each call, so after MoveHandleTo rebuilds it from its four edges,
 * the next GetHandle reflects the change. Drawing, hit tests and the selection test all normalize
 * the rectangle first, and saving goes through ISerializable.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace JalviVan.Objects
{
    /// <summary>
    /// A rectangle, and the touch area of a page: Toimage is the page a touch goes to, DHXG the
    /// page that shows the pressed effect, CodeCMD the key code (hex) and CodeMS its description.
    /// Handles 1-8 run clockwise from the top-left corner.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DrawRectangle : DrawObject, ISerializable
    {
        /// <summary>
        /// Draw reads the modes by value: 0 and 2 paint with the inverse of BColor, 2 and 3 fill
        /// the shape, and 0 and 1 outline it with PenWidth.
        /// </summary>
        public enum TDismode
        {
            反色显示空心矩形 = 0,
            前景色显示空心矩形 = 1,
            反色显示实心矩形 = 2,
            前景色显示实心矩形 = 3
        };

        private Rectangle rectangle;
        protected Point[] pointlist;

        public TDismode DisMode { get; set; }
        public string Toimage { get; set; } = "";
        public string DHXG { get; set; } = "";
        public string CodeCMD { get; set; } = "";
        public string CodeMS { get; set; } = "";
        public string Cutfile { get; set; } = "";
        public Image Cutimage { get; set; }
        public Point ScreenSize { get; set; }

        /// <summary>
        /// Starts as a 1 by 1 rectangle at the origin, so a fresh object is never empty.
        /// </summary>
        public DrawRectangle()
        {
            SetRectangle(0, 0, 1, 1);
            Initialize();
        }

        public DrawRectangle(int x, int y, int width, int height)
        {
            SetRectangle(x, y, width, height);
            Initialize();
        }

        public Rectangle Rectangle
        {
            get { return rectangle; }
            set { rectangle = value; }
        }

        /// <summary>
        /// The same value as DrawObject.configObject.
        /// </summary>
        public object ConfigObject
        {
            get { return configObject; }
            set { configObject = value; }
        }

        protected void SetRectangle(int x, int y, int width, int height)
        {
            rectangle = new Rectangle(x, y, width, height);
        }

        /// <summary>
        /// The same rectangle with a positive width and height.
        /// </summary>
        public static Rectangle GetNormalizedRectangle(Rectangle r)
        {
            // For example, (10,10) with width -4 and height -6 has Left 10, Right 6, Top 10 and
            // Bottom 4, and comes back as (6,4) with width 4 and height 6.
            return Rectangle.FromLTRB(Math.Min(r.Left, r.Right), Math.Min(r.Top, r.Bottom), Math.Max(r.Left, r.Right), Math.Max(r.Top, r.Bottom));
        }

        public override void Draw(Graphics g)
        {
            Color aColor = Color;
            if (DisMode == TDismode.反色显示空心矩形 || DisMode == TDismode.反色显示实心矩形)
                aColor = Color.FromArgb(255 - BColor.R, 255 - BColor.G, 255 - BColor.B);
            Rectangle r = GetNormalizedRectangle(Rectangle);
            // A DisMode outside 0..3, such as a cast from a saved value may give, is outlined in
            // Color.
            if (DisMode == TDismode.反色显示实心矩形 || DisMode == TDismode.前景色显示实心矩形)
            {
                using (Brush aBrush = new SolidBrush(aColor))
                    g.FillRectangle(aBrush, r);
            }
            else
            {
                using (Pen aPen = new Pen(aColor, PenWidth))
                    g.DrawRectangle(aPen, r);
            }
        }

        public override int HandleCount
        {
            get { return 8; }
        }

        public override Point GetHandle(int handleNumber)
        {
            // For (10,20) sized 30 by 40 the centers are 25 and 40, so handle 5 is (40,60);
            // integer division rounds odd sizes down.
            int xCenter = rectangle.X + rectangle.Width / 2;
            int yCenter = rectangle.Y + rectangle.Height / 2;
            switch (handleNumber)
            {
                case 2: return new Point(xCenter, rectangle.Y);
                case 3: return new Point(rectangle.Right, rectangle.Y);
                case 4: return new Point(rectangle.Right, yCenter);
                case 5: return new Point(rectangle.Right, rectangle.Bottom);
                case 6: return new Point(xCenter, rectangle.Bottom);
                case 7: return new Point(rectangle.X, rectangle.Bottom);
                case 8: return new Point(rectangle.X, yCenter);
                // Handle 1 and any number outside 2..8 give the top-left corner.
                default: return new Point(rectangle.X, rectangle.Y);
            }
        }

        protected override bool PointInObject(Point point)
        {
            return GetNormalizedRectangle(rectangle).Contains(point);
        }

        /// <summary>
        /// Moves the edges that the handle stands on to the point. The rectangle may turn
        /// inside out while a handle is dragged; the tools normalize it when the drag ends.
        /// </summary>
        public override void MoveHandleTo(Point point, int handleNumber)
        {
            // Each handle moves only the edges it stands on: dragging handle 5 of (10,20) sized 30
            // by 40 to (50,70) sets right to 50 and bottom to 70, which gives width 40 and height
            // 50.
            int left = rectangle.Left, top = rectangle.Top, right = rectangle.Right, bottom = rectangle.Bottom;
            if (handleNumber == 1 || handleNumber == 7 || handleNumber == 8) left = point.X;
            if (handleNumber == 3 || handleNumber == 4 || handleNumber == 5) right = point.X;
            if (handleNumber == 1 || handleNumber == 2 || handleNumber == 3) top = point.Y;
            if (handleNumber == 5 || handleNumber == 6 || handleNumber == 7) bottom = point.Y;
            rectangle = new Rectangle(left, top, right - left, bottom - top);
        }

        public override void Move(int deltaX, int deltaY)
        {
            // Offset changes the field in place; calling it on the Rectangle property would change
            // only a returned copy.
            rectangle.Offset(deltaX, deltaY);
        }

        public override bool IntersectsWith(Rectangle rectangle)
        {
            // The parameter hides the field, so this.rectangle is the object's own area.
            return GetNormalizedRectangle(this.rectangle).IntersectsWith(rectangle);
        }

        #region 保存对象

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only the values added here are saved: Cutimage, pointlist, the selected and cut
            // states and the start and end points are left out and come back as their defaults
            // when read.
            info.AddValue("Rectangle", Rectangle);
            info.AddValue("Color", Color);
            info.AddValue("BColor", BColor);
            info.AddValue("PenWidth", PenWidth);
            info.AddValue("Dismode", DisMode);
            info.AddValue("Toimage", Toimage);
            info.AddValue("DHXG", DHXG);
            info.AddValue("CodeCMD", CodeCMD);
            info.AddValue("CodeMS", CodeMS);
            info.AddValue("Cutfile", Cutfile);
            info.AddValue("ScreenSize", ScreenSize);
            // Whatever object configObject holds must itself be serializable for the save to
            // succeed.
            info.AddValue("ConfigObject", configObject);
        }

        protected DrawRectangle(SerializationInfo info, StreamingContext context)
        {
            // Each key must match the name used in GetObjectData, including the spelling Dismode;
            // GetValue throws a SerializationException for a missing key.
            Rectangle = (Rectangle)info.GetValue("Rectangle", typeof(Rectangle));
            Color = (Color)info.GetValue("Color", typeof(Color));
            BColor = (Color)info.GetValue("BColor", typeof(Color));
            PenWidth = info.GetInt32("PenWidth");
            DisMode = (TDismode)info.GetValue("Dismode", typeof(TDismode));
            Toimage = info.GetString("Toimage");
            DHXG = info.GetString("DHXG");
            CodeCMD = info.GetString("CodeCMD");
            CodeMS = info.GetString("CodeMS");
            Cutfile = info.GetString("Cutfile");
            ScreenSize = (Point)info.GetValue("ScreenSize", typeof(Point));
            configObject = info.GetValue("ConfigObject", typeof(object));
        }

        #endregion
    }
}
