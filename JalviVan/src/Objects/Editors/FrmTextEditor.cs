/*
 * Presents a modal dialog that loads the text and font of a DrawText into a multiline box and lets
 * the font be changed through a FontDialog. Both are copied back to the object only when OK is
 * pressed, and Cancel closes the dialog without touching it. DrawSource must be set before the
 * dialog is shown, since only its setter fills the box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalviVan.Core;

namespace JalviVan.Objects.Editors
{
    /// <summary>
    /// Dialog that edits the text and font of a DrawText; OK writes them back.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class FrmTextEditor : Form, IDrawObjectEditor
    {
        private DrawObject drawSource;
        private TextBox textBox1 = new TextBox();
        private Button btnFont = new Button();
        private Button btnOK = new Button();
        private Button btnCancel = new Button();

        public FrmTextEditor()
        {
            Text = "Text";
            ClientSize = new Size(320, 200);
            StartPosition = FormStartPosition.CenterParent;
            textBox1.Multiline = true;
            textBox1.SetBounds(8, 8, 304, 150);
            btnFont.Text = "Font...";
            btnFont.SetBounds(8, 166, 90, 26);
            btnFont.Click += new EventHandler(btnFont_Click);
            btnOK.Text = "OK";
            btnOK.SetBounds(142, 166, 80, 26);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Text = "Cancel";
            btnCancel.SetBounds(232, 166, 80, 26);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { textBox1, btnFont, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        public DrawObject DrawSource
        {
            get { return drawSource; }
            set
            {
                drawSource = value;
                // An object that is not a DrawText leaves the box empty, and btnOK_Click then
                // writes nothing back.
                DrawText text = value as DrawText;
                if (text != null)
                {
                    textBox1.Text = text.Text;
                    textBox1.Font = text.Font;
                }
            }
        }

        public Document Document { get; set; }

        private void btnFont_Click(object sender, EventArgs e)
        {
            using (FontDialog dialog = new FontDialog())
            {
                dialog.Font = textBox1.Font;
                // A cancelled font dialog keeps the box's font, and even an accepted one reaches
                // the DrawText only through OK.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    textBox1.Font = dialog.Font;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DrawText text = drawSource as DrawText;
            if (text != null)
            {
                text.Text = textBox1.Text;
                text.Font = textBox1.Font;
            }
            // Setting DialogResult closes the modal form and returns OK to the caller; btnCancel
            // does the same for Cancel through its own DialogResult property, without a handler.
            DialogResult = DialogResult.OK;
        }
    }
}
