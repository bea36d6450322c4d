/*
 * Wraps a FolderBrowser so a caller can show a folder picker with a prompt, then read the chosen
 * folder from Path. The finalizer disposes the browser.
 */
namespace BuildICO
{
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    public class FolderDialog : FolderNameEditor
    {
        private FolderBrowser fDialog = new FolderBrowser();

        public FolderDialog()
        {
        }

        public DialogResult DisplayDialog()
        {
            // The parameterless overload shows the same dialog with a fixed default prompt.
            return this.DisplayDialog("请选择一个文件夹");
        }

        public DialogResult DisplayDialog(string description)
        {
            this.fDialog.Description = description;
            return this.fDialog.ShowDialog();
        }

        ~FolderDialog()
        {
            this.fDialog.Dispose();
        }

        public string Path
        {
            get
            {
                return this.fDialog.DirectoryPath;
            }
        }
    }
}
