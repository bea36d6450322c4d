/*
 * Models a positioned text item on a drawing surface. It draws the text with GDI+, supports four
 * corner handles, hit testing and moving, and turns itself into a byte packet for a device. Draw
 * measures the text and stores the bounds in rectangleF. Rectangle, hit testing and BuildDrawStr
 * all read those bounds, so packet coordinates come from the most recent Draw and are zero before
 * the first one. When a column is bound, Text can come from the parent document's data source.
 * Serialization saves display and font-library settings, and the streaming constructor restores
 * them through the property setters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Serialization;
using JalviVan.Objects.Editors;
using System.Runtime.InteropServices;
using System.Text;
using System.Drawing.Design;
using System.ComponentModel;
using System.Drawing.Text;

namespace JalviVan.Objects
{
    [Serializable()]
    [ComVisible(true)]
    public class DrawText : DrawObject, ISerializable
    {
        #region
        public DrawText()
        { }


        string _text = "示例字库演示设置";
        Font _font = new Font("Arial", 12.0f);
        PointF _location = new PointF(0.0f, 0.0f);
        private SizeF _sizeF;
        private string _columnName;
        private TFontMode _fontmode;
        /// <summary>
        /// Public and not clamped when written directly. LIB_ID clamps on both get and set, so
        /// reading through LIB_ID still yields a value in 32..59.
        /// </summary>
        public int _FontBaseID = 0;
        private TDismode _DisMode = TDismode.前景色改变背景色不变;
        private TextDirection _Direction = TextDirection.Horizontal;
        int _FontSize = 0;
        private RectangleF rectangleF = new RectangleF(0.0f, 0.0f, 0.0f, 0.0f);
        int _EnCodeMode = 0;
        FrmTextEditor _FontAtterControl;
        #endregion
        public enum TextDirection
        {
            Horizontal = 0x0,
            Vertical = 0x1
        }

        /// <summary>
        /// The value picks both the background fill in Draw and the top two bits of the encode byte
        /// in BuildDrawStr.
        /// </summary>
        public enum TDismode
        {
            前景色改变背景色改变 = 0,
            前景色改变背景色不变 = 1,
            前景色不变背景色改变 = 2,
        }

        public enum TFontMode
        {
            标准字库 = 0,
            扩展字库 = 1,
        }

        #region
        /// <summary>
        /// 字库格式
        /// </summary>
        [Browsable(false)]
        public TFontMode FontMode
        {
            get { return _fontmode; }
            set { _fontmode = value; }

        }

        /// <summary>
        /// 文字显示属性-背景色
        /// </summary>
        [Browsable(false)]
        public Color BColor
        {
            // Always returns black, whatever else is set. This fixes the background fill in Draw
            // and the background colour bytes in BuildDrawStr.
            get
            {
                return Color.Black;
            }

        }


        /// <summary>
        /// 文字显示属性-前景色
        /// </summary>
        [Browsable(false)]
        public Color Color
        {
            // Also fixed at black. With BColor also black, text is drawn black and both packed
            // colour words in the extended packet are 0x00 0x00.
            get
            {
                return Color.Black;
            }

        }
        /// <summary>
        /// 文字属性
        /// </summary>
        [Browsable(false)]
        public FrmTextEditor FontAtterControl
        {
            // Any assignment, including null, opens a modal FrmTextEditor bound to this object and
            // disposes it once it closes. The assigned value is discarded, and the getter returns
            // the _FontAtterControl field instead.
            set
            {
                FrmTextEditor ftd = new FrmTextEditor();
                if (ftd != null)
                {
                    ftd.DrawSource = this;
                    ftd.ShowDialog();
                    ftd.Dispose();
                }

            }
            get { return _FontAtterControl; }

        }

        /// <summary>
        /// 文字显示属性-模式
        /// </summary>
        [Browsable(false)]
        public TDismode DisMode
        {
            get { return _DisMode; }
            set { _DisMode = value; }
        }

        /// <summary>
        /// 文字框大小
        /// </summary>
        [Browsable(false)]
        public SizeF SizeF
        {
            get { return _sizeF; }
            private set { _sizeF = value; }
        }

        /// <summary>
        /// 标准字库序号
        /// </summary>
        [Browsable(false)]
        public int LIB_ID
        {
            get
            {
                // Clamps on read as well, because the backing field is public and may hold any
                // value. For example, 10 reads as 32 and 70 reads as 59.
                if (_FontBaseID < 32)
                {
                    return 32;
                }
                else if (_FontBaseID > 59)
                    return 59;
                else
                    return _FontBaseID;
            }
            set
            {
                this._FontBaseID = value;
                if (_FontBaseID < 32)
                {
                    _FontBaseID = 32;
                }
                if (_FontBaseID > 59)
                    _FontBaseID = 59;
            }
        }

        /// <summary>
        /// 编码模式
        /// </summary>
        [Browsable(false)]
        public int LIB_EnCode
        {
            get
            {
                // The range 0..5 matches the encoding cases in BuildDrawStr. For example, -3 reads
                // as 0 and 9 reads as 5.
                if (_EnCodeMode < 0)
                {
                    return 0;
                }
                else if (_EnCodeMode > 5)
                    return 5;
                else
                    return _EnCodeMode;
            }
            set
            {
                this._EnCodeMode = value;
                if (_EnCodeMode < 0)
                {
                    _EnCodeMode = 0;
                }
                if (_EnCodeMode > 5)
                    _EnCodeMode = 5;
            }
        }

        /// <summary>
        /// 字库大小
        /// </summary>
        [Browsable(false)]
        public int FontSize
        {
            get { return _FontSize; }
            set { _FontSize = value; }
        }


        /// <summary>
        ///  文字框内容
        /// </summary>
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        public string Text
        {
            get
            {
                // With a bound column, design mode shows a placeholder such as "[Price]".
                // Otherwise the text is looked up in the data source by column name. Without
                // binding, the stored text is returned.
                if (Parent.parentDocument.IsDataBound() && ColumnName != null)
                {
                    if (Parent.parentDocument.DesignMode)
                        return "[" + ColumnName + "]";
                    else
                        return Parent.parentDocument.DataSource.GetValue(ColumnName);

                }
                else
                    return _text;

            }
            set { _text = value; }
        }

        /// <summary>
        /// 文字字体
        /// </summary>
        [Browsable(false)]
        public Font Font
        {
            get { return _font; }
            set { _font = value; }
        }

        /// <summary>
        /// 文字框位置
        /// </summary>
        [Browsable(false)]
        public PointF Location
        {
            get { return _location; }
            set { _location = value; }
        }

        /// <summary>
        /// 文字框大小
        /// </summary>
        [Browsable(false)]
        public Rectangle Rectangle
        {
            get
            {
                // Each float is truncated toward zero, so a measured width of 83.7 becomes 83.
                // Handles, hit testing and intersection all use this integer box.
                Rectangle rect = new Rectangle((int)rectangleF.X, (int)rectangleF.Y, (int)rectangleF.Width, (int)rectangleF.Height);
                return rect;
            }
        }

        [Browsable(false)]
        public TextDirection Direction
        {
            get { return _Direction; }
            set { _Direction = value; }
        }

        /// <summary>
        /// Null means this object has no dedicated editor. DrawBarCode overrides this.
        /// </summary>
        public override IDrawObjectEditor GetEditor()
        {
            return null;
        }

        /// <summary>
        /// 打印实现机制://AA 98 00 12 02 25 81 B2 95 D2 B3 51 BF CC CC 33 C3 3C
        /// 标准字库AA 53 00 00 00 01 C2 A1  CC 33 C3 3C
        /// </summary>
        /// <returns></returns>
        public override byte[] BuildDrawStr()
        {
            // Uses the system default code page. In standard-library mode these bytes are the
            // payload unchanged.
            byte[] array = Encoding.Default.GetBytes(Text);
            if (FontMode == TFontMode.标准字库)
            {
                // The limit counts characters, not encoded bytes.
                if (Text.Length > 244)
                {
                    MessageBox.Show("字符数过多");
                    return null;
                }
                else
                {
                    byte[] b1 = new byte[array.Length + 10];
                    b1[0] = 0xAA;
                    // FontSize is set to 1 before the switch, so this branch always writes 0x54.
                    // It also leaves the object's FontSize at 1 for later use, including the
                    // extended packet and serialization.
                    FontSize = 1;
                    #region
                    switch (FontSize)
                    {
                        case 0:
                            b1[1] = 0x53;
                            break;
                        case 1:
                            b1[1] = 0x54;
                            break;
                        case 2:
                            b1[1] = 0x55;
                            break;
                        case 3:
                            b1[1] = 0x6E;
                            break;
                        case 4:
                            b1[1] = 0x6F;
                            break;
                    }
                    #endregion

                    // Coordinates come from the last measured bounds as 16-bit values, high byte
                    // first. A Left of 300 gives 0x01 then 0x2C. Values above 65535 lose their
                    // upper bits.
                    b1[2] = (byte)(((int)this.rectangleF.Left) >> 8);
                    b1[3] = (byte)(((int)this.rectangleF.Left));

                    b1[4] = (byte)(((int)this.rectangleF.Top) >> 8);
                    b1[5] = (byte)((int)this.rectangleF.Top);

                    // The payload starts at index 6 and is followed by a fixed four-byte trailer.
                    // The total is 6 + payload + 4, which matches the Length + 10 allocation.
                    array.CopyTo(b1, 6);

                    b1[array.Length + 6] = 0xCC; b1[array.Length + 7] = 0x33; b1[array.Length + 8] = 0xC3; b1[array.Length + 9] = 0x3C;
                    return b1;
                }
            }
            else
            {
                // The extended packet has seven more header bytes than the standard one, which
                // fits its lower character limit.
                if (Text.Length > 239)
                {
                    MessageBox.Show("字符数过多"); return null;
                }
                else
                {
                    // The low bits of encode hold the encoding case number 0..5, and the
                    // display-mode bits are added afterwards.
                    byte encode = 0;
                    switch (LIB_EnCode)
                    {
                        case 0:
                            array = Encoding.Default.GetBytes(Text); encode = 0x00;
                            break;
                        case 1:
                            array = Encoding.Default.GetBytes(Text); encode = 0x01;
                            break;
                        case 2:
                            array = Encoding.Default.GetBytes(Text); encode = 0x02;
                            break;
                        case 3:
                            array = Encoding.Default.GetBytes(Text);
                            // Cases 3 and 4 treat the Encoding.Default bytes as GBK and re-encode
                            // them as Big5 or Shift-JIS. The payload length can therefore differ
                            // from the first GetBytes result.
                            array = Encoding.Convert(Encoding.GetEncoding("gbk"), Encoding.GetEncoding("big5"), array);
                            encode = 0x03;
                            break;
                        case 4:
                            array = Encoding.Default.GetBytes(Text);
                            array = Encoding.Convert(Encoding.GetEncoding("gbk"), Encoding.GetEncoding("sjis"), array);
                            encode = 0x04;
                            break;
                        case 5:
                            array = Encoding.Default.GetBytes(Text);
                            // "unicode" yields UTF-16 little-endian bytes, and the loop swaps each
                            // pair to big-endian. For example, '中' becomes 4E 2D instead of 2D 4E.
                            array = Encoding.Convert(Encoding.GetEncoding("gbk"), Encoding.GetEncoding("unicode"), array);
                            for (int i = 0; i < array.Length / 2; i++)
                            {
                                byte b = array[i * 2];
                                array[i * 2] = array[i * 2 + 1];
                                array[i * 2 + 1] = b;
                            }
                            encode = 0x05;
                            break;

                    }

                    #region
                    // Adds the display mode as the top two bits. For example, encoding case 3 with
                    // 前景色改变背景色不变 gives 0x83. All three cases leave the low six bits free for the
                    // case number.
                    switch ((int)DisMode)
                    {
                        case (int)TDismode.前景色改变背景色改变:
                            encode += 0xC0;
                            break;
                        case (int)TDismode.前景色改变背景色不变:
                            encode += 0x80;
                            break;
                        case (int)TDismode.前景色不变背景色改变:
                            encode += 0x40;
                            break;
                    }

                    #endregion
                    // The layout is a 13-byte header, then the payload, then the same four-byte
                    // trailer, which gives Length + 17.
                    byte[] b1 = new byte[array.LongLength + 17];
                    b1[0] = 0xAA;
                    b1[1] = 0x98;
                    b1[2] = (byte)(((int)this.rectangleF.Left) >> 8);
                    b1[3] = (byte)(((int)this.rectangleF.Left));
                    b1[4] = (byte)(((int)this.rectangleF.Top) >> 8);
                    b1[5] = (byte)(((int)this.rectangleF.Top));
                    // LIB_ID is clamped to 32..59, so it fits in one byte. FontSize keeps only its
                    // low 8 bits.
                    b1[6] = (byte)(LIB_ID);
                    b1[7] = (encode);
                    b1[8] = (byte)(FontSize);
                    byte r_rgb = 0;
                    byte g_rgb = 0;
                    byte b_rgb = 0;
                    // Packs each colour as RGB565 into two bytes, high byte first: 5 bits red, 6
                    // bits green, 5 bits blue. Pure red (255,0,0) would give 0xF8 0x00, and pure
                    // green would give 0x07 0xE0.
                    r_rgb = (byte)((Color.R) & 0xF8);
                    g_rgb = (byte)((Color.G) & 0xFC);
                    b_rgb = (byte)((Color.B) & 0xF8);
                    b1[9] = (byte)(r_rgb + (g_rgb >> 5));
                    b1[10] = (byte)((g_rgb << 3) + (b_rgb >> 3));
                    r_rgb = (byte)((BColor.R) & 0xF8);
                    g_rgb = (byte)((BColor.G) & 0xFC);
                    b_rgb = (byte)((BColor.B) & 0xF8);
                    b1[11] = (byte)(r_rgb + (g_rgb >> 5));
                    b1[12] = (byte)((g_rgb << 3) + (b_rgb >> 3));
                    array.CopyTo(b1, 13);
                    b1[array.Length + 13] = 0xCC; b1[array.Length + 14] = 0x33; b1[array.Length + 15] = 0xC3; b1[array.Length + 16] = 0x3C;
                    return b1;
                }
            }
        }


        /// <summary>
        /// 绑定列名
        /// </summary>
        [Browsable(false)]
        public string ColumnName
        {
            get { return _columnName; }
            set { _columnName = value; }
        }
        #endregion

        #region 画图实现
        public override void Draw(Graphics g)
        {

            StringFormat stringformat = new StringFormat();
            if (this.Direction == TextDirection.Vertical)
                stringformat.FormatFlags = StringFormatFlags.DirectionVertical;
            // The measured size is recorded here, so a change to Text, Font or Location reaches
            // the bounds and packet only after the next Draw.
            SizeF = g.MeasureString(Text, Font, Location, stringformat);
            rectangleF = new RectangleF(Location, SizeF);

            Rectangle rect = new Rectangle((int)rectangleF.X, (int)rectangleF.Y, (int)rectangleF.Width, (int)rectangleF.Height);
            #region
            // Modes 0 and 2 fill the measured box before the text is drawn, so the text stays on
            // top. Mode 1 leaves the background as it is.
            switch ((int)DisMode)
            {
                case (int)TDismode.前景色改变背景色改变:
                    using (Brush brush = new SolidBrush(this.BColor))
                    {
                        g.FillRectangle(brush, DrawRectangle.GetNormalizedRectangle(rect));
                    }
                    break;
                case (int)TDismode.前景色改变背景色不变:

                    break;
                case (int)TDismode.前景色不变背景色改变:
                    using (Brush brush = new SolidBrush(this.BColor))
                    {
                        g.FillRectangle(brush, DrawRectangle.GetNormalizedRectangle(rect));
                    }
                    break;
            }
            #endregion
            using (Brush brush = new SolidBrush(Color))
                g.DrawString(Text, Font, brush, rectangleF, stringformat);
            stringformat.Dispose();


        }

        /// <summary>
        /// Handles 1 to 4 are the corners clockwise from the top-left. Any other number falls back
        /// to the top-left corner set before the switch.
        /// </summary>
        public override Point GetHandle(int handleNumber)
        {
            int x = Rectangle.X;
            int y = Rectangle.Y;
            switch (handleNumber)
            {

                case 1:
                    x = Rectangle.X;
                    y = Rectangle.Y;
                    break;
                case 2:
                    x = Rectangle.Right;
                    y = Rectangle.Y;
                    break;
                case 3:
                    x = Rectangle.Right;
                    y = Rectangle.Bottom;
                    break;
                case 4:
                    x = Rectangle.X;
                    y = Rectangle.Bottom;
                    break;
            }

            return new Point(x, y);
        }

        public override int HandleCount
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Handles are tested before the body and only while the object is selected. A point lying
        /// on both a handle and the box therefore reports the handle. It returns 0 for a point
        /// inside the box and -1 for a miss.
        /// </summary>
        public override int HitTest(Point point)
        {
            if (Selected)
            {
                for (int i = 1; i <= HandleCount; i++)
                {
                    if (GetHandleRectangle(i).Contains(point))
                        return i;
                }
            }

            if (PointInObject(point))
                return 0;
            return -1;
        }

        protected override bool PointInObject(Point point)
        {
            return (Rectangle.Contains(point));
        }

        public override void Move(int deltaX, int deltaY)
        {
            // The sums are cast to int, which drops any fraction in Location. For example, X =
            // 10.6 moved by 5 becomes 15.
            Location = new PointF((int)(Location.X + deltaX), (int)(Location.Y + deltaY));
        }

        public override bool IntersectsWith(Rectangle rectangle)
        {
            return (Rectangle.IntersectsWith(rectangle));
        }

        #endregion

        #region ISerializable 成员

        /// <summary>
        /// Text is written through its getter, so a bound object saves what the getter returns at
        /// that moment. Color and BColor are written, but the streaming constructor does not read
        /// them back.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Text", this.Text);
            info.AddValue("Font", this.Font);
            info.AddValue("Color", this.Color);
            info.AddValue("BColor", this.BColor);
            info.AddValue("Dismode", this.DisMode);
            info.AddValue("Direction", this.Direction);
            info.AddValue("Location", this.Location);
            info.AddValue("SizeF", this.SizeF);
            info.AddValue("LIB_ID", LIB_ID);
            info.AddValue("LIB_EnCode", LIB_EnCode);
            info.AddValue("FontSize", FontSize);
            info.AddValue("FontMode", this.FontMode);


        }

        /// <summary>
        /// this() runs the field initializers first, so anything not read here, such as ColumnName,
        /// keeps its default. LIB_ID and LIB_EnCode pass through their clamping setters.
        /// </summary>
        public DrawText(SerializationInfo info, StreamingContext context)
            : this()
        {
            this.Text = info.GetString("Text");
            this.Font = (Font)info.GetValue("Font", typeof(Font));
            this.Direction = (TextDirection)info.GetValue("Direction", typeof(TextDirection));
            this.Location = (PointF)info.GetValue("Location", typeof(PointF));
            this.SizeF = (SizeF)info.GetValue("SizeF", typeof(SizeF));
            this.DisMode = (TDismode)info.GetValue("Dismode", typeof(TDismode));
            LIB_ID = info.GetInt32("LIB_ID");
            LIB_EnCode = info.GetInt32("LIB_EnCode");
            FontSize = info.GetInt32("FontSize");
            this.FontMode = (TFontMode)info.GetValue("FontMode", typeof(TFontMode));
        }
        #endregion
    }
}
