/*
 * A dialog that lists the three files a build writes under the document space's filepath. Its
 * Build button calls space.BuildConfig and closes the dialog with OK only when that returns true.
 * Cancel, or Escape, closes it with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalviVan.Controls
{
    /// <summary>
    /// The SD card configuration: shows the files that the build writes for the document space's
    /// project, and Build writes them (DocumentSpace.BuildConfig); it closes once they are built.
    /// </summary>
    public class SDConfig : Form
    {
        private readonly DocumentSpace space;
        private Button btnBuild = new Button();
        private Button btnCancel = new Button();

        public SDConfig(DocumentSpace space)
        {
            this.space = space;
            bool chinese = space.Lang == 1;
            Text = chinese ? "SD卡配置" : "SD Card Config";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 150);
            // Globel.FileName_13 and FileName_14 are appended to this folder with no separator of
            // their own.
            string set = space.filepath + "\\DWIN_SET";
            var files = new Label
            {
                Text = (chinese ? "生成的文件：" : "Files to build:") + "\r\n" + space.filepath + "\\HMIConfig.bin\r\n" + set + Globel.FileName_13 + "\r\n" + set + Globel.FileName_14,
                Bounds = new Rectangle(8, 8, 404, 100)
            };
            btnBuild.Text = chinese ? "生成" : "Build";
            btnBuild.SetBounds(256, 116, 75, 26);
            btnBuild.Click += new EventHandler(btnBuild_Click);
            btnCancel.Text = chinese ? "取消" : "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(337, 116, 75, 26);
            Controls.AddRange(new Control[] { files, btnBuild, btnCancel });
            // Enter runs the build, as the Build button does.
            AcceptButton = btnBuild;
            CancelButton = btnCancel;
        }

        private void btnBuild_Click(object sender, EventArgs e)
        {
            // A failed build leaves DialogResult unset, so the dialog stays open for another try.
            if (space.BuildConfig())
                DialogResult = DialogResult.OK;
        }
    }
}
