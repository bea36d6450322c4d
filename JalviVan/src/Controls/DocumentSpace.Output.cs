using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using JalviVan.ConfigShow;
using JalviVan.Core;
using JalviVan.Objects;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace JalviVan.Controls {
    /// <summary>
    /// The members of the document space that the main window calls for its output jobs: build,
    /// export and view the configuration, preview, fonts, resolution, system config and help. The
    /// pages are the rows of the picture list: position, file name and, in cell 2, the page's
    /// Document.
    /// </summary>
    public partial class DocumentSpace {
        /// <summary>
        /// The open preview window, null when none is open.
        /// </summary>
        public frm_Privew frm_pre = null;
        /// <summary>
        /// True: the preview starts at the first page; false: at the current one.
        /// </summary>
        public bool bStartOrNow = false;

        /// <summary>
        /// The page's Document of a row of the picture list, null for a row without one.
        /// </summary>
        internal Document PageDocument(int row) {
            return dgvPictureList.Rows[row].Cells[2].Value as Document;
        }

        /// <summary>
        /// A new page's Document, of the project's screen size.
        /// </summary>
        private Document NewPage() {
            return new Document { filename = "", FilePath = filepath, Width = intWidth, Height = intHeight };
        }

        /// <summary>
        /// The file that keeps a row's page in the project folder: its picture's name with ".tft".
        /// </summary>
        private string PageFile(int row) {
            return filepath + "\\" + dgvPictureList.Rows[row].Cells[1].Value + ".tft";
        }

        /// <summary>
        /// Builds the configuration of the listed pages: HMIConfig.bin in the project folder
        /// (Buildconfigbin), and in its DWIN_SET folder the touch config file (Globel.FileName_13:
        /// the same 16-byte touch records) and the display config file (Globel.FileName_14: the
        /// 32-byte record that ShowBase.GetData fills, for each display variable of the pages in
        /// list order). Returns true when all three are written.
        /// </summary>
        public bool BuildConfig() {
            TDocumentSpaceForm texts = classlanguage.myTDocumentSpaceForm;
            if (dgvPictureList.RowCount == 0) { MessageBox.Show(texts.Value13); return false; }
            if (!Buildconfigbin()) return false;
            try {
                string set = filepath + "\\DWIN_SET";
                Directory.CreateDirectory(ClassINI.MapPath(set));
                File.Copy(ClassINI.MapPath(filepath + "\\HMIConfig.bin"), ClassINI.MapPath(set + Globel.FileName_13), true);
                using (FileStream show = new FileStream(ClassINI.MapPath(set + Globel.FileName_14), FileMode.Create)) {
                    for (int i = 0; i < dgvPictureList.RowCount; i++) {
                        if (PageDocument(i) == null) continue;
                        foreach (DrawObject o in PageDocument(i).Items) {
                            ShowBase variable = o.configObject as ShowBase;
                            if (variable == null) continue;
                            variable.GetData();
                            show.Write(variable.Data, 0, variable.Data.Length);
                        }
                    }
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex is UnauthorizedAccessException || ex is IOException ? texts.Value23 : texts.Value24);
                return false;
            }
            MessageBox.Show(texts.Value12 + "\r\n" + texts.Value21);
            return true;
        }

        /// <summary>
        /// The screen properties of the project: its screen size, picked from the resolution list
        /// of Terminal.ini (as the toolbar's list does), its picture pixels (the project's PICFIX)
        /// and its storage path.
        /// </summary>
        public void ShowDocumentProperties() {
            classlanguage.change_language_NewDocumentForm();
            using (DocumentProperties dialog = new DocumentProperties(classlanguage.myNewDocumentForm, cboToolResolution.Items, cboToolResolution.SelectedIndex, currentDocument != null ? currentDocument.Picpix : 0, filepath)) {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                cboToolResolution.SelectedIndex = dialog.Resolution;
                if (currentDocument != null) currentDocument.Picpix = dialog.Picpix;
            }
        }

        /// <summary>
        /// Exports the display variables of the pages to an Excel workbook (.xls) that the user
        /// names: one row each, as the variable list shows them (page, address, description
        /// pointer, name, type), under a header row.
        /// </summary>
        public void toolStripButton35_Click(object sender, EventArgs e) {
            SFDfile.Filter = "Excel (*.xls)|*.xls";
            if (SFDfile.ShowDialog() != DialogResult.OK) return;
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Variables");
            List<string[]> rows = new List<string[]>();
            rows.Add(Lang == 1 ? new[] { "页面", "变量地址", "描述指针", "名称", "类型" } : new[] { "Page", "Address", "Description pointer", "Name", "Type" });
            for (int i = 0; i < dgvPictureList.RowCount; i++) {
                if (PageDocument(i) == null) continue;
                foreach (DrawObject o in PageDocument(i).Items) {
                    if (!(o.configObject is ShowBase)) continue;
                    string[] point = ((ShowBase)o.configObject).GetPoint();
                    point[0] = dgvPictureList.Rows[i].Cells[0].Value.ToString();
                    rows.Add(point);
                }
            }
            for (int r = 0; r < rows.Count; r++) {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            try {
                using (FileStream file = new FileStream(ClassINI.MapPath(SFDfile.FileName), FileMode.Create)) book.Write(file);
            }
            catch (IOException) {
                MessageBox.Show(classlanguage.myTDocumentSpaceForm.Value28);
                return;
            }
            MessageBox.Show(classlanguage.myTDocumentSpaceForm.Value29);
        }

        /// <summary>
        /// The system config: the tool's own settings in Config\Terminal.ini, its resolution list.
        /// The list is read again once they are saved.
        /// </summary>
        public void toolStripButton38_Click(object sender, EventArgs e) {
            using (SystemConfig config = new SystemConfig()) {
                if (config.ShowDialog() == DialogResult.OK) terminal_init();
            }
        }

        /// <summary>
        /// Views and edits the project's variable list (DWIN_SET\vp.csv in the project folder).
        /// </summary>
        public void toolStripButton40_Click(object sender, EventArgs e) {
            if (!IsOpenprj) { MessageBox.Show(classlanguage.myTDocumentSpaceForm.Value32); return; }
            Directory.CreateDirectory(ClassINI.MapPath(filepath + "\\DWIN_SET"));
            using (Frm_VP_Edit list = new Frm_VP_Edit { filePath = filepath }) list.ShowDialog();
        }

        /// <summary>
        /// Help: the window of the main window's commands and their keys.
        /// </summary>
        public void toolStripButton42_Click(object sender, EventArgs e) {
            if (FCmdhelp == null || FCmdhelp.IsDisposed) FCmdhelp = new frm_cmdhelp();
            FCmdhelp.Show();
            FCmdhelp.Activate();
        }

        /// <summary>
        /// Loads the dot-matrix font files (.HZK, .DZK) of the project folder and of its DWIN_SET
        /// folder into Globel.Matfonts, by file name, in place of those loaded before.
        /// </summary>
        public void InitFonts() {
            Globel.InitMatfonts();
            foreach (string folder in new[] { filepath, filepath + "\\DWIN_SET" }) {
                if (!Directory.Exists(ClassINI.MapPath(folder))) continue;
                foreach (string file in Directory.GetFiles(ClassINI.MapPath(folder))) {
                    string ext = Path.GetExtension(file).ToUpper();
                    if (ext == ".HZK" || ext == ".DZK") Globel.Matfonts[Path.GetFileName(file)] = File.ReadAllBytes(file);
                }
            }
            MessageBox.Show(Globel.Matfonts.Count == 0 ? classlanguage.myTDocumentSpaceForm.Value9 : classlanguage.myTDocumentSpaceForm.Value10);
        }

        /// <summary>
        /// Opens the preview at the first page (bStartOrNow) or at the current one, or tells that
        /// there is nothing to show.
        /// </summary>
        private void ShowPreview() {
            if (dgvPictureList.RowCount == 0) { MessageBox.Show(classlanguage.myTDocumentSpaceForm.Value33); return; }
            if (frm_pre != null) frm_pre.Close();
            classlanguage.change_language_PreviewForm();
            frm_pre = new frm_Privew(this, bStartOrNow || dgvPictureList.CurrentRow == null ? 0 : dgvPictureList.CurrentRow.Index, classlanguage.myPreviewFrm);
            frm_pre.FormClosed += (s, a) => { if (frm_pre == s) frm_pre = null; };
            frm_pre.Show();
        }

        /// <summary>
        /// The objects that another running instance copied arrive as the bytes of a page in the
        /// form of the document file (what DocumentManager.Save writes), from offset start. The
        /// display variables (a ShowBase config) are taken into Globel.tmpclipBoard, to paste.
        /// </summary>
        public void ReCreatShowFile(MemoryStream stream, int start) {
            ReCreat(stream, start, true);
        }

        /// <summary>
        /// As ReCreatShowFile, for the other objects of the copied page: the touch areas.
        /// </summary>
        public void ReCreatInputFile(MemoryStream stream, int start) {
            ReCreat(stream, start, false);
        }

        private void ReCreat(MemoryStream stream, int start, bool show) {
            Document copied;
            stream.Position = start;
            try { copied = (Document)new BinaryFormatter { Binder = new IO.DocumentManager.DocumentBinder() }.Deserialize(stream); }
            catch (SerializationException) { return; }
            if (Globel.tmpclipBoard == null) Globel.tmpclipBoard = new List<DrawObject>();
            foreach (DrawObject o in copied.Items) {
                copied.Items.PrepareObject(o);
                if ((o.configObject is ShowBase) == show) Globel.tmpclipBoard.Add(o);
            }
        }
    }
}
