using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace JalviVan.Controls
{
    /// <summary>
    /// The screen properties of a project (texts: struct NewDocumentForm): the screen size, picked
    /// from the resolution list, the picture pixels and the storage path, which is shown only.
    /// OK leaves the choice in Resolution (an index of the list) and Picpix.
    /// </summary>
    public class DocumentProperties : Form
    {
        private ComboBox cboSize = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// Minimum stays at its default of 0, so the spinner takes 0 to 65535. The constructor
        /// clamps picpix into that range before setting it.
        /// </summary>
        private NumericUpDown numPixels = new NumericUpDown { Maximum = ushort.MaxValue };

        /// <summary>
        /// This is -1 when nothing is selected. Resolution and Picpix read the controls whether or
        /// not OK was pressed, so callers check the dialog result first.
        /// </summary>
        public int Resolution { get { return cboSize.SelectedIndex; } }
        public int Picpix { get { return (int)numPixels.Value; } }

        public DocumentProperties(NewDocumentForm texts, IList resolutions, int resolution, int picpix, string path)
        {
            Text = texts.Text;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 200);
            var screen = new GroupBox { Text = texts.groupBox2, Bounds = new Rectangle(8, 8, 344, 84) };
            screen.Controls.Add(new Label { Text = texts.label7, Bounds = new Rectangle(10, 24, 120, 20) });
            screen.Controls.Add(new Label { Text = texts.label4, Bounds = new Rectangle(10, 52, 120, 20) });
            foreach (object size in resolutions) cboSize.Items.Add(size);
            // The items go in before the index is set. SelectedIndex must be -1 or below the item
            // count, or the setter throws.
            cboSize.SelectedIndex = resolution;
            cboSize.SetBounds(136, 20, 196, 24);
            // NumericUpDown.Value throws outside Minimum..Maximum, so 70000 becomes 65535 and -5
            // becomes 0.
            numPixels.Value = System.Math.Max(0, System.Math.Min(picpix, ushort.MaxValue));
            numPixels.SetBounds(136, 50, 196, 24);
            screen.Controls.AddRange(new Control[] { cboSize, numPixels });
            var storage = new GroupBox { Text = texts.groupBox4, Bounds = new Rectangle(8, 98, 344, 56) };
            storage.Controls.Add(new TextBox { Text = path, ReadOnly = true, Bounds = new Rectangle(10, 22, 322, 24) });
            // The buttons' DialogResult closes the modal dialog without a click handler.
            var ok = new Button { Text = texts.btOk, DialogResult = DialogResult.OK, Bounds = new Rectangle(196, 164, 75, 26) };
            var cancel = new Button { Text = texts.btCancel, DialogResult = DialogResult.Cancel, Bounds = new Rectangle(277, 164, 75, 26) };
            Controls.AddRange(new Control[] { screen, storage, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
