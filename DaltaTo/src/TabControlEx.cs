/*
 * Draws a tab control itself and switches tabs when the mouse hovers over them. OnPaint works in
 * layers: the background colour, then the area image over the whole client area, then for each tab
 * the selected image, the selected highlight and the caption centred in the selected or unselected
 * colour. OnMouseMove selects any tab whose slightly trimmed header rectangle contains the
 * pointer. Each control added gets the lowest Bottom among its children stored in its Tag.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel;

using System.Threading;

namespace DaltaTo
{
    public class TabControlEx : System.Windows.Forms.TabControl
    {


        /// <summary>
        /// Caption colour of the selected tab, used in OnPaint; it defaults to black.
        /// </summary>
        [Description("按钮点击时的背景色")]
        public System.Drawing.Color FontSelColor
        {
            get
            {
                return fontSelColor;
            }
            set
            {
                fontSelColor = value;
            }
        }
        /// <summary>
        /// Caption colour of every unselected tab; it defaults to WhiteSmoke.
        /// </summary>
        [Description("按钮点击时的背景色")]
        public System.Drawing.Color FontUnSelColor
        {
            get
            {
                return fontUnSelColor;
            }
            set
            {
                fontUnSelColor = value;
            }
        }
        /// <summary>
        /// Fill for the selected tab; OnPaint compares against Color.Transparent, so leaving it
        /// Transparent skips the fill entirely.
        /// </summary>
        [Description("按钮点击时的背景色")]
        public System.Drawing.Color SelectedBackColor
        {
            get
            {
                return selectedBackColor;
            }
            set
            {
                selectedBackColor = value;
            }
        }
        /// <summary>
        /// Stretched into the selected tab's header rectangle; null draws nothing.
        /// </summary>
        [Description("按钮点击时显示图片")]
        public System.Drawing.Image SelectedImage
        {
            get
            {
                return selectedImage;
            }
            set
            {
                selectedImage = value;
            }

        }
        /// <summary>
        /// Painted first over the whole client area; Transparent skips the fill.
        /// </summary>
        [Description("背景色")]
        public System.Drawing.Color AreaBackColor
        {
            get
            {
                return areaBackColor;
            }
            set
            {
                areaBackColor = value;
            }
        }
        /// <summary>
        /// Stretched over the whole client area after the background colour, so it covers that
        /// colour wherever the image is opaque.
        /// </summary>
        [Description("背景图片")]
        public System.Drawing.Image AreaImage
        {
            get
            {
                return areaImage;
            }
            set
            {
                areaImage = value;
            }
        }
         private bool mouseDown = false;
        private bool hijackParent = false;
        /// <summary>
        /// Each of the first three rows feeds one input channel (red, green, blue) into all three
        /// output channels with the standard luma weights 0.299, 0.587 and 0.114, which turns the
        /// colour image grey.
        /// </summary>
        private float[][] colorMatrix =
		{
			new float[]{0.299f, 0.299f, 0.299f, 0, 0},
			new float[]{0.587f, 0.587f, 0.587f, 0, 0},
			new float[]{0.114f, 0.114f, 0.114f, 0, 0},
			new float[]{0, 0, 0, 1, 0},
			new float[]{0, 0, 0, 1, 0}
		};
        private System.Drawing.Color fontSelColor = System.Drawing.Color.Black;
        private System.Drawing.Color fontUnSelColor = System.Drawing.Color.WhiteSmoke;
        private System.Drawing.Color selectedBackColor = System.Drawing.Color.Transparent;
        private System.Drawing.Image selectedImage = null;
        private System.Drawing.Color areaBackColor = System.Drawing.Color.Transparent;
        private System.Drawing.Image areaImage = null;
        private int FORM_DELTA = 20;
        private int elapsed = 0;
        private int lastLowerBound = 0;
        private int currentLowerBound = 0;
        private Image icon;
        private Image tabBackground;
        private ImageAttributes ia;
        private ColorMatrix cm;
        private Form parent;
        private System.Drawing.Point pt = new Point(0, 0);
        private System.Windows.Forms.Timer timer;
        private DateTime dt1;
        private DateTime dt2;
        /// <summary>
        /// Applies the paint styles, then builds ImageAttributes that apply the greyscale matrix to
        /// bitmaps. It also creates a 1x1 placeholder for icon.
        /// </summary>
        public TabControlEx()
        {
            setStyles();
            ia = new ImageAttributes();
            cm = new ColorMatrix(colorMatrix);
            ia.SetColorMatrix(cm, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            icon = new Bitmap(1, 1);
        }
        private void setStyles()
        {
            // UserPaint and AllPaintingInWmPaint leave all drawing to OnPaint, and
            // OptimizedDoubleBuffer avoids flicker. ResizeRedraw repaints on any size change, and
            // UpdateStyles applies the flags.
            this.SetStyle(ControlStyles.UserPaint
                          | ControlStyles.ResizeRedraw
                          | ControlStyles.SupportsTransparentBackColor
                          | ControlStyles.AllPaintingInWmPaint
                          | ControlStyles.OptimizedDoubleBuffer,
                          true);
            this.UpdateStyles();
        }
        /// <summary>
        /// Scans only the direct children and keeps the largest Bottom, so an empty container
        /// stores 0. For example, children with bottoms 40 and 120 give Tag = 120.
        /// </summary>
        private void setLowBound(Control container)
        {
            int lowBound = 0;
            Control child = null;
            for (int i = 0; i < container.Controls.Count; i++)
            {
                child = container.Controls[i];
                if (lowBound < child.Bottom)
                    lowBound = child.Bottom;
            }
            container.Tag = lowBound;
        }
      
        /// <summary>
        /// The value is taken when the control is added, so children added to it later do not
        /// update its Tag.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            setLowBound(e.Control);
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
          
        }
      
        protected override void OnSelected(TabControlEventArgs e)
        {
           
        }

        protected override void OnParentChanged(EventArgs e)
        {
     
        }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            dt1 = DateTime.Now;
            // The first tab whose trimmed rectangle holds the pointer and is not already selected
            // becomes selected, and the loop stops there. For a tab at Y=0 with height 30, only y
            // values 0 to 21 count as a hit.
            for (int i = 0; i < TabCount; i++)
            {
                Rectangle rect = GetTabRect(i);
                rect.Height -= 8;    //把高度调小，实现上下不交错

                if (rect.Contains(e.Location))
                {
                    if (SelectedIndex != i)
                    {
                        SelectedIndex = i;
                        break;
                    }
                }
            }
            // Calling the base afterwards keeps the MouseMove event raised for subscribers.
            base.OnMouseMove(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {

            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            // A colour equal to Transparent means "no fill", which is why the fill is guarded by
            // this comparison rather than drawn unconditionally.
            if (areaBackColor != System.Drawing.Color.Transparent)
            {
                SolidBrush brush = new System.Drawing.SolidBrush(areaBackColor);
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
                brush.Dispose();
            }

            if (areaImage != null)
            {
                e.Graphics.DrawImage(areaImage, this.ClientRectangle);
            }

            for (int i = 0; i < TabCount; i++)
            {
                if (selectedImage != null)
                {
                    if (SelectedIndex == i)
                        e.Graphics.DrawImage(selectedImage, GetTabRect(i));
                }
                if (selectedBackColor != System.Drawing.Color.Transparent)
                {
                    if (SelectedIndex == i)
                    {
                        SolidBrush brush = new System.Drawing.SolidBrush(selectedBackColor);


                        // The fill runs 40 px below the tab so the highlight continues into the
                        // page area, and it covers the selectedImage drawn just before.
                        Rectangle highlight = new Rectangle(GetTabRect(i).X, GetTabRect(i).Y, GetTabRect(i).Width, GetTabRect(i).Height + 40);
                        e.Graphics.FillRectangle(brush, highlight);
                        brush.Dispose();
                    }
                }
                // The caption is centred in the tab rectangle. With X=10, Width=80 and a text
                // width of 40, it is drawn at 10 + 20 + 1 = 31.
                System.Drawing.SizeF sizeF = e.Graphics.MeasureString(TabPages[i].Text, this.Font);
                System.Drawing.Color curFontColor = fontUnSelColor;
                if (SelectedIndex == i) curFontColor = fontSelColor;
                // A fresh brush is created for each tab and disposed by the using block once that
                // caption is drawn.
                using (SolidBrush fontBrush = new SolidBrush(curFontColor))
                    e.Graphics.DrawString(TabPages[i].Text, this.Font, fontBrush, GetTabRect(i).X + (GetTabRect(i).Width - sizeF.Width) / 2 + 1,
                      GetTabRect(i).Y + (GetTabRect(i).Height - sizeF.Height) / 2);
            }
        }

    }
}
