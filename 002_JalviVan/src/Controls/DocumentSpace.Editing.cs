using System;

namespace JalviVan.Controls {
    /// <summary>
    /// The members of the document space that the main window calls for its editing jobs.
    /// </summary>
    public partial class DocumentSpace {
        // Interim members of the editing jobs (issue "Main window, editing jobs"): they are filled in there.
        public Btn_Property m_Btnproperty = null;
        public bool IsOpenprj { get { return currentDocument != null; } }
        public void toolStripButton17_Click(object sender, EventArgs e) { }
        public void TmpWidth_Click(object sender, EventArgs e) { }
        public void TmpHeight_Click(object sender, EventArgs e) { }
        public void tRigth_Click() { }
        public void tBottom_Click() { }
        public void tEqual_Click() { }
        public void tXCenter_Click() { }
        public void tYCenter_Click() { }
    }

    /// <summary>
    /// The property window of the selected objects (texts: struct Btn_PropertyFrom).
    /// </summary>
    public class Btn_Property : System.Windows.Forms.Form {
        public System.Windows.Forms.ComboBox comboBox1 = new System.Windows.Forms.ComboBox();
        public void button5_Click(object sender, EventArgs e) { }
    }
}
