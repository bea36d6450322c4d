using System;
using System.Drawing;
using System.Windows.Forms;

namespace DaltaTo
{
    /// <summary>
    /// Shows the start-up splash while the main window is built, on the caller's thread: each
    /// change of text or picture is painted before the call returns.
    /// </summary>
    public static class Splasher
    {
        private static FrmSplashScreen splash;

        public static void Show(Type splashType)
        {
            splash = (FrmSplashScreen)Activator.CreateInstance(splashType);
            splash.Show();
            Application.DoEvents();
        }

        public static string Status
        {
            set
            {
                if (splash == null) return;
                splash.status.Text = value;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// The splash keeps a copy of the frame, so the caller may dispose its image.
        /// </summary>
        public static Image Status_Image
        {
            set
            {
                if (splash == null) return;
                Image old = splash.picture.Image;
                splash.picture.Image = value == null ? null : new Bitmap(value);
                old?.Dispose();
                Application.DoEvents();
            }
        }

        public static void Close()
        {
            if (splash == null) return;
            splash.Close();
            splash.Dispose();
            splash = null;
        }
    }

    /// <summary>
    /// The splash window: a borderless, centred frame picture with the status text below it.
    /// </summary>
    public class FrmSplashScreen : Form
    {
        internal PictureBox picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        internal Label status = new Label { Dock = DockStyle.Bottom, Height = 28, TextAlign = ContentAlignment.MiddleCenter };

        public FrmSplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(400, 328);
            BackColor = Color.White;
            Controls.Add(picture);
            Controls.Add(status);
        }
    }
}
