using System;
using System.Drawing;
using System.Windows.Forms;
using JalviVan.ConfigInput;
using JalviVan.ConfigShow;
using JalviVan.Core;
using JalviVan.Objects;

namespace JalviVan.Controls {
    /// <summary>
    /// The members of the document space that the main window calls for its editing jobs.
    /// </summary>
    public partial class DocumentSpace {
        private Btn_Property btnProperty;

        /// <summary>
        /// The property window of the selected objects, made when it is first asked for.
        /// </summary>
        public Btn_Property m_Btnproperty {
            get {
                if (btnProperty == null || btnProperty.IsDisposed) {
                    btnProperty = new Btn_Property { FDocSpace = this };
                    btnProperty.propertyGrid1.PropertyValueChanged += propertyGrid1_PropertyValueChanged;
                }
                return btnProperty;
            }
        }

        public bool IsOpenprj { get { return currentDocument != null; } }

        /// <summary>
        /// The kinds of control that the insert buttons add, in the order of the batch selection
        /// (Btn_PropertyFrom.ComboBox2String_1 to _23), and the toolbar button of FormMain that
        /// names each kind. Basic touch and key return are both KeyCodeReturn.
        /// </summary>
        private static readonly Type[] kinds = {
            typeof(VarInput), typeof(PopMenu), typeof(IncManager), typeof(DragManager), typeof(SwipeAdjust),
            typeof(KeyCodeReturn), typeof(KeyCodeReturn), typeof(TextInput), typeof(SwipePage),
            typeof(IconShow), typeof(AnimateShow), typeof(SliderShow), typeof(ArtTextShow), typeof(ImageAnimateShow),
            typeof(ICONRotate), typeof(bitIcon), typeof(DataTextShow), typeof(TextShow), typeof(Clock_Dis),
            typeof(RtcTextShow), typeof(Data_Window), typeof(ZoneScrolling), typeof(Two_Dimension) };
        private static readonly string[] kindButtons = {
            "toolStripButton9", "toolStripButton10", "toolStripButton11", "toolStripButton13", "toolStripButton45",
            "toolStripButton16", "toolStripButton26", "toolStripButton33", "toolStripButton46",
            "toolStripButton17", "toolStripButton18", "toolStripButton19", "toolStripButton20", "toolStripButton21",
            "toolStripButton22", "toolStripButton43", "toolStripButton23", "toolStripButton24", "toolStripButton27",
            "toolStripButton25", "toolStripButton48", "toolStripButton47", "toolStripButton39" };

        /// <summary>
        /// A new config of the kind that the text names in the program's language (the batch
        /// list's name, or the text or tip of the kind's toolbar button); null when no kind has
        /// that name.
        /// </summary>
        public object NewConfig(string text) {
            classlanguage.change_language_formmain();
            classlanguage.change_language_Btn_PropertyFrom();
            for (int i = 0; i < kinds.Length; i++) {
                object[] names = {
                    typeof(Btn_PropertyFrom).GetField("ComboBox2String_" + (i + 1)).GetValue(classlanguage.mybtnForm),
                    typeof(FormMain).GetField(kindButtons[i]).GetValue(classlanguage.myFormMain),
                    typeof(FormMain).GetField(kindButtons[i] + "_Tip")?.GetValue(classlanguage.myFormMain) };
                if (Array.IndexOf(names, text) < 0)
                    continue;
                object config = Activator.CreateInstance(kinds[i]);
                if (config is KeyCodeReturn key)
                    key.BaseTouch = i == 5;
                return config;
            }
            return null;
        }

        /// <summary>
        /// Adds to the page, in front and alone selected, a control of the kind that the sender's
        /// text names: a 100 by 40 DrawRectangle holding that config, or the plain touch area when
        /// no kind has that name. Each stands 20 pixels right of and below the one before, ten in
        /// a run. With no project open it asks for one (FormMain.Value3), as the main window does.
        /// </summary>
        public void toolStripButton17_Click(object sender, EventArgs e) {
            if (!IsOpenprj) {
                classlanguage.change_language_formmain();
                Globel.MessageShow(classlanguage.myFormMain.Value3);
                return;
            }
            Document doc = tempeditor.Document;
            string text = sender is ToolStripItem item ? item.Text : ((Control)sender).Text;
            int step = 20 * (doc.Items.Count % 10);
            DrawRectangle control = new DrawRectangle(20 + step, 20 + step, 100, 40) { ScreenSize = new Point(doc.Width, doc.Height), ConfigObject = NewConfig(text) };
            doc.BackItems.Record(doc.Items);
            doc.Items.UnselectAll();
            doc.Items.Add(control);
            control.SetSelectedState(true);
            tempeditor.drawArea1.Refresh();
        }

        public void TmpWidth_Click(object sender, EventArgs e) {
            tempeditor.Document.WidthA();
            this.Refresh();
        }

        public void TmpHeight_Click(object sender, EventArgs e) {
            tempeditor.Document.HeightA();
            this.Refresh();
        }

        public void tRight_Click() {
            tempeditor.Document.RightA();
            this.Refresh();
        }

        public void tBottom_Click() {
            tempeditor.Document.BottomA();
            this.Refresh();
        }

        /// <summary>
        /// Same width, then same height: one change, so the page keeps one copy from before it.
        /// </summary>
        public void tEqual_Click() {
            Document doc = tempeditor.Document;
            int copies = doc.BackItems.Count;
            doc.WidthA();
            doc.HeightA();
            if (doc.BackItems.Count > copies + 1)
                doc.BackItems.Display(0);
            this.Refresh();
        }

        public void tXCenter_Click() {
            tempeditor.Document.XCenterA();
            this.Refresh();
        }

        public void tYCenter_Click() {
            tempeditor.Document.YCenterA();
            this.Refresh();
        }

        /// <summary>
        /// Mono invalidates only the direct children of an invalidated control (.NET all of them):
        /// the page's canvas lies deeper, so it follows here, and a Refresh after an edit shows it.
        /// </summary>
        protected override void OnInvalidated(InvalidateEventArgs e) {
            base.OnInvalidated(e);
            if (tempeditor != null)
                tempeditor.drawArea1.Invalidate();
        }

        /// <summary>
        /// The zoom text of the box that sent the event: the main window's or this control's own.
        /// </summary>
        private string ZoomText(object sender) {
            return sender is ToolStripItem item ? item.Text : sender is Control control ? control.Text : TmpZoom.Text;
        }
    }
}
