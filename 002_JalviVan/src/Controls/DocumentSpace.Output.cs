using System;
using System.IO;

namespace JalviVan.Controls {
    /// <summary>
    /// The members of the document space that the main window calls for its output jobs.
    /// </summary>
    public partial class DocumentSpace {
        // Interim members of the output jobs (issue "Main window, output jobs"): they are filled in there.
        public frm_Privew frm_pre = null;
        public bool bStartOrNow = false;
        public void ShowDocumentProperties() { }
        public void toolStripButton35_Click(object sender, EventArgs e) { }
        public void toolStripButton38_Click(object sender, EventArgs e) { }
        public void toolStripButton40_Click(object sender, EventArgs e) { }
        public void toolStripButton42_Click(object sender, EventArgs e) { }
        public void InitFonts() { }
        public void ReCreatShowFile(MemoryStream stream, int start) { }
        public void ReCreatInputFile(MemoryStream stream, int start) { }
    }
}
