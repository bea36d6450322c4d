using System;
using System.Text;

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
        /// English), and reads the texts of its messages from section "TDocumentSpaceForm".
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
        }

        // Interim members of the project jobs (issue "Main window, project jobs"): they are filled in there.
        public bool CloseDocument(bool ask) { return CloseDocument(); }
        public void SaveDocument_NoMessage() { }
        public void toolStripButton39_Click(object sender, EventArgs e) { SaveDocumentAs(); }
        public void SaveConfigtft(string prjFileName, bool message) { SaveConfigtft(prjFileName); }
    }
}
