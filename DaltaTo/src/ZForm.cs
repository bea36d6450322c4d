using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Skins
{
    /// <summary>
    /// The skinned borderless base form: its own caption row with the logo, the title text and
    /// the minimise, maximise and close buttons. The window calls that a Windows form makes to
    /// user32 are done here with WinForms means, since user32 does not exist under Mono.
    /// </summary>
    public class ZForm : Form
    {
        protected Label label1;
        private Label logo;
        private Panel caption;
        private Control captured;
        private bool dragging;
        private Point dragStart;
        private Point formStart;

        /// <summary>
        /// The project text that the form keeps for its caller.
        /// </summary>
        public string d;

        /// <summary>
        /// Raised when a mouse button goes down on the form's body or its caption.
        /// </summary>
        public event MouseEventHandler MyFormMouseDown;

        public ZForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            caption = new Panel { Dock = DockStyle.Top, Height = 28, BackColor = Color.FromArgb(45, 62, 80) };
            logo = new Label { AutoSize = true, Location = new Point(6, 6), ForeColor = Color.White, Font = new Font(Font, FontStyle.Bold) };
            label1 = new Label { AutoSize = true, Location = new Point(420, 7), ForeColor = Color.White };
            caption.Controls.Add(logo);
            caption.Controls.Add(label1);
            AddCaptionButton("_", (s, e) => WindowState = FormWindowState.Minimized);
            AddCaptionButton("□", (s, e) => WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized);
            AddCaptionButton("×", (s, e) => Close());
            foreach (Control c in new Control[] { this, caption, logo, label1 })
                c.MouseDown += (s, e) => { captured = (Control)s; MyFormMouseDown?.Invoke(this, e); };
            Controls.Add(caption);
        }

        private void AddCaptionButton(string text, EventHandler click)
        {
            Button b = new Button { Text = text, Dock = DockStyle.Right, Width = 34, FlatStyle = FlatStyle.Flat, ForeColor = Color.White, TabStop = false };
            b.FlatAppearance.BorderSize = 0;
            b.Click += click;
            caption.Controls.Add(b);
        }

        /// <summary>
        /// The title text shown in the caption.
        /// </summary>
        public string TopText
        {
            get { return label1.Text; }
            set { label1.Text = value; }
        }

        /// <summary>
        /// Whether the caption shows the logo (the form's text).
        /// </summary>
        public bool labelLogo
        {
            get { return logo.Visible; }
            set { logo.Visible = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            logo.Text = Text;
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Frees the mouse from the control that took it on the last mouse down.
        /// </summary>
        protected static bool ReleaseCapture()
        {
            foreach (Form f in Application.OpenForms)
                if (f is ZForm z && z.captured != null)
                {
                    z.captured.Capture = false;
                    z.captured = null;
                }
            return true;
        }

        /// <summary>
        /// Only WM_SYSCOMMAND with SC_MOVE | HTCAPTION (0x112, 0xF012) does anything: the form
        /// follows the mouse until the button is released, as a caption drag does.
        /// </summary>
        protected static int SendMessage(int hWnd, int msg, int wParam, int lParam)
        {
            if (msg != 0x112 || wParam != 0xF012 || !(Control.FromHandle(new IntPtr(hWnd)) is ZForm z))
                return 0;
            if (z.WindowState == FormWindowState.Maximized)
                z.WindowState = FormWindowState.Normal;
            z.dragging = true;
            z.dragStart = Control.MousePosition;
            z.formStart = z.Location;
            z.Capture = true;
            return 0;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragging)
                Location = new Point(formStart.X + MousePosition.X - dragStart.X, formStart.Y + MousePosition.Y - dragStart.Y);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragging = false;
            Capture = false;
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Brings the form of this process with that handle to the front and activates it.
        /// </summary>
        protected static bool SetForegroundWindow(int hWnd)
        {
            if (!(Control.FromHandle(new IntPtr(hWnd)) is Form f))
                return false;
            f.BringToFront();
            f.Activate();
            return true;
        }

        /// <summary>
        /// The handle of a top-level window of this process whose title is windowName (any
        /// class), or zero.
        /// </summary>
        protected static IntPtr FindWindow(string className, string windowName)
        {
            foreach (Form f in Application.OpenForms)
                if (f.TopLevel && f.Text == windowName)
                    return f.Handle;
            return IntPtr.Zero;
        }

        /// <summary>
        /// Gives the process id of the window's owner (this process, for a window it holds; 0
        /// otherwise) and returns the thread id, or 0.
        /// </summary>
        protected static uint GetWindowThreadProcessId(IntPtr hWnd, out uint processId)
        {
            Control c = Control.FromHandle(hWnd);
            processId = c == null ? 0 : (uint)Process.GetCurrentProcess().Id;
            return c == null ? 0 : (uint)AppDomain.GetCurrentThreadId();
        }
    }
}
