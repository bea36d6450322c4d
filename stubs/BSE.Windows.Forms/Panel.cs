// Stand-in for the BSE.Windows.Forms panel library, which no package registry serves: captioned
// panels that collapse to their caption, with the members that DocumentSpace's designer sets.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    public enum PanelStyle { Default, Office2007 }

    public enum CaptionStyle { Normal, Flat }

    /// <summary>
    /// The colours a panel paints with; an empty colour leaves the system colour.
    /// </summary>
    public class PanelColors
    {
        public Color BackColor, BorderColor, InnerBorderColor, CaptionText, CollapsedCaptionText, CaptionSelectedText;
        public Color CaptionCloseIcon, CaptionExpandIcon, ContentGradientBegin, ContentGradientEnd;
        public Color CaptionGradientBegin, CaptionGradientMiddle, CaptionGradientEnd;
        public Color CaptionSelectedGradientBegin, CaptionSelectedGradientMiddle, CaptionSelectedGradientEnd;
        public Color CaptionCheckedGradientBegin, CaptionCheckedGradientMiddle, CaptionCheckedGradientEnd;
        public Color CaptionPressedGradientBegin, CaptionPressedGradientMiddle, CaptionPressedGradientEnd;
        public Color FlatCaptionGradientBegin, FlatCaptionGradientEnd;
    }

    /// <summary>
    /// A panel with a caption bar on top; its content lies below the caption. A click on the
    /// caption toggles Expand where the panel allows it; collapsed, only the caption shows.
    /// </summary>
    public abstract class BasePanel : System.Windows.Forms.Panel
    {
        private int captionHeight = 25;
        private bool expand = true;
        protected bool Hot;

        protected BasePanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            CaptionFont = new Font("Arial", 9F);
            CaptionHeight = captionHeight;
        }

        public PanelColors CustomColors { get; } = new PanelColors();
        public Font CaptionFont { get; set; }
        public Image Image { get; set; }
        /// <summary>
        /// Stored but never read in this stub, so the style changes nothing in how a panel draws,
        /// unlike the library, where it picks the colour set the panel paints with.
        /// </summary>
        public PanelStyle PanelStyle { get; set; }
        public string ToolTipTextCloseIcon { get; set; }
        public string ToolTipTextExpandIconPanelCollapsed { get; set; }
        public string ToolTipTextExpandIconPanelExpanded { get; set; }

        public int CaptionHeight
        {
            get { return captionHeight; }
            set { captionHeight = value; Padding = new Padding(1, value, 1, 1); Invalidate(); }
        }

        public virtual bool Expand
        {
            get { return expand; }
            set
            {
                if (expand == value) return;
                expand = value;
                foreach (Control control in Controls)
                    control.Visible = value;
                OnExpandChanged();
                Invalidate();
            }
        }

        protected virtual void OnExpandChanged() { }

        protected virtual PanelColors Colors => CustomColors;

        protected Rectangle CaptionRectangle => new Rectangle(0, 0, Width, captionHeight);

        protected abstract void OnCaptionClick(Point location);

        protected void PaintCaption(Graphics g, Color begin, Color middle, Color end, Color text, LinearGradientMode mode)
        {
            Rectangle caption = CaptionRectangle;
            if (caption.Width <= 0 || caption.Height <= 0) return;
            using (var brush = new LinearGradientBrush(caption, Or(begin, SystemColors.ControlLightLight), Or(end, SystemColors.Control), mode))
            {
                if (!middle.IsEmpty)
                    brush.InterpolationColors = new ColorBlend { Colors = new[] { Or(begin, middle), middle, Or(end, middle) }, Positions = new[] { 0f, 0.5f, 1f } };
                g.FillRectangle(brush, caption);
            }
            int x = 4;
            if (Image != null)
            {
                g.DrawImage(Image, x, (caption.Height - Image.Height) / 2);
                x += Image.Width + 4;
            }
            TextRenderer.DrawText(g, Text, CaptionFont, new Rectangle(x, 0, caption.Width - x - caption.Height, caption.Height),
                Or(text, SystemColors.ControlText), TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            using (var pen = new Pen(Or(Colors.BorderColor, SystemColors.ControlDark)))
                g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }

        /// <summary>
        /// Draws a small triangle in the caption's right end, pointing down when collapsed.
        /// </summary>
        protected void PaintGlyph(Graphics g, Color color, bool down)
        {
            int h = captionHeight, cx = Width - h / 2, cy = h / 2, s = h / 5;
            Point[] points = down ? new[] { new Point(cx - s, cy - s / 2), new Point(cx + s, cy - s / 2), new Point(cx, cy + s / 2) }
                : new[] { new Point(cx - s, cy + s / 2), new Point(cx + s, cy + s / 2), new Point(cx, cy - s / 2) };
            using (var brush = new SolidBrush(Or(color, SystemColors.ControlText)))
                g.FillPolygon(brush, points);
        }

        protected static Color Or(Color color, Color fallback) => color.IsEmpty || color == Color.Transparent ? fallback : color;

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left && CaptionRectangle.Contains(e.Location))
                OnCaptionClick(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            bool hot = CaptionRectangle.Contains(e.Location);
            if (hot != Hot) { Hot = hot; Invalidate(CaptionRectangle); }
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            if (Hot) { Hot = false; Invalidate(CaptionRectangle); }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate(CaptionRectangle);
        }
    }

    /// <summary>
    /// A captioned panel. With ShowExpandIcon, a click on the caption collapses it to the caption
    /// (to its caption's height, or, docked left or right, to that width) and hides its
    /// AssociatedSplitter; another click restores its size.
    /// </summary>
    public class Panel : BasePanel
    {
        private int expandedSize;

        public Splitter AssociatedSplitter { get; set; }
        public LinearGradientMode LinearGradientMode { get; set; }
        public bool ShowExpandIcon { get; set; }
        public bool ShowTransparentBackground { get; set; }

        private bool Sideways => Dock == DockStyle.Left || Dock == DockStyle.Right;

        protected override void OnExpandChanged()
        {
            if (!Expand) expandedSize = Sideways ? Width : Height;
            int size = Expand ? expandedSize : CaptionHeight;
            if (Sideways) Width = size; else Height = size;
            if (AssociatedSplitter != null) AssociatedSplitter.Visible = Expand;
        }

        protected override void OnCaptionClick(Point location)
        {
            if (ShowExpandIcon) Expand = !Expand;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (ShowTransparentBackground || CustomColors.ContentGradientBegin.IsEmpty)
            {
                base.OnPaintBackground(e);
                return;
            }
            using (var brush = new LinearGradientBrush(ClientRectangle.Width > 0 && ClientRectangle.Height > 0 ? ClientRectangle : new Rectangle(0, 0, 1, 1),
                CustomColors.ContentGradientBegin, Or(CustomColors.ContentGradientEnd, CustomColors.ContentGradientBegin), LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PanelColors c = CustomColors;
            bool hot = Hot && ShowExpandIcon;
            PaintCaption(e.Graphics, hot ? c.CaptionSelectedGradientBegin : c.CaptionGradientBegin, hot ? c.CaptionSelectedGradientMiddle : c.CaptionGradientMiddle,
                hot ? c.CaptionSelectedGradientEnd : c.CaptionGradientEnd, Expand ? c.CaptionText : Or(c.CollapsedCaptionText, c.CaptionText), LinearGradientMode);
            if (ShowExpandIcon) PaintGlyph(e.Graphics, c.CaptionExpandIcon, !Expand);
        }
    }
}
