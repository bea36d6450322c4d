/*
 * A circle drawing object that keeps a bounding rectangle from its rectangle base, draws the
 * largest circle centred in it and encodes that circle as a fixed-size byte frame. Draw is where
 * the centre and radius used by BuildDrawStr are computed, so a frame reflects the last paint. The
 * display mode is mirrored into the base rectangle's mode, which serialization stores and the
 * deserializing constructor reads back.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;
using System.ComponentModel;
using JalviVan.Objects.Editors;

namespace JalviVan.Objects
{
    /// <summary>
    ///绘制圆形
    /// </summary>
    [Serializable()]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DrawEllipse : DrawRectangle, ISerializable
    {
        public enum TDismode
        {
            反色显示空心圆 = 0,
            前景色显示空心圆 = 1,
            反色显示实心圆 = 2,
            前景色显示实心圆 = 3
        };

        /// <summary>
        /// Kept in step with base.DisMode by the setter and by the deserializing constructor,
        /// because only the base value is saved.
        /// </summary>
        private TDismode _DisMode;

        /// <summary>
        /// Hides the base DisMode with its own enum. The two enums are cast by number, so a value
        /// of 2 here stores 2 in the base.
        /// </summary>
        public TDismode DisMode
        {
            // Kept in the rectangle's display mode too, which the document file saves.
            set { _DisMode = value; base.DisMode = (DrawRectangle.TDismode)value; }
            get { return _DisMode; }
        }

        /// <summary>
        /// 定制字符串
        /// </summary>

        [Browsable(false)]
        public string Toimage
        {
            get { return ""; }
        }


        [Browsable(false)]
        public string DHXG
        {
            get { return ""; }
        }

        [Browsable(false)]
        public string CodeCMD
        {
            get { return ""; }
        }

        [Browsable(false)]
        public string CodeMS
        {
            get { return ""; }
        }

        /// <summary>
        /// _yx and _bj are written by Draw from the circle's centre and radius and are read only by
        /// BuildDrawStr.
        /// </summary>
        private Point _yx = new Point(0, 0);
        private int _bj = 0;

        /// <summary>
        /// Starts with a 1 by 1 rectangle; Draw widens it to at least 10 by 10 on the first paint.
        /// </summary>
        public DrawEllipse()
        {
            this.SetRectangle(0, 0, 1, 1);
            Initialize();
        }

        public override IDrawObjectEditor GetEditor()
        {
            // disabling resizing of ellipse
            return null;
        }

        /// <summary>
        /// Treats (x, y) as the centre and the diagonal of width and height as the radius: a width
        /// of 3 and a height of 4 give t = 5, so the rectangle starts at (x-5, y-5) with size 10 by
        /// 10.
        /// </summary>
        public DrawEllipse(int x, int y, int width, int height)
        {
            pointlist = new Point[1];
            pointlist[0] = new Point(x, y);
            int t = (int)Math.Sqrt(Math.Pow(1d * width, 2) + Math.Pow(1d * height, 2));
            pointlist[0].Offset(-t, -t);
            this.Rectangle = new Rectangle(pointlist[0], new Size(t * 2, t * 2));
            Initialize();
        }

        /// <summary>
        /// Packs the mode, the centre as two big-endian 16-bit values and the radius as one byte
        /// between fixed leading and trailing bytes. A centre X of 300 gives 0x01 and 0x2C, and a
        /// radius over 255 keeps only its low byte. Before any paint, all these values are zero.
        /// </summary>
        public override byte[] BuildDrawStr()
        {
            byte[] b = new byte[12];
            // 命令码
            b[0] = 0xaa;
            b[1] = 0x57;
            b[2] = (byte) ((int) this._DisMode);
            b[3] = (byte) (_yx.X >> 8);
            b[4] = (byte) (_yx.X);
            b[5] = (byte) (_yx.Y >> 8);
            b[6] = (byte) (_yx.Y);
            b[7] = (byte) _bj;
            // 帧尾
            b[8] = 0xcc;
            b[9] = 0x33;
            b[10] = 0xc3;
            b[11] = 0x3c;

            return b;
        }

        /// <summary>
        /// Enforces a 10 by 10 minimum by rewriting Rectangle itself, so the stored bounds grow,
        /// not just the drawing.
        /// </summary>
        public override void Draw(System.Drawing.Graphics g)
        {
            Pen aPen = new Pen(Color, PenWidth);
            // 最宽不能小于10 最高不能小于10；
            if (Rectangle.Width < 10) Rectangle = new Rectangle(Rectangle.X, Rectangle.Y, 10, Rectangle.Height);
            if (Rectangle.Height < 10) Rectangle = new Rectangle(Rectangle.X, Rectangle.Y, Rectangle.Width, 10);

            // 中心点
            int ox = this.Rectangle.X + this.Rectangle.Width / 2;
            int oy = this.Rectangle.Y + this.Rectangle.Height / 2;
            // 半径取长度的小者
            int r = Math.Min(this.Rectangle.Width, this.Rectangle.Height) / 2;
            // For a rectangle at (20, 30) sized 50 by 40, the centre is (45, 50), r is 20 and the
            // circle's box is at (25, 30) sized 40 by 40.
            Rectangle rectint = new Rectangle(new Point(ox - r, oy - r), new Size(2 * r, 2 * r));
            // 发送数据
            startPoint.X = this.Rectangle.Left;
            startPoint.Y = this.Rectangle.Top;
            endPoint.X = this.Rectangle.Right;
            endPoint.Y = this.Rectangle.Bottom;
            _yx.X = ox;
            _yx.Y = oy;
            _bj = r;

            //反色
            var aColor = BColor;
            // Inverts each RGB channel of BColor at full alpha, so a white background gives black.
            // The expression is unchecked because 0xff000000 does not fit in an int.
            int color = unchecked((int) 0xff000000) +
                        ((0xff - BColor.R) << 16) + ((0xff - BColor.G) << 8) + (0xff - BColor.B);
            aColor = Color.FromArgb(color);

            // Modes 0 and 2 use the inverted background colour and modes 1 and 3 the object's
            // Color; 0 and 1 draw an outline with the pen, 2 and 3 fill. Any other value draws
            // nothing.
            switch ((int) _DisMode)
            {
                case 0:
                    aPen.Color = aColor;
                    g.DrawEllipse(aPen, GetNormalizedRectangle(rectint));
                    break;
                case 1:
                    g.DrawEllipse(aPen, GetNormalizedRectangle(rectint));
                    break;
                case 2:
                    using (Brush aBrush = new SolidBrush(aColor))
                    {
                        g.FillEllipse(aBrush, GetNormalizedRectangle(rectint));
                    }
                    break;
                case 3:
                    using (Brush aBrush = new SolidBrush(Color))
                    {
                        g.FillEllipse(aBrush, GetNormalizedRectangle(rectint));
                    }
                    break;
            }
            aPen.Dispose();
        }

        #region 保存对象

        /// <summary>
        /// Delegates to the base serializer; the mode survives because the setter stored it in
        /// base.DisMode.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
        }

        /// <summary>
        /// Reads the mode back from the base value that the base constructor restored.
        /// </summary>
        public DrawEllipse(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            _DisMode = (TDismode)base.DisMode;
        }

        #endregion
    }
}
