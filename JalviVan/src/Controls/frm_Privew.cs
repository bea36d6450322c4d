using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JalviVan.Controls
{
    /// <summary>
    /// The preview window: shows the pages of the document space's picture list one after another
    /// as the panel would, each picture at the screen size, from the page it was opened at. It
    /// stays above the designer; while bPreview is false (the main window clears it while it
    /// saves) it holds the page it shows. A double-click on its frame closes it (texts: struct
    /// PreviewForm).
    /// </summary>
    public class frm_Privew : Form
    {
        public bool bPreview = true;
        private readonly DocumentSpace space;
        private PictureBox screen = new PictureBox();
        private Timer timer = new Timer { Interval = 2000 };
        internal int page;

        public frm_Privew(DocumentSpace space, int first, PreviewForm texts)
        {
            this.space = space;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ShowInTaskbar = false;
            BackColor = Color.DimGray;
            ClientSize = new Size(space.intWidth + 20, space.intHeight + 40);
            screen.SetBounds(10, 10, space.intWidth, space.intHeight);
            var label2 = new Label { Text = texts.label2, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter, Bounds = new Rectangle(10, space.intHeight + 12, space.intWidth, 26) };
            label2.DoubleClick += (s, e) => Close();
            DoubleClick += (s, e) => Close();
            Controls.AddRange(new Control[] { screen, label2 });
            timer.Tick += (s, e) => { if (bPreview) ShowPage(page + 1); };
            ShowPage(first);
            timer.Start();
        }

        /// <summary>
        /// Shows the page at this row of the picture list, counting round; closes when the list
        /// is empty.
        /// </summary>
        internal void ShowPage(int row)
        {
            int count = space.dgvPictureList.RowCount;
            if (count == 0) { Close(); return; }
            page = row % count;
            Image old = screen.Image;
            screen.Image = null;
            string file = ClassINI.MapPath(space.filepath + "\\" + space.dgvPictureList.Rows[page].Cells[1].Value);
            if (File.Exists(file))
                using (Image picture = Image.FromFile(file)) screen.Image = space.ResizeImage(picture, space.intWidth, space.intHeight);
            if (old != null) old.Dispose();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            timer.Dispose();
            if (screen.Image != null) screen.Image.Dispose();
            base.OnFormClosed(e);
        }
    }
}
