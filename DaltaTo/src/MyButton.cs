using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalviVan.FentavioClient.Controls
{
    /// <summary>
    /// A label that acts as a ribbon button: centred text, lit while the pointer is over it,
    /// darker while pressed; Click does its job.
    /// </summary>
    public class MyButton : Label
    {
        private Color restColor;

        public MyButton()
        {
            AutoSize = false;
            TextAlign = ContentAlignment.MiddleCenter;
            Cursor = Cursors.Hand;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            restColor = BackColor;
            BackColor = Color.FromArgb(200, 225, 245);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            BackColor = restColor;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            BackColor = Color.FromArgb(150, 190, 225);
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            BackColor = Color.FromArgb(200, 225, 245);
            base.OnMouseUp(e);
        }
    }
}
