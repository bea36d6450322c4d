/*
 * Drives the main window's project commands (new, open, save, save as, close, autosave, leaving,
 * language and project mode) by invoking Form1's handlers through reflection. Each instance makes
 * a temporary root with a pictures folder of two red images and an empty project folder;
 * WriteProject fills the project as the program would. Answer runs a command and, from a UI timer,
 * answers the topmost modal window with the next queued answer, returning the texts it saw. Files
 * the program reads beside itself are put in place by the constructor and restored or removed in
 * Dispose, along with the static state the commands change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DaltaTo;
using JalviVan;
using JalviVan.Controls;
using JalviVan.IO;
using JalviVan.Objects;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The main window's project jobs, through Form1's handlers as Main joins them. The files that
    /// the code reads beside the program (Config\Terminal.ini and Documents under
    /// Application.StartupPath, Language\ under ApplicationBase) are put where it looks and taken
    /// away after, but Documents, where the open dialog starts, stays: the file dialogs of later
    /// tests start in the folder that the last one showed.
    /// </summary>
    public class MainWindowProjectTests : IDisposable
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Language files are read under the application base, not the startup path, so the two are
        /// kept apart.
        /// </summary>
        static readonly string appBase = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
        static readonly string terminal = Path.Combine(Application.StartupPath, "Config", "Terminal.ini");
        static readonly string documents = Path.Combine(Application.StartupPath, "Documents");
        /// <summary>
        /// Lang.ini records the chosen language; its former lines are kept so Dispose can restore
        /// them.
        /// </summary>
        readonly string langIni = appBase + "Language/Lang.ini";
        readonly string[] savedLangIni;
        readonly System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
        readonly string root = Path.Combine(Path.GetTempPath(), "mainproject_" + Path.GetRandomFileName());
        readonly string pictures, project;
        readonly Form1 main;

        public MainWindowProjectTests()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(terminal));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Terminal.ini"), terminal, true);
            Directory.CreateDirectory(documents);
            Directory.CreateDirectory(appBase + "Language");
            // The copy is skipped when both paths resolve to the same file, since copying a file
            // onto itself would fail.
            foreach (string language in new[] { "English.ini", "Chinese.ini" })
                if (Path.GetFullPath(Path.Combine(appBase, "Language", language)) != Path.GetFullPath(appBase + "Language/" + language))
                    File.Copy(Path.Combine(appBase, "Language", language), appBase + "Language/" + language, true);
            savedLangIni = File.Exists(langIni) ? File.ReadAllLines(langIni) : null;
            pictures = Path.Combine(root, "pictures");
            project = Path.Combine(root, "project");
            Directory.CreateDirectory(pictures);
            Directory.CreateDirectory(project);
            // A 600x480 picture and a 640x480 one; the second is the one whose rotation shows when
            // turned.
            Picture("1_start.png", 600, 480);
            Picture("2_wide.bmp", 640, 480);
            main = new Form1();
            main.Show();
        }

        public void Dispose()
        {
            // Disposing the form asks whether to save; it is answered No so nothing is written on
            // the way out.
            Dialogs.Answer(() => main.Dispose(), DialogResult.No);
            File.Delete(terminal);
            if (savedLangIni == null) File.Delete(langIni); else File.WriteAllLines(langIni, savedLangIni);
            // ClassINI.FilePath, ProjectPath and the culture are static or per thread, so they are
            // reset for the next fact.
            ClassINI.FilePath = null;
            Globel.ProjectPath = "";
            Thread.CurrentThread.CurrentUICulture = culture;
            Directory.Delete(root, true);
        }

        void Picture(string name, int width, int height)
        {
            using (var bitmap = new Bitmap(width, height))
            {
                using (var g = Graphics.FromImage(bitmap)) g.Clear(Color.Red);
                bitmap.Save(Path.Combine(pictures, name), name.EndsWith(".bmp") ? System.Drawing.Imaging.ImageFormat.Bmp : System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        /// <summary>
        /// Reads a private field of the main form by name.
        /// </summary>
        T Field<T>(string name) => (T)typeof(Form1).GetField(name, Flags).GetValue(main);

        DocumentSpace Space => Field<DocumentSpace>("tDocumentSpace1");

        FolderBrowserDialog Folders => (FolderBrowserDialog)typeof(DocumentSpace).GetField("folderBrowserDialog1", Flags).GetValue(Space);

        void Handler(string name, EventArgs e = null) => typeof(Form1).GetMethod(name, Flags).Invoke(main, new object[] { null, e ?? EventArgs.Empty });

        /// <summary>
        /// Each row as "number=file name", the same shape as the IMG section of the project file.
        /// </summary>
        string[] Rows => Space.dgvPictureList.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "=" + r.Cells[1].Value).ToArray();

        /// <summary>
        /// Runs the action and answers the modal windows that it opens, in turn: a DialogResult
        /// closes a message box or a folder dialog with it (the folder is the dialog's
        /// SelectedPath), a path is typed into a file dialog and opened. Returns the texts seen.
        /// </summary>
        static List<string> Answer(Action action, params object[] answers)
        {
            // The recorded texts: a message box's msgbox_text, or the title of any other window.
            var seen = new List<string>();
            // Answers are used in order; once they run out further windows are left alone.
            var left = new Queue<object>(answers);
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            Form last = null;
            timer.Tick += (s, e) =>
            {
                // Only the topmost modal window is answered, so a message box raised over a dialog
                // is answered before the dialog.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                // last stops the same window being answered again while it is still closing.
                if (form == null || form == last || left.Count == 0) return;
                last = form;
                var text = form.GetType().GetField("msgbox_text", Flags);
                seen.Add(text != null ? (string)text.GetValue(form) : form.Text);
                object answer = left.Dequeue();
                if (answer is string path)
                {
                    form.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    // The accept click is posted rather than made now, so the file dialog runs it
                    // from its own loop.
                    form.BeginInvoke((Action)((Button)form.AcceptButton).PerformClick);
                }
                else
                {
                    // Any other answer is a DialogResult given as the window's result as it
                    // closes.
                    form.DialogResult = (DialogResult)answer;
                    form.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        /// <summary>
        /// A project on disk as the program writes it: the pictures, MineTia.hmi (800X480),
        /// MineTia.tft and the first page's file with one touch area.
        /// </summary>
        string WriteProject()
        {
            // The pictures are copied beside the project file, as a saved project holds them.
            foreach (string file in Directory.GetFiles(pictures)) File.Copy(file, Path.Combine(project, Path.GetFileName(file)));
            string hmi = Path.Combine(project, "MineTia.hmi");
            // IMG maps page numbers to picture names; SCREENDSIZE gives 800X480.
            File.WriteAllText(hmi, "[INIT]\nPICFIX=0\nSCREENDSIZE=800X480\n[IMG]\n1=1_start.png\n2=2_wide.bmp\n");
            var page = new JalviVan.Core.Document();
            page.Items.Add(new DrawRectangle(10, 20, 30, 40));
            // Each page's objects are kept in the picture's name plus .tft; only the first page
            // has a touch area.
            DocumentManager.Save(page, Path.Combine(project, "1_start.png.tft"));
            DocumentManager.Save(new JalviVan.Core.Document(), Path.Combine(project, "MineTia.tft"));
            return hmi;
        }

        /// <summary>
        /// Open takes a single answer: the path typed into its file dialog.
        /// </summary>
        void Open(string hmi) => Answer(() => Handler("打开OToolStripButton_Click"), hmi);

        [Fact]
        public void ANewProjectGetsPicturesAndItsSaveAsksWhereToPutIt()
        {
            Handler("新建NToolStripButton_Click");
            Assert.Null(Space.documentFileName);
            // timer1 is the autosave timer; a new project starts it.
            Assert.True(Field<System.Windows.Forms.Timer>("timer1").Enabled);
            Folders.SelectedPath = pictures;
            Dialogs.Answer(() => ((ToolStrip)typeof(DocumentSpace).GetField("toolStrip3", Flags).GetValue(Space)).Items["toolStripButton5"].PerformClick());
            // Row 1 is the second picture, 2_wide.bmp, so the touch is placed on it.
            Space.dgvPictureList.CurrentCell = Space.dgvPictureList.Rows[1].Cells[1];
            Field<ToolStripItem>("toolStripButton16").PerformClick();          // 基础触控
            Assert.Single(Space.tempeditor.Document.Items);
            var leave = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // Yes asks to save, and the folder dialog that follows is cancelled, which cancels the
            // closing.
            Answer(() => Handler("Form1_FormClosing", leave), DialogResult.Yes, DialogResult.Cancel);
            Assert.True(leave.Cancel);                                    // the save-as was cancelled
            Folders.SelectedPath = project;
            // Yes to save, OK to the folder, OK to the closing message; seen[0] is the save
            // question and seen[2] the done message.
            var seen = Answer(() => Handler("保存SToolStripButton_Click"), DialogResult.Yes, DialogResult.OK, DialogResult.OK);
            Assert.Equal(Space.classlanguage.myTDocumentSpaceForm.Value34, seen[0]);
            Assert.Equal(Space.classlanguage.myTDocumentSpaceForm.Value11, seen[2]);
            string hmi = Path.Combine(project, "MineTia.hmi");
            // Separators are evened out because the stored name may mix slashes.
            Assert.Equal(hmi.Replace('/', '\\'), Space.documentFileName.Replace('/', '\\'));
            Assert.Equal(project, Globel.ProjectPath);
            Assert.Equal("1_start.png", ClassINI.ReadValue("IMG", "1", "", hmi));
            Assert.Equal("2_wide.bmp", ClassINI.ReadValue("IMG", "2", "", hmi));
            Assert.Equal(File.ReadAllBytes(Path.Combine(pictures, "2_wide.bmp")), File.ReadAllBytes(Path.Combine(project, "2_wide.bmp")));
            Assert.Empty(DocumentManager.Load(Path.Combine(project, "MineTia.tft")).Items);
            Assert.Empty(DocumentManager.Load(Path.Combine(project, "1_start.png.tft")).Items);
            // The touch is saved with the second picture, and the first page's file is empty.
            Assert.Single(DocumentManager.Load(Path.Combine(project, "2_wide.bmp.tft")).Items);
        }

        [Fact]
        public void OpenReadsTheProjectAndItsObjectsAndCloseForgetsIt()
        {
            string hmi = WriteProject();
            Open(hmi);
            Assert.Equal(new[] { "1=1_start.png", "2=2_wide.bmp" }, Rows);
            Assert.Equal(new Rectangle(10, 20, 30, 40), ((DrawRectangle)Space.tempeditor.Document.Items.Single()).Rectangle);
            Assert.Equal(800, Space.intWidth);
            // The picture path is joined with a backslash whatever the platform.
            Assert.Equal(project + "\\1_start.png", Space.tempeditor.drawArea1.PicturePath);
            Space.dgvPictureList.CurrentCell = Space.dgvPictureList.Rows[1].Cells[1];
            // Selecting the second page loads its own, empty, object file.
            Assert.Empty(Space.tempeditor.Document.Items);
            // timer2 refreshes the top text from the open project.
            Handler("timer2_Tick");
            Assert.Equal("DWIN Project Path:" + project, main.TopText);
            Handler("关闭CToolStripButton_Click");
            Assert.Null(Space.currentDocument);
            Assert.Empty(Rows);
            Handler("timer2_Tick");
            Assert.Equal("", main.TopText);
            Open(hmi);
            // Alt+C closes the project as the close button does.
            Handler("Form1_KeyDown", new KeyEventArgs(Keys.Alt | Keys.C));
            Handler("timer2_Tick");
            Assert.Equal("", main.TopText);
        }

        [Fact]
        public void SaveAsNoTurnsThePicturesBy90Degrees()
        {
            Open(WriteProject());
            string turned = Path.Combine(root, "turned");
            Folders.SelectedPath = turned;
            // No to the question turns the pictures by 90 degrees; OK answers the folder and the
            // final message.
            Answer(() => Handler("另存为AToolStripButton_Click"), DialogResult.No, DialogResult.OK, DialogResult.OK);
            using (var bmp = new Bitmap(Path.Combine(turned, "2_wide.bmp")))
                Assert.Equal(new Size(480, 640), bmp.Size);
            // The screen size stays 800X480 though the pictures are turned.
            Assert.Equal("800X480", ClassINI.ReadValue("INIT", "SCREENDSIZE", "", Path.Combine(turned, "MineTia.hmi")));
            Assert.Single(DocumentManager.Load(Path.Combine(turned, "1_start.png.tft")).Items);
            Assert.Equal(turned, Globel.ProjectPath);
        }

        [Fact]
        public void TheAutosaveRewritesTheOpenProjectWithoutAMessage()
        {
            string hmi = WriteProject();
            Open(hmi);
            var timer = Field<System.Windows.Forms.Timer>("timer1");
            Assert.True(timer.Enabled);
            Assert.Equal(60000, timer.Interval);
            // Renumbering the second page to 7 is a change only a save writes out.
            Space.dgvPictureList.Rows[1].Cells[0].Value = "7";
            // Removing MineTia.tft shows the autosave writes it again.
            File.Delete(Path.Combine(project, "MineTia.tft"));
            // An autosave raises no window, so nothing is seen.
            Assert.Empty(Dialogs.Answer(() => Handler("timer1_Tick")));
            Assert.Equal("2_wide.bmp", ClassINI.ReadValue("IMG", "7", "", hmi));
            Assert.True(File.Exists(Path.Combine(project, "MineTia.tft")));
        }

        [Fact]
        public void LeavingAsksWhetherToSaveAndCancelKeepsTheWindow()
        {
            string hmi = WriteProject();
            Open(hmi);
            Space.dgvPictureList.Rows[1].Cells[0].Value = "7";
            var leave = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // Cancel to the save question keeps the window open and the autosave running.
            Answer(() => Handler("Form1_FormClosing", leave), DialogResult.Cancel);
            Assert.True(leave.Cancel);
            Assert.True(Field<System.Windows.Forms.Timer>("timer1").Enabled);
            leave = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // No lets the window close without writing, so key 7 is still missing.
            Answer(() => Handler("Form1_FormClosing", leave), DialogResult.No);
            Assert.False(leave.Cancel);
            Assert.Equal("", ClassINI.ReadValue("IMG", "7", "", hmi));
            // The same event arguments are reused; Yes saves before leaving.
            Answer(() => Handler("Form1_FormClosing", leave), DialogResult.Yes);
            Assert.Equal("2_wide.bmp", ClassINI.ReadValue("IMG", "7", "", hmi));
        }

        [Fact]
        public void TheLanguageIsRecordedAndBothPartsOfTheWindowRelabel()
        {
            var open = ((ToolStrip)typeof(DocumentSpace).GetField("toolStrip3", Flags).GetValue(Space)).Items["toolStripButton5"];
            Handler("帮助LToolStripButton_Click");
            var help = Application.OpenForms.OfType<frm_cmdhelp>().Single();
            var property = Space.m_Btnproperty;
            // DoEvents lets the help and property windows finish loading before the switch, so
            // they must relabel already shown.
            Application.DoEvents();                                       // the window loads as a user sees it
            // Index 1 is English; choosing it writes Lang.ini and relabels both the main window
            // and the document space.
            Field<ComboBox>("comboBox3").SelectedIndex = 1;
            Assert.Contains("Language=English", File.ReadAllLines(langIni));
            Assert.Equal("New", Field<ToolStripButton>("tNew").Text);
            Assert.Equal("Open folder", open.Text);
            // The windows already open follow the switch; the system config opens in it.
            Assert.Equal(new[] { "Help", "Properties", "System settings" }, new[] { help.Text, property.Text }.Concat(Answer(() => Handler("toolStripButton5_Click"), DialogResult.Cancel)));
            // This button goes back to Chinese and sets the combo box to index 0.
            Handler("myButton59_Click");
            Assert.Contains("Language=Chinese", File.ReadAllLines(langIni));
            Assert.Equal(0, Field<ComboBox>("comboBox3").SelectedIndex);
            Assert.Equal("新建", Field<ToolStripButton>("tNew").Text);
            Assert.Equal("打开图片目录", open.Text);
            Assert.Equal(new[] { "帮助(H)", "属性", "系统设置" }, new[] { help.Text, property.Text }.Concat(Answer(() => Handler("toolStripButton5_Click"), DialogResult.Cancel)));
            help.Close();
            property.Dispose();
        }

        [Fact]
        public void TheProjectModeIsSetAndTheConfigWindowRelabelled()
        {
            // The English file is set as ClassINI's source so the relabelled config window reads
            // its English text.
            ClassINI.FilePath = appBase + "Language/English.ini";
            // Index 0 gives mode 1 and relabels the config window; index 1 gives mode 2.
            Field<ComboBox>("comboBox4").SelectedIndex = 0;
            Assert.Equal(1, Globel.Project_Custom);
            Assert.Equal("Touch and variable configuration", Space.m_DGUS.Text);
            Field<ComboBox>("comboBox4").SelectedIndex = 1;
            Assert.Equal(2, Globel.Project_Custom);
        }
    }
}
