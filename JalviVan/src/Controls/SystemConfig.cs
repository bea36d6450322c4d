/*
 * Edits the list of screen resolutions kept in Terminal.ini. The constructor reads N, then R0 to
 * R(N-1), into the text box, one a line. OK normalizes every line and skips blank ones. The first
 * line that is not in the WIDTHXHEIGHT form stops the save with a message and leaves the file
 * untouched. Otherwise OK writes N and the entries and, if needed, resets [init] currsize.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace JalviVan.Controls
{
    /// <summary>
    /// The system config: edits the screen resolutions that the document space offers, [Resolution]
    /// N and R0.. of Config\Terminal.ini beside the program, one WIDTHXHEIGHT a line. OK saves
    /// them; [init] currsize goes back to 0 when it would fall beyond the list.
    /// </summary>
    public class SystemConfig : Form
    {
        /// <summary>
        /// The file lies in the Config folder beside the program, not in the project.
        /// </summary>
        private readonly string path = Application.StartupPath + "\\Config\\Terminal.ini";
        private TextBox txtResolutions = new TextBox();
        private Button btnOK = new Button();
        private Button btnCancel = new Button();

        public SystemConfig()
        {
            // Both sections are loaded because the title and label come from FormMain, and the
            // button texts come from NewDocumentForm.
            ClassLanguage texts = new ClassLanguage();
            texts.change_language_formmain();
            texts.change_language_NewDocumentForm();
            Text = texts.myFormMain.Value16;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 260);
            var label = new Label { Text = texts.myFormMain.toolStripButton1 + " (800X480):", Bounds = new Rectangle(8, 8, 244, 20) };
            txtResolutions.Multiline = true;
            txtResolutions.ScrollBars = ScrollBars.Vertical;
            txtResolutions.SetBounds(8, 30, 244, 186);
            btnOK.Text = texts.myNewDocumentForm.btOk;
            btnOK.SetBounds(96, 226, 75, 26);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Text = texts.myNewDocumentForm.btCancel;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(177, 226, 75, 26);
            Controls.AddRange(new Control[] { label, txtResolutions, btnOK, btnCancel });
            CancelButton = btnCancel;

            // A missing or non-numeric N parses to 0, so the box starts empty; a negative N also
            // lists nothing.
            int.TryParse(ClassINI.ReadValue("Resolution", "N", "0", path), out int count);
            var lines = new List<string>();
            for (int i = 0; i < count; i++)
                lines.Add(ClassINI.ReadValue("Resolution", "R" + i, "", path));
            txtResolutions.Lines = lines.ToArray();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var entries = new List<string>();
            foreach (string line in txtResolutions.Lines)
            {
                // Trimming and upper-casing turn " 800x480 " into "800X480", so a lower-case x
                // passes the check.
                string entry = line.Trim().ToUpper();
                if (entry == "") continue;
                // Only digits, X, digits pass: "800*480" or "800X" is refused, and the message
                // quotes the line as typed.
                if (!Regex.IsMatch(entry, @"^\d+X\d+$"))
                {
                    MessageBox.Show("A resolution reads WIDTHXHEIGHT, for example 800X480: " + line);
                    return;
                }
                entries.Add(entry);
            }
            // An empty box is refused, so N is never written as 0 here.
            if (entries.Count == 0)
            {
                MessageBox.Show("Give at least one resolution.");
                return;
            }
            // Old R keys beyond the new N stay in the file, but this form's reading stops at N.
            ClassINI.WritePrivateProfileString("Resolution", "N", entries.Count.ToString(), path);
            for (int i = 0; i < entries.Count; i++)
                ClassINI.WritePrivateProfileString("Resolution", "R" + i, entries[i], path);
            // With 3 entries, a currsize of 4 is reset to 0 and a currsize of 2 is kept; a
            // non-numeric currsize parses to 0 and is left as it is.
            int.TryParse(ClassINI.ReadValue("init", "currsize", "0", path), out int current);
            if (current >= entries.Count)
                ClassINI.WritePrivateProfileString("init", "currsize", "0", path);
            DialogResult = DialogResult.OK;
        }
    }
}
