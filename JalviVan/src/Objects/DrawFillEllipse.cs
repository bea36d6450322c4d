/*
 * A demo drawing object that fills its rectangle and plots sampled sine and cosine curves inside
 * it, in one of three modes chosen by DisMode. DrawContent builds the sample points and draws
 * them. Draw chooses the background, the phase and any extra lines for each mode, using dydisplay
 * as the phase in the moving modes. BuildDrawStr encodes a separate cosine sample set as a byte
 * frame sized by PointNumber. Serialization writes its own named values, and reading them back
 * goes through the property setters, so the same clamps and the Initialize call apply.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using System.ComponentModel;
using JalviVan.Objects.Editors;

namespace JalviVan.Objects
{
    /// <summary>
    /// Curve and spectrum demo drawing object
    /// </summary>
    [Serializable()]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DrawFillEllipse : DrawRectangle,ISerializable
    {
        private System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();
        private System.Drawing.Graphics tempg=null;
        public System.Threading.Thread aDrawline;
         private int Drawi=0;
         /// <summary>
         /// Curve tension passed to every DrawCurve call.
         /// </summary>
         private float Tension = 0.5f;

        public enum TDismode
        {
            曲线演示=0,
            动态曲线演示=1,
            频谱仪演示=2
        };
         private TDismode _DisMode= TDismode.曲线演示;
         /// <summary>
         /// Setting the mode also re-runs Initialize, including when the deserializing constructor
         /// sets it.
         /// </summary>
         public TDismode DisMode
         {
             set
             {
                 _DisMode = value;
                 this.Initialize();
             }
             get
             {
                 return _DisMode;
             }
         }

         private void timer1_Tick(object sender, EventArgs e)
         {
         }
        /// <summary>
        /// 定制字符串
        /// </summary>

        [Browsable(false)]
        public string Toimage
        { get { return ""; } }


        [Browsable(false)]
        public string DHXG
        { get { return ""; } }

        [Browsable(false)]
        public string CodeCMD
        { get { return ""; } }
        [Browsable(false)]
        public string CodeMS
        { get { return ""; } }

        private int _dydisplay = 0;
        /// <summary>
        /// Phase for the moving modes; values above 100 wrap to 0, so stepping it by 1 cycles
        /// through 0 to 100. Negative values are kept as they are.
        /// </summary>
        [Browsable(false)]
        public int dydisplay
        {
            get
            {
                return _dydisplay;
            }
            set
            {
                _dydisplay = value;
                if (_dydisplay > 100) _dydisplay = 0;
            }
        }
        private int _PointNumber = 120;
        /// <summary>
        /// Sample count, clamped to the range 30 to 120: 200 becomes 120 and 10 becomes 30. It
        /// sizes both the drawn curves and the byte frame.
        /// </summary>
        public int PointNumber
        {
            get
            {
                return _PointNumber;
            }
            set
            {
                _PointNumber = value;
                if (_PointNumber > 120) _PointNumber = 120;
                if (_PointNumber < 30) _PointNumber = 30;
            }
        }
        /// <summary>
        /// Starts at 1 by 1, below the 30-pixel width DrawContent needs, so modes 1 and 2 draw only
        /// the background until resized; mode 0 resizes itself in Draw.
        /// </summary>
        public DrawFillEllipse()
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
        /// Uses the given rectangle as it is, unlike DrawEllipse's centre-and-radius form.
        /// </summary>
        public DrawFillEllipse(int x, int y, int width, int height)
        {
            this.Rectangle = new Rectangle(x, y, width, height);
            Initialize();
        }

        /// <summary>
        /// Samples PointNumber values of a sine (15 to 35) and, in mode 1, a cosine (55 to 75),
        /// each moved 17 samples along per phase step, and plots them offset from the rectangle's
        /// top-left corner. Returns the sine points, or null with nothing drawn when the width is
        /// under 30.
        /// </summary>
        private PointF[] DrawContent(ref System.Drawing.Graphics objGraphics,int phase)
        {
            if (this.Rectangle.Width < 30) return null;
            int[] b1 = new int[PointNumber];
            int[] b2 = new int[PointNumber];
             int i;
            for (i = 0; i < b1.Length; i++)
            {
                // The byte cast drops the fraction, so each sample is a whole pixel offset.
                b1[i] = (byte)(10 * Math.Sin((i + phase * 17) / 25.0) + 25);
                b2[i] = (byte)(10 * Math.Cos((i + phase * 17) / 25.0) + 65);
            }
            Pen aPen = new Pen(System.Drawing.Color.Red, 1);
            PointF[] apoint = new PointF[b1.Length];
            PointF[] apoint2 = new PointF[b1.Length];
            float t= 0, t1 = 0;

            for (i = 0; i < b1.Length; i++)
            {
                // Points are spread evenly across the width: at a width of 600 with 120 points,
                // each step is 5 pixels.
                t = (this.Rectangle.Width) / (float)b1.Length * i + this.Rectangle.Left;
                t1 = b1[i] + this.Rectangle.Top;
                apoint[i] = new PointF(t, t1);
                if (_DisMode == TDismode.动态曲线演示)
                {
                    t1 = b2[i] + this.Rectangle.Top;
                    apoint2[i] = new PointF(t, t1);
                }

            }
            // The first curve is always red; the blue second curve is added only in mode 1.
            objGraphics.DrawCurve(aPen, apoint, Tension);
            if (_DisMode == TDismode.动态曲线演示)
            {
                aPen.Color = Color.Blue;
                objGraphics.DrawCurve(aPen, apoint2,Tension);
            }
            aPen.Dispose();
            return apoint;
        }
        /// <summary>
        /// Draws 100 frames, with phases 0 to 99, one over another on the same Graphics.
        /// </summary>
        public void _drawLine(ref System.Drawing.Graphics g)
        {
      
            for (int i = 0; i < 100; i++)
            {
                DrawContent(ref g,i);
            }

        }
        /// <summary>
        /// Builds a frame of 9 + 2 × PointNumber bytes: two fixed leading bytes, the left edge as a
        /// big-endian 16-bit value, a constant 5, one big-endian 16-bit sample per point, and four
        /// fixed trailing bytes. With 30 points it is 69 bytes, with samples at 5 to 64 and the
        /// trailer at 65 to 68.
        /// </summary>
        public override byte[] BuildDrawStr()
        {
            byte[] b = new byte[9+PointNumber*2];
            // 命令码
            b[0] = 0xaa; b[1] = 0x76;
            // X坐标
            b[2] = (byte)(this.Rectangle.Left >> 8);
            b[3] = (byte)(this.Rectangle.Left);
            //Y坐标
            b[4] = 5;
            //音频
            for (int i = 0; i < PointNumber; i++)
            {
                // Each sample is Top plus a cosine of amplitude 10 over i/5, independent of the
                // phase and width used on screen.
                b[5 + 2 * i] = (byte)(((int)(10 * Math.Cos((i / 5.0))) + this.Rectangle.Top) >> 8);
                b[6 + 2 * i] = (byte)((int)(10 * Math.Cos((i / 5.0))) + this.Rectangle.Top);
            }
            // 帧尾
            b[b.Length - 4] = 0xcc; b[b.Length - 3] = 0x33;
            b[b.Length - 2] = 0xc3; b[b.Length - 1] = 0x3c;

            return b;
        }

        public override void Draw(System.Drawing.Graphics g)
        {
            // Mode 0 forces a square of PointNumber × 5 pixels (600 by 600 at 120 points), which
            // keeps the width above 30 and matches the 5-pixel step.
            if (DisMode == TDismode.曲线演示) this.Rectangle = new Rectangle(this.Rectangle.X, this.Rectangle.Y, PointNumber * 5, PointNumber * 5);  
            using (SolidBrush aBrush = new SolidBrush(BColor))
            {
                g.FillRectangle(aBrush, GetNormalizedRectangle(this.Rectangle));
            }
            if (_DisMode == TDismode.曲线演示)
            {
                DrawContent(ref g,5);
            }
            else if (_DisMode ==TDismode.频谱仪演示)
            {
                // Mode 2 draws a white vertical line from each sample point down to the bottom
                // edge, and stops after the background when the width is under 30.
                PointF[] t = DrawContent(ref g,dydisplay);
                if (t == null) return;
                Pen aPen = new Pen(System.Drawing.Color.White, 1);
                for (int i = 0; i < t.Length; i++)
                {
                    this.startPoint.X = (int)(t[i].X);
                    this.startPoint.Y = (int)(t[i].Y);
                    this.endPoint.X = (int)(t[i].X);
                    this.endPoint.Y = this.Rectangle.Bottom;
                    g.DrawLine(aPen, this.StartPoint, this.EndPoint);
                }
                aPen.Dispose();
            }
            else
            {
                // Mode 1, or any other value, paints white over the BColor fill before drawing the
                // curves at phase dydisplay.
                using (SolidBrush aBrush = new SolidBrush(System.Drawing.Color.White))
                {
                    g.FillRectangle(aBrush, GetNormalizedRectangle(this.Rectangle));
                }
                DrawContent(ref g, _dydisplay);
            }
        }

        #region 保存对象
        /// <summary>
        /// Writes named values rather than the base fields, so only these six survive a save.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Rectangle", this.Rectangle);
            info.AddValue("PenWidth", this.PenWidth);
            info.AddValue("Color", this.Color);
            info.AddValue("Dismode", this.DisMode);
            info.AddValue("PointNumber", this.PointNumber);
            info.AddValue("BColor", this.BColor);
        }
        /// <summary>
        /// Chains to the default constructor first, so anything not restored keeps the defaults it
        /// sets.
        /// </summary>
        public DrawFillEllipse(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : this()
        {
            // Rectangle, PenWidth, Color and Dismode are read with GetValue and GetInt32, which
            // throw when a name is missing, so these four must be present in every file.
            this.Rectangle = (Rectangle)info.GetValue("Rectangle", typeof(System.Drawing.Rectangle));


            this.PenWidth = info.GetInt32("PenWidth");
            this.Color = (Color)info.GetValue("Color", typeof(System.Drawing.Color));
            // Goes through the DisMode setter, which runs Initialize again.
            this.DisMode = (TDismode)info.GetValue("Dismode", typeof(TDismode));
            // Files saved before these two were kept load with the defaults.
            foreach (SerializationEntry entry in info)
                if (entry.Name == "PointNumber") this.PointNumber = (int)entry.Value;
                else if (entry.Name == "BColor") this.BColor = (Color)entry.Value;
        }
        #endregion

        #region 区域路径图形变换

        /// <summary>
        /// Returns no path here; a subclass may override it.
        /// </summary>
        public virtual GraphicsPath pathChange(GraphicsPath path, bool pick)
         {
             return null;
         }

        #endregion
    }
}
