using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace JalviVan.Controls {
    /// <summary>
    /// The members of the document space that the main window calls for its project jobs and its
    /// language.
    /// </summary>
    public partial class DocumentSpace {
        /// <summary>
        /// The texts of the control's messages and dialogs, as Set_Text last read them.
        /// </summary>
        public ClassLanguage classlanguage = new ClassLanguage();

        /// <summary>
        /// The touch-and-variable configuration window.
        /// </summary>
        public BtnWin.DGUS_DesignerInfo m_DGUS = new BtnWin.DGUS_DesignerInfo();

        /// <summary>
        /// True while a save runs.
        /// </summary>
        public bool bSaveing = false;

        /// <summary>
        /// Relabels the control in the language that Language\Lang.ini records (Chinese, else
        /// English), and reads the texts of its messages from section "TDocumentSpaceForm"; the
        /// property window and the help window, once made, follow.
        /// </summary>
        public void Set_Text() {
            classlanguage.change_language_TDocumentSpaceForm();
            StringBuilder name = new StringBuilder(1024);
            ClassINI.GetPrivateProfileString("Language", "Language", "Chinese", name, 1024, AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Language\\Lang.ini");
            Lang = name.ToString().Trim() == "Chinese" ? 1 : 0;
            chineseToolStripMenuItem.Checked = Lang == 1;
            enlishToolStripMenuItem.Checked = Lang == 0;
            SetLanguage.SetLang(Lang == 0 ? "en" : "zh-CHS", this, typeof(DocumentSpace));
            dgvPictureList.Columns[0].HeaderText = Lang == 0 ? "Position" : "位置";
            dgvPictureList.Columns[1].HeaderText = Lang == 0 ? "FileName" : "文件名";
            // Mono repaints the column headers only when the grid is painted again.
            dgvPictureList.Invalidate();
            if (btnProperty != null && !btnProperty.IsDisposed) btnProperty.Set_Text();
            if (FCmdhelp != null && !FCmdhelp.IsDisposed) FCmdhelp.Set_Text();
            // Mono keeps the strip's width when its texts change: relaid to the new texts.
            toolStrip2.Size = toolStrip2.GetPreferredSize(Size.Empty);
        }

        /// <summary>
        /// Closes the project; asked, it first shows TDocumentSpaceForm.Value7 and closes only on
        /// "Yes". A closed project has no file name, so nothing saves it any more.
        /// </summary>
        public bool CloseDocument(bool ask) {
            if (ask && MessageBox.Show(classlanguage.myTDocumentSpaceForm.Value7, classlanguage.myTDocumentSpaceForm.Value8, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            documentFileName = null;
            return CloseDocument();
        }

        /// <summary>
        /// Saves the open project into its file without a message (the autosave); a project that
        /// has no file yet is left alone.
        /// </summary>
        public void SaveDocument_NoMessage() {
            if (currentDocument != null && !string.IsNullOrEmpty(documentFileName))
                SaveConfigtft(documentFileName, false);
        }

        /// <summary>
        /// Save as.
        /// </summary>
        public void toolStripButton39_Click(object sender, EventArgs e) { SaveDocumentAs(); }

        /// <summary>
        /// Saves the project into prjFileName, MineTia.tft beside it, with bSaveing true meanwhile;
        /// the project's folder becomes Globel.ProjectPath and, with message, TDocumentSpaceForm.Value11
        /// tells that it is saved. A project that has no file yet asks where to put it; false when
        /// that is cancelled.
        /// </summary>
        public bool SaveConfigtft(string prjFileName, bool message) {
            if (prjFileName == null) return SaveDocumentAs();
            bSaveing = true;
            try { SaveConfigtft(prjFileName); }
            finally { bSaveing = false; }
            Globel.ProjectPath = filepath;
            if (message) MessageBox.Show(classlanguage.myTDocumentSpaceForm.Value11, classlanguage.myTDocumentSpaceForm.Value8);
            return true;
        }

        /// <summary>
        /// Copies the listed pictures, from the project folder and from its image folder, to the
        /// same places under folder; turned, each is rotated 90 degrees clockwise and saved in the
        /// format of its extension. A picture that is missing or fails is skipped.
        /// </summary>
        private void CopyPictures(string folder, bool turn) {
            foreach (string sub in new[] { "\\", "\\image\\" }) {
                for (int i = 0; i < dgvPictureList.RowCount; i++) {
                    string from = ClassINI.MapPath(filepath + sub + dgvPictureList.Rows[i].Cells[1].Value);
                    string to = ClassINI.MapPath(folder + sub + dgvPictureList.Rows[i].Cells[1].Value);
                    try {
                        if (!File.Exists(from)) continue;
                        Directory.CreateDirectory(Path.GetDirectoryName(to));
                        if (!turn) {
                            if (Path.GetFullPath(from) != Path.GetFullPath(to)) File.Copy(from, to, true);
                            continue;
                        }
                        ImageCodecInfo codec = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FilenameExtension.Contains("*" + Path.GetExtension(to).ToUpper()));
                        using (Bitmap picture = new Bitmap(new MemoryStream(File.ReadAllBytes(from)))) {
                            picture.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            picture.Save(to, codec, null);
                        }
                    }
                    catch { }
                }
            }
        }
    }
}
