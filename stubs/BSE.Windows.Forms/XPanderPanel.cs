// Stand-in for the BSE.Windows.Forms panel library, which no package registry serves: a list of
// captioned panels stacked top to bottom, of which one at a time is expanded.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    /// <summary>
    /// A panel of an XPanderPanelList. A click on its caption expands it and collapses the others
    /// of its list; with IsClosable, a click on the caption's right end hides it.
    /// </summary>
    public class XPanderPanel : BasePanel
    {
        public bool IsClosable { get; set; }

        private XPanderPanelList List => Parent as XPanderPanelList;

        protected override PanelColors Colors => List?.PanelColors ?? CustomColors;

        protected override void OnExpandChanged()
        {
            if (Expand && List != null)
                foreach (Control control in List.Controls)
                    if (control != this && control is XPanderPanel other) other.Expand = false;
            List?.PerformLayout();
        }

        protected override void OnCaptionClick(Point location)
        {
            if (IsClosable && location.X >= Width - CaptionHeight) Visible = false;
            else Expand = true;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (var brush = new SolidBrush(Or(Colors.BackColor, BackColor)))
                e.Graphics.FillRectangle(brush, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PanelColors c = Colors;
            if (List?.CaptionStyle == CaptionStyle.Flat)
                PaintCaption(e.Graphics, c.FlatCaptionGradientBegin, Color.Empty, c.FlatCaptionGradientEnd, c.CaptionText, LinearGradientMode.Vertical);
            else if (Hot)
                PaintCaption(e.Graphics, c.CaptionSelectedGradientBegin, c.CaptionSelectedGradientMiddle, c.CaptionSelectedGradientEnd, Or(c.CaptionSelectedText, c.CaptionText), LinearGradientMode.Vertical);
            else if (Expand)
                PaintCaption(e.Graphics, c.CaptionCheckedGradientBegin, c.CaptionCheckedGradientMiddle, c.CaptionCheckedGradientEnd, Or(c.CaptionSelectedText, c.CaptionText), LinearGradientMode.Vertical);
            else
                PaintCaption(e.Graphics, c.CaptionGradientBegin, c.CaptionGradientMiddle, c.CaptionGradientEnd, c.CaptionText, LinearGradientMode.Vertical);
            if (IsClosable)
                TextRenderer.DrawText(e.Graphics, "×", CaptionFont, new Rectangle(Width - CaptionHeight, 0, CaptionHeight, CaptionHeight),
                    Or(c.CaptionCloseIcon, SystemColors.ControlText), TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>
    /// Stacks its visible XPanderPanels top to bottom: collapsed ones show their caption, the
    /// expanded one takes the height left. PanelColors, when set, colours all of them.
    /// </summary>
    public class XPanderPanelList : System.Windows.Forms.Panel
    {
        public CaptionStyle CaptionStyle { get; set; }
        public Color GradientBackground { get; set; }
        public PanelColors PanelColors { get; set; }
        public PanelStyle PanelStyle { get; set; }

        protected override void OnLayout(LayoutEventArgs e)
        {
            int free = ClientSize.Height;
            foreach (Control control in Controls)
                if (control is XPanderPanel panel && panel.Visible && !panel.Expand) free -= panel.CaptionHeight;
            int y = 0;
            foreach (Control control in Controls)
            {
                if (!(control is XPanderPanel panel) || !panel.Visible) continue;
                int height = panel.Expand ? System.Math.Max(panel.CaptionHeight, free) : panel.CaptionHeight;
                panel.SetBounds(0, y, ClientSize.Width, height);
                y += height;
                if (panel.Expand) free = 0;
            }
            base.OnLayout(e);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (GradientBackground.IsEmpty || ClientSize.Width <= 0 || ClientSize.Height <= 0)
            {
                base.OnPaintBackground(e);
                return;
            }
            using (var brush = new LinearGradientBrush(ClientRectangle, BackColor, GradientBackground, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, ClientRectangle);
        }
    }
}
