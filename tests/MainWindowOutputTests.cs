/*
 * Drives the main window's output commands by invoking Form1's private handlers through
 * reflection, on a project whose pages are freshly made pictures in a temporary folder. Pages
 * builds and opens the pictures, Select picks a page row, and Insert, Touch and Variable place
 * controls on the selected page. Run wraps each command and, from a UI timer, reads and closes the
 * message boxes it raises, handing other modal windows to a callback. The facts then check the
 * files written (config binaries, workbook, variable list), the imported or pasted objects, and
 * the state the preview, font, resolution and help windows leave.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using DaltaTo;
using JalviVan;
using JalviVan.ConfigShow;
using JalviVan.Controls;
using JalviVan.Core;
using JalviVan.Objects;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The main window's output jobs, through Form1's handlers as Main joins them, on pages that
    /// the program makes: a picture folder opened into the project, controls inserted on a page.
    /// </summary>
    public class MainWindowOutputTests : IDisposable
    {
        /// <summary>
        /// Reaches private as well as public instance members, since the handlers, grids and tool
        /// strips used here are not public.
        /// </summary>
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Terminal.ini is read beside the running program, so a copy of the shipped file is put
        /// there first and removed in Dispose.
        /// </summary>
        static readonly string terminal = Path.Combine(Application.StartupPath, "Config", "Terminal.ini");
        readonly System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
        /// <summary>
        /// A fresh folder per instance, so pictures and built files from one fact never meet
        /// another's.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "output_" + Path.GetRandomFileName());
        readonly Form1 form;
        readonly DocumentSpace space;

        public MainWindowOutputTests()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(terminal));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Terminal.ini"), terminal, true);
            Directory.CreateDirectory(folder);
            form = new Form1();
            form.Show();
            // The document space is a private field of the form; its filepath is pointed at the
            // temporary folder so every build and export writes there.
            space = (DocumentSpace)typeof(Form1).GetField("tDocumentSpace1", Flags).GetValue(form);
            space.filepath = folder;
            // The shared clipboard is static, so it is cleared here so that a paste only ever sees
            // objects placed by the same fact.
            Globel.tmpclipBoard = null;
        }

        public void Dispose()
        {
            form.Dispose();
            File.Delete(terminal);
            // The UI culture is put back because the form can switch languages on the thread.
            Thread.CurrentThread.CurrentUICulture = culture;
        }

        /// <summary>
        /// Texts of the current language, used to name the expected messages without fixing their
        /// wording.
        /// </summary>
        TDocumentSpaceForm T => space.classlanguage.myTDocumentSpaceForm;

        /// <summary>
        /// Invokes a click handler as if from the toolbar, with a null sender.
        /// </summary>
        void Click(string handler) => typeof(Form1).GetMethod(handler, Flags).Invoke(form, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Pictures 1_page.bmp, 2_page.bmp .. of the colours in the folder, opened into the project
        /// with the document space's 打开图片目录.
        /// </summary>
        void Pages(params Color[] colors)
        {
            // Each picture is 60x40 of one solid colour and named by its 1-based position, so
            // colors[0] becomes 1_page.bmp.
            for (int i = 0; i < colors.Length; i++)
                using (var bitmap = new Bitmap(60, 40))
                {
                    using (var g = Graphics.FromImage(bitmap)) g.Clear(colors[i]);
                    bitmap.Save(Path.Combine(folder, (i + 1) + "_page.bmp"), ImageFormat.Bmp);
                }
            ((FolderBrowserDialog)typeof(DocumentSpace).GetField("folderBrowserDialog1", Flags).GetValue(space)).SelectedPath = folder;
            // The folder dialog's SelectedPath is set beforehand, so answering the modal dialog
            // with OK opens exactly this folder.
            Run(((ToolStrip)typeof(DocumentSpace).GetField("toolStrip3", Flags).GetValue(space)).Items["toolStripButton5"].PerformClick, f => f.DialogResult = DialogResult.OK);
        }

        /// <summary>
        /// Selects the row of the page at that position.
        /// </summary>
        void Select(int position) =>
            space.dgvPictureList.CurrentCell = space.dgvPictureList.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == position + "_page.bmp").Cells[1];

        /// <summary>
        /// Inserts on the page at that position, through the insert button of that name, and
        /// places the new control.
        /// </summary>
        DrawRectangle Insert(int position, string button, int x, int y, int w, int h)
        {
            // The page must be selected first, because the insert goes to the editor of the
            // current page.
            Select(position);
            // One handler serves every insert button and chooses the control by its sender, so the
            // named button field is passed as sender.
            typeof(Form1).GetMethod("toolStripButton10_Click", Flags).Invoke(form, new[] { typeof(Form1).GetField(button, Flags).GetValue(form), EventArgs.Empty });
            // The new item is taken from index 0, which the code relies on being where the insert
            // puts it, even when the page already holds an item.
            var inserted = (DrawRectangle)space.tempeditor.Document.Items[0];
            inserted.Rectangle = new Rectangle(x, y, w, h);
            return inserted;
        }

        DrawRectangle Touch(int position, int x, int y, int w, int h, string to = "", string code = "")
        {
            // A basic touch area; to is the target page and code the command, both empty unless
            // given.
            DrawRectangle touch = Insert(position, "toolStripButton16", x, y, w, h);     // 基础触控
            touch.Toimage = to;
            touch.CodeCMD = code;
            return touch;
        }

        void Variable(int position, int x, int y)
        {
            // A variable icon at 40x20; its settings come back in the show file, the workbook and
            // the pasted copy.
            var icon = (IconShow)Insert(position, "toolStripButton17", x, y, 40, 20).ConfigObject; // 变量图标显示
            icon.Desc_Point = 0x1000;
            icon.VarStrPoint = "5000";
            icon.Var_Name = "speed";
        }

        /// <summary>
        /// Runs the action; message boxes that open are recorded and closed, any other modal window
        /// is handed once to dialog.
        /// </summary>
        static List<string> Run(Action action, Action<Form> dialog = null)
        {
            // Message texts in the order their boxes were found.
            var seen = new List<string>();
            // Each window is handled once; without this the next tick would close or answer a
            // dialog that is still closing.
            var met = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread even while a modal loop runs inside the
            // action, which is what lets it answer dialogs.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only modal windows are touched, so the main form and the preview are left
                    // open.
                    if (!f.Modal || !met.Add(f)) continue;
                    // A window with a msgbox_text field is taken as the program's message box; its
                    // text is recorded before it is closed.
                    var text = f.GetType().GetField("msgbox_text", Flags);
                    if (text != null) { seen.Add((string)text.GetValue(f)); f.Close(); }
                    else f.BeginInvoke((Action)(() => (dialog ?? (d => d.Close()))(f)));
                }
            };
            // Started before the action, because the action does not return until its modal
            // windows close.
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            // An empty list means no message box appeared.
            return seen;
        }

        /// <summary>
        /// Answers Mono's file dialog with the path.
        /// </summary>
        static void FileDialog(Form dialog, string path)
        {
            // The path is typed into the editable combo box of the dialog, then its accept button
            // opens it.
            dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            ((Button)dialog.AcceptButton).PerformClick();
        }

        /// <summary>
        /// Accepts the build dialog; if accepting does not leave it with OK, for example when a
        /// check fails, it is closed so the build can still finish.
        /// </summary>
        static void Build(Form dialog)
        {
            ((Button)dialog.AcceptButton).PerformClick();
            if (dialog.DialogResult != DialogResult.OK) dialog.Close();
        }

        /// <summary>
        /// Two red and green pages: page 1 holds a touch to page 2 with code 1A and a variable
        /// icon, page 2 a touch back to page 1.
        /// </summary>
        [Fact]
        public void BuildWritesTheConfigFilesAndRefusesCrossingTouchAreas()
        {
            Pages(Color.Red, Color.Green);
            Touch(1, 10, 20, 100, 50, "2", "1A");
            Variable(1, 50, 30);
            Touch(2, 0, 0, 30, 30, "1");
            // The editor shows only the selected page 2, so it holds only its own touch.
            Assert.Single(space.tempeditor.Document.Items);
            // A good build reports one message, the two texts joined by a line break.
            Assert.Equal(new[] { T.Value12 + "\r\n" + T.Value21 }, Run(() => Click("toolStripButton2_Click"), Build));
            // Each record is big-endian words: page, left, top, right, bottom, target page,
            // pressed page, code; the first record is 16 bytes.
            byte[] bin = File.ReadAllBytes(Path.Combine(folder, "HMIConfig.bin"));
            // The touch (10,20,100,50) gives right 10+100=110 and bottom 20+50=70; target 2 and
            // code 0x1A fill their words.
            Assert.Equal(new byte[] { 0, 1, 0, 10, 0, 20, 0, 110, 0, 70, 0, 2, 0xFF, 0, 0, 0x1A }, bin.Take(16));
            // The empty code of page 2's touch comes out as 0xFF,0 and the file ends with
            // 0xFF,0xFF, hence 18 bytes after the first 16.
            Assert.Equal(new byte[] { 0, 2, 0, 0, 0, 0, 0, 30, 0, 30, 0, 1, 0xFF, 0, 0xFF, 0, 0xFF, 0xFF }, bin.Skip(16));
            // The same bytes are written to DWIN_SET's touch file.
            Assert.Equal(bin, File.ReadAllBytes(Path.Combine(folder, "DWIN_SET", "13TouchFile.bin")));
            byte[] show = File.ReadAllBytes(Path.Combine(folder, "DWIN_SET", "14ShowFile.bin"));
            // Bytes 2 and 3 carry the icon's Desc_Point 0x1000; the show file is 32 bytes for one
            // icon.
            Assert.Equal(new byte[] { 0x5A, 0, 0x10, 0 }, show.Take(4));
            Assert.Equal(32, show.Length);

            // A second area on page 2 at (20,20,30,30) overlaps (0,0,30,30), so the build refuses
            // with a message naming page 2.
            Touch(2, 20, 20, 30, 30);
            Assert.Equal(new[] { T.Value25 + "2" + T.Value26 }, Run(() => Click("toolStripButton2_Click"), Build));
        }

        /// <summary>
        /// Page 40000 is out of range of a signed 16-bit number, so it checks the page word is
        /// written unsigned.
        /// </summary>
        [Fact]
        public void BuildTakesPositionsAbove32767AndSaysWhenItFails()
        {
            using (var bitmap = new Bitmap(60, 40)) bitmap.Save(Path.Combine(folder, "40000_page.bmp"), ImageFormat.Bmp);
            Pages(Color.Red);
            Touch(40000, 0, 0, 30, 30, "1");
            Assert.Equal(new[] { T.Value12 + "\r\n" + T.Value21 }, Run(() => Click("toolStripButton2_Click"), Build));
            // 40000 is 0x9C40, written high byte first.
            Assert.Equal(new byte[] { 0x9C, 0x40, 0, 0, 0, 0, 0, 30, 0, 30, 0, 1, 0xFF, 0, 0xFF, 0, 0xFF, 0xFF }, File.ReadAllBytes(Path.Combine(folder, "HMIConfig.bin")));
            Touch(1, 0, 0, 30, 30, "home");                                 // a target page that is no number
            // A target that is not a number makes the build stop with its own message.
            Assert.Equal(new[] { T.Value24 }, Run(() => Click("toolStripButton2_Click"), Build));
        }

        /// <summary>
        /// Builds a project, starts a new one on the same pictures, and imports the built file
        /// back.
        /// </summary>
        [Fact]
        public void ImportPutsTheBuiltTouchAreasBackOnThePages()
        {
            Pages(Color.Red, Color.Green);
            Touch(1, 10, 20, 100, 50, "2", "1A");
            Touch(2, 5, 6, 7, 8);
            // Builds straight through the document space, without the dialogs the toolbar path
            // opens.
            Assert.True(space.Buildconfigbin());
            Click("新建NToolStripButton_Click");
            Pages(Color.Red, Color.Green);
            Run(() => Click("toolStripButton3_Click"), f => FileDialog(f, Path.Combine(folder, "HMIConfig.bin")));
            Select(1);
            var touch = (DrawRectangle)space.tempeditor.Document.Items.Single();
            // The pressed-page word was 0xFF,0 in the build, and comes back as "-1".
            Assert.Equal(new object[] { new Rectangle(10, 20, 100, 50), "2", "-1", "1A" }, new object[] { touch.Rectangle, touch.Toimage, touch.DHXG, touch.CodeCMD });
            Select(2);
            Assert.Equal(new Rectangle(5, 6, 7, 8), ((DrawRectangle)space.tempeditor.Document.Items.Single()).Rectangle);
        }

        [Fact]
        public void ImportTakesPagesAbove32767AndPressedPagesNotListed()
        {
            using (var bitmap = new Bitmap(60, 40)) bitmap.Save(Path.Combine(folder, "40000_page.bmp"), ImageFormat.Bmp);
            Pages(Color.Red);
            string bin = Path.Combine(folder, "HMIConfig.bin");
            // The first record's target is 0xFF,0 and its pressed page 9, a page with no picture;
            // the second is on page 0x9C40 = 40000.
            File.WriteAllBytes(bin, new byte[] { 0, 1, 0, 10, 0, 20, 0, 110, 0, 70, 0xFF, 0, 0, 9, 0xFF, 0,          // pressed page 9
                0x9C, 0x40, 0, 5, 0, 6, 0, 12, 0, 14, 0, 1, 0xFF, 0, 0xFF, 0, 0xFF, 0xFF });
            Run(() => Click("toolStripButton3_Click"), f => FileDialog(f, bin));
            Select(1);
            Assert.Equal("9", ((DrawRectangle)space.tempeditor.Document.Items.Single()).DHXG);
            Select(40000);
            // Right 12 and bottom 14 become width 12-5=7 and height 14-6=8.
            Assert.Equal(new Rectangle(5, 6, 7, 8), ((DrawRectangle)space.tempeditor.Document.Items.Single()).Rectangle);
        }

        /// <summary>
        /// A document serialized by another instance arrives as a WM_COPYDATA message (0x4A) and
        /// fills the shared clipboard.
        /// </summary>
        [Fact]
        public void ObjectsCopiedInAnotherInstanceArriveAsAMessageAndPaste()
        {
            var copied = new Document();
            copied.Items.Add(new DrawRectangle(1, 2, 3, 4) { Toimage = "5" });
            copied.Items.Add(new DrawRectangle(30, 40, 40, 20) { ConfigObject = new IconShow { Desc_Point = 0x1000, VarStrPoint = "5000", Var_Name = "speed" } });
            var bytes = new MemoryStream();
            new BinaryFormatter().Serialize(bytes, copied);
            byte[] data = bytes.ToArray();
            // The structure points at unmanaged memory holding the serialized bytes, as a sender
            // in another process would pass it.
            var block = new Form1.COPYDATASTRUCT { cbData = data.Length, lpData = Marshal.AllocHGlobal(data.Length) };
            Marshal.Copy(data, 0, block.lpData, data.Length);
            IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(block));
            Marshal.StructureToPtr(block, lParam, false);
            // Sent through DefWndProc, where the form handles the copy message; both unmanaged
            // blocks are freed after it returns.
            typeof(Form1).GetMethod("DefWndProc", Flags).Invoke(form, new object[] { Message.Create(form.Handle, 0x4A, IntPtr.Zero, lParam) });
            Marshal.FreeHGlobal(block.lpData);
            Marshal.FreeHGlobal(lParam);

            // The two objects come out in the reverse order of their adding: the icon first, the
            // touch second.
            var shown = (DrawRectangle)Globel.tmpclipBoard[0];
            var touch = (DrawRectangle)Globel.tmpclipBoard[1];
            Assert.Equal(2, Globel.tmpclipBoard.Count);
            Assert.Equal(new object[] { new Rectangle(30, 40, 40, 20), (ushort)0x1000, "speed" }, new object[] { shown.Rectangle, ((IconShow)shown.ConfigObject).Desc_Point, ((IconShow)shown.ConfigObject).Var_Name });
            Assert.Equal(new object[] { new Rectangle(1, 2, 3, 4), "5", null }, new object[] { touch.Rectangle, touch.Toimage, touch.ConfigObject });
            Pages(Color.Red, Color.Green);
            Select(2);
            Click("TmpPaste_Click");
            // Pasting on page 2 (index 1) shifts each object by 20 and 20: (1,2) to (21,22),
            // (30,40) to (50,60); page 1 gets nothing.
            Assert.Equal(new[] { new Rectangle(21, 22, 3, 4), new Rectangle(50, 60, 40, 20) }, space.PageDocument(1).Items.Cast<DrawRectangle>().Select(r => r.Rectangle));
            Assert.Empty(space.PageDocument(0).Items);
        }

        [Fact]
        public void ExportWritesTheVariablesOfThePagesToAWorkbook()
        {
            // Only page 3 holds a variable; the touch on page 1 adds no row.
            Pages(Color.Red, Color.Green, Color.Blue);
            Touch(1, 0, 0, 5, 5);
            Variable(3, 30, 40);
            string xls = Path.Combine(folder, "variables.xls");
            // The export's single message is Value29.
            Assert.Equal(new[] { T.Value29 }, Run(() => Click("toolStripButton4_Click"), f => FileDialog(f, xls)));
            using (var file = File.OpenRead(xls))
            {
                var sheet = new HSSFWorkbook(file).GetSheetAt(0);
                // Row 0 holds headings, so LastRowNum 1 means exactly one variable row.
                Assert.Equal(1, sheet.LastRowNum);
                // Page, address, Desc_Point in hex, name and the control's type, all as text
                // cells.
                Assert.Equal(new[] { "3", "5000", "0x1000", "speed", "IconShow" }, Enumerable.Range(0, 5).Select(c => sheet.GetRow(1).GetCell(c).StringCellValue));
            }
        }

        [Fact]
        public void ViewVariablesEditsTheVariableListOfTheProject()
        {
            // Fills the first row of the variable list in the dialog and saves it.
            Run(() => Click("toolStripButton40_Click"), f =>
            {
                var grid = (DataGridView)f.Controls.Find("dataGridView1", true)[0];
                string[] typed = { "speed", "5000", "1", "note" };
                for (int c = 0; c < 4; c++)                               // typed as a user does, Tab after each
                {
                    grid.CurrentCell = grid.Rows[0].Cells[c];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = typed[c];
                    // Moving the current cell commits the edit, as Tab would; DoEvents lets the
                    // grid take the new value.
                    grid.CurrentCell = grid.Rows[0].Cells[(c + 1) % 4];
                    Application.DoEvents();
                }
                ((Button)f.Controls.Find("btnSave", true)[0]).PerformClick();
            });
            // The row is saved as one comma-separated line in DWIN_SET's vp.csv.
            Assert.Equal(new[] { "speed,5000,1,note" }, File.ReadAllLines(Path.Combine(folder, "DWIN_SET", "vp.csv")));
        }

        [Fact]
        public void PreviewShowsThePagesFromTheCurrentOrTheFirstUntilTheFrameIsDoubleClicked()
        {
            // With no pages the preview only reports Value33.
            Assert.Equal(new[] { T.Value33 }, Run(() => Click("toolStripButton50_Click")));
            Pages(Color.Red, Color.Green);
            Select(2);
            // Previewing from the current page: page 2 is index 1, its 60x40 picture drawn at
            // 600x480, and the centre pixel green.
            Click("toolStripButton49_Click");
            frm_Privew preview = space.frm_pre;
            var screen = preview.Controls.OfType<PictureBox>().Single();
            Assert.Equal(new object[] { 1, new Size(600, 480), Color.Green.ToArgb() }, new object[] { preview.page, screen.Image.Size, ((Bitmap)screen.Image).GetPixel(300, 240).ToArgb() });
            // The other preview command starts again from page index 0.
            Click("toolStripButton50_Click");
            preview = space.frm_pre;
            // OnTick is invoked directly so the page moves on without waiting on the timer.
            var tick = typeof(System.Windows.Forms.Timer).GetMethod("OnTick", Flags);
            var timer = typeof(frm_Privew).GetField("timer", Flags).GetValue(preview);
            // While bPreview is false a tick leaves the page where it is; once true, it moves on
            // by one.
            preview.bPreview = false;
            tick.Invoke(timer, new object[] { EventArgs.Empty });
            Assert.Equal(0, preview.page);
            preview.bPreview = true;
            tick.Invoke(timer, new object[] { EventArgs.Empty });
            Assert.Equal(1, preview.page);
            // A double-click ends the preview and the document space drops its reference.
            typeof(Control).GetMethod("OnDoubleClick", Flags).Invoke(preview, new object[] { EventArgs.Empty });
            Assert.Null(space.frm_pre);
        }

        [Fact]
        public void LoadFontsReadsTheFontFilesOfTheProject()
        {
            // Without font files the load reports Value9.
            Assert.Equal(new[] { T.Value9 }, Run(() => Click("toolStripButton36_Click")));
            Directory.CreateDirectory(Path.Combine(folder, "DWIN_SET"));
            // Font files are found both in the project folder and in its DWIN_SET folder, keyed by
            // file name with their bytes.
            File.WriteAllBytes(Path.Combine(folder, "0_ascii.HZK"), new byte[] { 1, 2 });
            File.WriteAllBytes(Path.Combine(folder, "DWIN_SET", "24_font.dzk"), new byte[] { 3 });
            Assert.Equal(new[] { T.Value10 }, Run(() => Click("toolStripButton36_Click")));
            Assert.Equal(new[] { "0_ascii.HZK", "24_font.dzk" }, Globel.Matfonts.Keys.OrderBy(k => k));
            Assert.Equal(new byte[] { 1, 2 }, Globel.Matfonts["0_ascii.HZK"]);
        }

        [Fact]
        public void ResolutionSetsTheScreenSizeAndPicturePixelsOfTheProject()
        {
            string path = null;
            // The resolution dialog shows the project folder in its last group box; entry 4 is
            // chosen with picture pixels 2.
            Run(() => Click("toolStripButton1_Click"), f =>
            {
                path = f.Controls.OfType<GroupBox>().Last().Controls[0].Text;
                f.Controls[0].Controls.OfType<ComboBox>().Single().SelectedIndex = 4;
                f.Controls[0].Controls.OfType<NumericUpDown>().Single().Value = 2;
                ((Button)f.AcceptButton).PerformClick();
            });
            Assert.Equal(folder, path);
            // Entry 4 gives 800x480, and its index is kept as currsize in Terminal.ini.
            Assert.Equal(new object[] { 800, 480, 2, "4" }, new object[] { space.intWidth, space.intHeight, space.currentDocument.Picpix, ClassINI.ReadValue("init", "currsize", "", terminal) });
        }

        [Fact]
        public void SystemConfigEditsTheResolutionListOfTheTool()
        {
            string first = null;
            // The dialog lists one resolution per line; the first line of the shipped list is
            // read, then replaced by two.
            Run(() => Click("toolStripButton5_Click"), f =>
            {
                var text = f.Controls.OfType<TextBox>().Single();
                first = text.Lines[0];
                text.Lines = new[] { "800x480", "1024X600" };
                f.Controls.OfType<Button>().First().PerformClick();       // OK
            });
            // "800x480" is stored upper-cased, N counts the lines, and currsize goes back to 0,
            // whose size becomes the screen size.
            Assert.Equal("320X240", first);
            Assert.Equal(new[] { "2", "800X480", "1024X600", "0" },
                new[] { "N", "R0", "R1" }.Select(k => ClassINI.ReadValue("Resolution", k, "", terminal)).Concat(new[] { ClassINI.ReadValue("init", "currsize", "", terminal) }));
            Assert.Equal(new Size(800, 480), new Size(space.intWidth, space.intHeight));
        }

        [Fact]
        public void HelpListsTheKeysOfTheCommands()
        {
            // The help window lists key combinations beside the tooltip texts of their buttons;
            // Alt+B goes with the build button.
            Click("帮助LToolStripButton_Click");
            var help = Application.OpenForms.OfType<frm_cmdhelp>().Single();
            var texts = new ClassLanguage();
            texts.change_language_formmain();
            Assert.Contains(((ListView)help.Controls[0]).Items.Cast<ListViewItem>(), i => i.Text == "Alt+B" && i.SubItems[1].Text == texts.myFormMain.toolStripButton2_Tip);
            help.Close();
        }

        [Fact]
        public void TheSerialToolStartsWithTheProjectsDownloadFolder()
        {
            // StartPath is where the serial tool is looked for; its trailing slash is removed
            // before the path is joined.
            typeof(Form1).GetField("StartPath", Flags).SetValue(form, AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'));
            Click("toolStripButton6_Click");
            string[] args = null;
            int pid = 0;
            // The tool runs as a separate process, so /proc is searched for a command line naming
            // AllTool.exe and the project's DWIN_SET folder.
            Assert.True(Dialogs.Pump(() =>
            {
                foreach (string dir in Directory.GetDirectories("/proc").Where(d => char.IsDigit(Path.GetFileName(d)[0])))
                {
                    // A process can end between listing and reading, so an unreadable cmdline is
                    // skipped.
                    try { args = File.ReadAllText(dir + "/cmdline").Split('\0'); } catch (IOException) { continue; }
                    if (args.Any(a => a.EndsWith("AllTool.exe")) && args.Contains(folder + "\\DWIN_SET")) { pid = int.Parse(Path.GetFileName(dir)); return true; }
                }
                return false;
            }, 10));
            // The started tool is stopped before the arguments are checked, so a failed check
            // leaves nothing running.
            Process.GetProcessById(pid).Kill();
            // The three arguments after the program: the DWIN_SET folder, 3, and the window's
            // language number.
            Assert.Equal(new[] { folder + "\\DWIN_SET", "3", typeof(Form1).GetField("nLanguage", Flags).GetValue(form).ToString() }, args.SkipWhile(a => !a.EndsWith("AllTool.exe")).Skip(1).Take(3));
        }
    }
}
