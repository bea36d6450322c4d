/*
 * Drives the picture list and page canvas of DocumentSpace through the same handlers its buttons,
 * menus and mouse use, reaching private members by reflection. The constructor writes three
 * pictures and a text file to a fresh folder, and Load hands that folder to the open-folder
 * handler. Each test then checks the grid's rows, the files written and the values recorded in the
 * INI files. Get reads a private field, Call invokes a private method, and Dialogs.Answer closes
 * any modal window a handler opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JalviVan;
using JalviVan.Controls;
using Xunit;

namespace Tests
{
    /// <summary>
    /// DocumentSpace docked in a shown form, as the main window hosts it. It reads and writes
    /// Config\Terminal.ini under Application.StartupPath, the runner's folder under xunit: the
    /// shipped file is put there for each test and taken away after.
    /// </summary>
    public class DocumentSpaceTests : IDisposable
    {
        /// <summary>
        /// Both public and private instance members are reached, since most handlers are private.
        /// </summary>
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly string terminal = Path.Combine(Application.StartupPath, "Config", "Terminal.ini");
        /// <summary>
        /// The UI culture at construction is put back in Dispose, so a test that changes it does
        /// not carry over to the next test.
        /// </summary>
        readonly System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
        readonly Form form = new Form { ClientSize = new Size(1000, 650) };
        readonly DocumentSpace space;
        readonly string folder = Path.Combine(Path.GetTempPath(), "docspace_" + Path.GetRandomFileName());

        public DocumentSpaceTests()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(terminal));
            // Overwrites any Terminal.ini already under StartupPath with the copy next to the test
            // assembly, so each test starts from the same settings.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Terminal.ini"), terminal, true);
            Directory.CreateDirectory(folder);
            Picture("3_home.png", 640, 480, Color.Red);
            Picture("1_menu.bmp", 300, 200, Color.Green);
            Picture("logo.jpg", 100, 100, Color.Blue);
            // A file that is not a picture, which the list leaves out.
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "not a picture");
            space = new DocumentSpace { Dock = DockStyle.Fill };
            form.Controls.Add(space);
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            File.Delete(terminal);
            Thread.CurrentThread.CurrentUICulture = culture;
        }

        void Picture(string name, int width, int height, Color color)
        {
            using (var bitmap = new Bitmap(width, height))
            {
                using (var g = Graphics.FromImage(bitmap)) g.Clear(color);
                bitmap.Save(Path.Combine(folder, name));
            }
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field fails here with a
        /// NullReferenceException.
        /// </summary>
        T Get<T>(string field) => (T)typeof(DocumentSpace).GetField(field, Flags).GetValue(space);

        /// <summary>
        /// With no arguments the handler is called as an event handler, with a null sender and
        /// EventArgs.Empty. Otherwise the arguments are passed as given.
        /// </summary>
        void Call(string method, params object[] args) =>
            typeof(DocumentSpace).GetMethod(method, Flags).Invoke(space, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);

        DataGridView Grid => space.dgvPictureList;

        /// <summary>
        /// Cell 0 holds the position and cell 1 the file name.
        /// </summary>
        string[] Rows(int cell = 1) => Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[cell].Value.ToString()).ToArray();

        /// <summary>
        /// Runs a handler that opens the folder dialog, answering it with the folder.
        /// </summary>
        System.Collections.Generic.List<string> ChooseFolder(string path, string handler)
        {
            // SelectedPath is set beforehand so the dialog offers this folder, and Answer returns
            // the texts of the modal windows the handler opens.
            Get<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath = path;
            return Dialogs.Answer(() => Call(handler));
        }

        void Load() => ChooseFolder(folder, "toolStripButton5_Click_1");

        /// <summary>
        /// Selects the row as a click on its header does.
        /// </summary>
        void Select(int row)
        {
            // Setting CurrentCell moves the grid's current row, which is what shows a page.
            // Selected marks the row as a header click does.
            Grid.CurrentCell = Grid.Rows[row].Cells[1];
            Grid.Rows[row].Selected = true;
        }

        [Fact]
        public void OpenFolderListsThePicturesByTheirLeadingNumberAndShowsTheFirst()
        {
            Load();
            // The names are sorted here because the row order depends on the positions; notes.txt
            // is not listed.
            Assert.Equal(new[] { "1_menu.bmp", "3_home.png", "logo.jpg" }, Rows().OrderBy(n => n));
            Assert.Equal("1", Grid.Rows[Array.IndexOf(Rows(), "1_menu.bmp")].Cells[0].Value.ToString());
            // The canvas shows the first listed picture by its full path.
            Assert.Equal(folder + "\\" + Rows()[0], space.tempeditor.drawArea1.PicturePath);
            Picture("40000_big.bmp", 60, 40, Color.Red);
            Load();
            // logo.jpg has no leading number, so it takes one past the highest: 4 on the first
            // load, 40001 once 40000_big.bmp is there.
            Assert.Equal("40001", Grid.Rows[Array.IndexOf(Rows(), "logo.jpg")].Cells[0].Value.ToString());
        }

        [Fact]
        public void SelectingARowShowsItsPictureAsThePage()
        {
            // A 24-bit BMP of the page size, as users save them, is drawn at 1:1.
            using (var bitmap = new Bitmap(600, 480, PixelFormat.Format24bppRgb))
            {
                using (var g = Graphics.FromImage(bitmap)) g.Clear(Color.Yellow);
                bitmap.Save(Path.Combine(folder, "2_page.bmp"), ImageFormat.Bmp);
            }
            Load();
            int row = Array.IndexOf(Rows(), "2_page.bmp");
            Grid.CurrentCell = Grid.Rows[row].Cells[1];
            var area = space.tempeditor.drawArea1;
            Assert.Equal(folder + "\\2_page.bmp", area.PicturePath);
            // At zoom 1 the canvas is the picture's size.
            Assert.Equal(new Size(600, 480), area.Size);
            // Read from the screen: the paint that is lost is the double-buffered one.
            using (var drawn = new Bitmap(1, 1))
            {
                using (var g = Graphics.FromImage(drawn)) g.CopyFromScreen(area.PointToScreen(new Point(300, 240)), Point.Empty, drawn.Size);
                Assert.Equal(Color.Yellow.ToArgb(), drawn.GetPixel(0, 0).ToArgb());
            }
        }

        [Fact]
        public void AddPicturesFromTheListsMenuCopiesThemInAndTakesTheirPosition()
        {
            Load();
            string other = Path.Combine(Path.GetTempPath(), "docspace_" + Path.GetRandomFileName());
            Directory.CreateDirectory(other);
            string added = Path.Combine(other, "5_next.png");
            File.Copy(Path.Combine(folder, "3_home.png"), added);
            // The add action lives on the grid's context menu, and the test calls its file
            // dialog's FileOk handler directly with the chosen file.
            Assert.Contains(Grid.ContextMenuStrip.Items.Cast<ToolStripItem>(), i => i.Name == "toolStripMenuItem1");
            Call("openPic_FileOk", new OpenFileDialog { FileName = added }, new CancelEventArgs());
            // The new fourth row takes position 5 from the leading number of the file name.
            Assert.Equal(new[] { "5", "5_next.png" }, new[] { Rows(0)[3], Rows()[3] });
            // Into the project folder, where the canvas, the preview and save as read them.
            Assert.True(File.Exists(Path.Combine(folder, "5_next.png")));
        }

        [Fact]
        public void DeleteRemovesTheSelectedRowAndDeleteAllEmptiesTheList()
        {
            Load();
            string[] before = Rows();
            // Row 1 is selected so the delete removes the middle row.
            Select(1);
            Call("删除ToolStripMenuItem_Click");
            Assert.Equal(new[] { before[0], before[2] }, Rows());
            Call("删除所有ToolStripMenuItem_Click");
            Assert.Equal(0, Grid.RowCount);
            // With no rows left the canvas shows no picture.
            Assert.Equal("", space.tempeditor.drawArea1.PicturePath);
        }

        [Fact]
        public void UpAndDownSwapTheFilesAndLeaveThePositions()
        {
            Load();
            string[] names = Rows(), positions = Rows(0);
            Select(1);
            // Up moves the selected row's file to row 0, the position column stays in place, and
            // the selection follows the file.
            Call("toolStripButton6_Click");
            Assert.Equal(new[] { names[1], names[0], names[2] }, Rows());
            Assert.Equal(positions, Rows(0));
            Assert.True(Grid.Rows[0].Selected);
            // Two downs from row 0 take names[1] to row 1 and then to row 2.
            Call("toolStripButton7_Click");
            Call("toolStripButton7_Click");
            Assert.Equal(new[] { names[0], names[2], names[1] }, Rows());
        }

        [Fact]
        public void DraggingARowHeaderOntoAnotherMovesTheRow()
        {
            Load();
            string[] names = Rows();
            // The press and the release on the row headers, as the grid reports them.
            Func<int, MouseEventArgs> header = r => new MouseEventArgs(MouseButtons.Left, 1, 5, Grid.GetRowDisplayRectangle(r, false).Y + 5, 0);
            Call("dgvPictureList_MouseDown", Grid, header(0));
            // Pressing on row 0's header and releasing on row 2's swaps the first two names in
            // this list of three.
            Call("dgvPictureList_MouseUp", Grid, header(2));
            Assert.Equal(new[] { names[1], names[0], names[2] }, Rows());
            Call("dgvPictureList_MouseDown", Grid, header(2));                // onto the current row
            Call("dgvPictureList_MouseUp", Grid, header(1));
            // The canvas then holds the document kept for row 1's page.
            Assert.Same(space.PageDocument(1), space.tempeditor.Document);
        }

        [Fact]
        public void SortingThePositionColumnComparesNumbers()
        {
            Load();
            Grid.Rows[0].Cells[0].Value = "10";
            Grid.Rows[1].Cells[0].Value = "9";
            Grid.Rows[2].Cells[0].Value = "200";
            // These sort as numbers, 9 < 10 < 200. Compared as text the order would be 10, 200, 9.
            Grid.Sort(Grid.Columns[0], ListSortDirection.Ascending);
            Assert.Equal(new[] { "9", "10", "200" }, Rows(0));
        }

        [Fact]
        public void TheProjectIniThatSaveConfigtftWritesListsThePicturesAgain()
        {
            Load();
            Grid.Rows[Array.IndexOf(Rows(), "logo.jpg")].Cells[0].Value = "7";
            string[] names = Rows(), positions = Rows(0);
            string prj = Path.Combine(folder, "MineTia.hmi");
            // The project file already holds a stale [IMG] entry and an [INIT] section before the
            // save.
            File.WriteAllText(prj, "[IMG]\n99=stale.bmp\n[INIT]\nPICFIX=2\n");
            space.SaveConfigtft(prj);
            Call("删除所有ToolStripMenuItem_Click");
            Call("ReadConfigtft", prj);
            // After a full clear, ReadConfigtft restores the same names and positions, so the
            // stale entry 99 does not come back.
            Assert.Equal(names, Rows());
            Assert.Equal(positions, Rows(0));
            // The page size is written under [INIT] as SCREENDSIZE.
            Assert.Equal("600X480", ClassINI.ReadValue("INIT", "SCREENDSIZE", "", prj));
        }

        [Fact]
        public void TheResolutionListSetsThePageSizeAndIsRemembered()
        {
            var list = Get<ToolStripComboBox>("cboToolResolution");
            // The list starts on 600X480. Index 4 sets 800 by 480, and the choice is stored as
            // currsize in Terminal.ini.
            Assert.Equal(7, list.Items.Count);
            Assert.Equal("600X480", list.Text);
            list.SelectedIndex = 4;
            Assert.Equal(new Size(800, 480), new Size(space.intWidth, space.intHeight));
            Assert.Equal(new Size(800, 480), space.tempeditor.drawArea1.Size);
            Assert.Equal("4", ClassINI.ReadValue("init", "currsize", "", terminal));
        }

        [Fact]
        public void ZoomInOutAndToAChosenPercentage()
        {
            var zoom = Get<ToolStripComboBox>("TmpZoom");
            Call("tZoomIn_Click");
            // Zoom in doubles 100% to 200%, making the 600 by 480 page 1200 by 960. Two zoom outs
            // go from 200% to 100% and then to 50%.
            Assert.Equal("200%", zoom.Text);
            Assert.Equal(new Size(1200, 960), space.tempeditor.drawArea1.Size);
            Call("tZoomOut_Click");
            Call("tZoomOut_Click");
            Assert.Equal("50%", zoom.Text);
            zoom.Text = "75%";
            // A typed percentage applies on Return: 75% of 600 by 480 is 450 by 360.
            Call("tZoom_KeyDown", zoom, new KeyEventArgs(Keys.Return));
            Assert.Equal(new Size(450, 360), space.tempeditor.drawArea1.Size);
        }

        [Fact]
        public void ConvertWritesEachPictureAsA24BitBmpOfThePageSize()
        {
            Load();
            string kept = Path.Combine(folder, "kept"), renamed = Path.Combine(folder, "renamed");
            Directory.CreateDirectory(kept);
            Directory.CreateDirectory(renamed);
            // Each handler asks for a target folder. The first keeps each picture's name with
            // .bmp, and the second puts position_ in front of it, so logo.jpg at position 4
            // becomes 4_logo.bmp.
            Assert.Contains("Finished", ChooseFolder(kept, "转换时不重新命名ToolStripMenuItem_Click"));
            Assert.Contains("Finished", ChooseFolder(renamed, "转换时位置重新命名ToolStripMenuItem_Click"));
            Assert.Equal(new[] { "1_menu.bmp", "3_home.bmp", "logo.bmp" }, Directory.GetFiles(kept).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(new[] { "1_1_menu.bmp", "3_3_home.bmp", "4_logo.bmp" }, Directory.GetFiles(renamed).Select(Path.GetFileName).OrderBy(n => n));
            // The 640 by 480 picture comes out at the page size, 24-bit and still red at the
            // centre.
            using (var bmp = new Bitmap(Path.Combine(renamed, "3_3_home.bmp")))
            {
                Assert.Equal(new Size(600, 480), bmp.Size);
                Assert.Equal(PixelFormat.Format24bppRgb, bmp.PixelFormat);
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(300, 240).ToArgb());
            }
            // Converting into the project folder itself is refused with this message.
            Assert.Contains("Saving path conflict,please saving as in other paths.", ChooseFolder(folder, "转换时不重新命名ToolStripMenuItem_Click"));
        }

        [Fact]
        public void SaveThePageAsAPictureFromTheCanvasMenu()
        {
            Load();
            var menu = space.tempeditor.drawArea1.ContextMenuStrip;
            // The canvas menu item saves the page as a new picture in the folder and lists it
            // last, with position 0.
            menu.Items.Cast<ToolStripItem>().Single(i => i.Name == "保存界面为图片ToolStripMenuItem").PerformClick();
            string name = Rows().Last();
            Assert.StartsWith("TFT_", name);
            Assert.Equal("0", Rows(0).Last());
            // The saved file begins with BM, the BMP signature.
            Assert.Equal("BM", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(Path.Combine(folder, name)), 0, 2));
            using (var bmp = new Bitmap(Path.Combine(folder, name)))
                Assert.Equal(new Size(600, 480), bmp.Size);
        }

        [Fact]
        public void TheLanguageMenuSwitchesTheTextsAndRecordsTheChoice()
        {
            var open = Get<ToolStrip>("toolStrip3").Items["toolStripButton5"];
            // The control starts in the language that Lang.ini records: Chinese by default.
            Assert.Equal("打开图片目录", open.Text);
            // English sets the texts and stores Lang 0 in Terminal.ini. Chinese sets them back,
            // including the grid header and the form's title, and stores 1.
            Get<ToolStripMenuItem>("enlishToolStripMenuItem").PerformClick();
            Assert.Equal("Open folder", open.Text);
            // The strip is relaid to the longer texts: none goes into its overflow.
            Assert.DoesNotContain(Get<ToolStrip>("toolStrip2").Items.Cast<ToolStripItem>(), i => i.IsOnOverflow);
            Assert.Equal("0", ClassINI.ReadValue("init", "Lang", "", terminal));
            Get<ToolStripMenuItem>("chineseToolStripMenuItem").PerformClick();
            Assert.Equal("打开图片目录", open.Text);
            Assert.Equal("位置", Grid.Columns[0].HeaderText);
            Assert.Equal("迪文终端--SD卡配置及图片转换工具", form.Text);
            Assert.Equal("1", ClassINI.ReadValue("init", "Lang", "", terminal));
        }
    }
}
