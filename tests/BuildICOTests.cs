/*
 * Drives the picture-library builder window end to end. Folder writes small test pictures, Window
 * loads them into frm_BuildDWICO and picks the colour mode, and Run calls BuildICO while a timer
 * answers every window it opens. The tests then read the library file's bytes and its .PrjICO
 * record. In each library a fixed-size index area (0x40000 bytes in the first colour mode, 0x60000
 * in the second) comes before the pixels, and each index entry sits at the picture's number times
 * the entry size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BuildICO;
using Xunit;

namespace Tests
{
    public class BuildICOTests
    {
        /// <summary>
        /// Each picture is one pixel high and as wide as its colour row. A name ending in .bmp is
        /// saved as BMP and any other name as PNG.
        /// </summary>
        static string Folder(params (string name, Color[] row)[] pictures)
        {
            // A random name under the temp path keeps tests from sharing or clearing each other's
            // folders.
            string folder = Path.Combine(Path.GetTempPath(), "buildico_" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            foreach (var (name, row) in pictures)
            {
                using (var bitmap = new Bitmap(row.Length, 1))
                {
                    for (int x = 0; x < row.Length; x++) bitmap.SetPixel(x, 0, row[x]);
                    bitmap.Save(Path.Combine(folder, name), name.EndsWith(".bmp") ? ImageFormat.Bmp : ImageFormat.Png);
                }
            }
            return folder;
        }

        /// <summary>
        /// Runs one of the window's two actions and answers its dialogs as a user does: Build ICO,
        /// the library's name in the file dialog, OK to each message, then Close. Returns the messages.
        /// </summary>
        static List<string> Run(frm_BuildDWICO window, int newORAppent, string library)
        {
            var messages = new List<string>();
            bool built = false, closed = false;
            // The timer ticks on the UI thread through the message loops of the modal windows that
            // BuildICO opens, so the handler sees each window while BuildICO is still waiting on
            // it.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The last open form is taken as the one currently on top.
                Form top = Application.OpenForms.Cast<Form>().Last();
                // Message windows are told apart by a private msgbox_text field, and its value is
                // recorded as the message.
                FieldInfo text = top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    messages.Add((string)text.GetValue(top));
                    top.Close();
                }
                else if (top is frmprogress progress)
                {
                    // The progress window's Build ICO button is pressed the first time the window
                    // is seen. The window is closed only after a message has been recorded, which
                    // marks the end of the build.
                    if (!built)
                    {
                        built = true;
                        // BeginInvoke posts the click, so it runs after this Tick handler has
                        // returned rather than inside it.
                        top.BeginInvoke((Action)progress.button3.PerformClick);
                    }
                    else if (messages.Count > 0 && !closed)
                    {
                        closed = true;
                        top.BeginInvoke((Action)progress.button2.PerformClick);
                    }
                }
                else if (top.AcceptButton != null)
                {
                    // A form with an AcceptButton is taken as the file dialog: its editable combo
                    // box gets the library path before OK is pressed.
                    top.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = library;
                    top.BeginInvoke((Action)top.AcceptButton.PerformClick);
                }
            };
            timer.Start();
            window.BuildICO(newORAppent);
            timer.Stop();
            return messages;
        }

        static frm_BuildDWICO Window(string folder, int colour)
        {
            var window = new frm_BuildDWICO();
            window.Show();
            window.LoadPictures(folder);
            // colour picks the pixel mode. As the offsets and lengths below show, index 0 gives
            // 8-byte index entries with 2-byte pixels, and index 1 gives 12-byte entries with
            // 3-byte pixels.
            window.comboBox2.SelectedIndex = colour;
            return window;
        }

        static byte[] Bytes(string file, long at, int count)
        {
            return File.ReadAllBytes(file).Skip((int)at).Take(count).ToArray();
        }

        [Fact]
        public void ANewLibraryHoldsTheIndexThenThePixelsAndRecordsTheRun()
        {
            string folder = Folder(("0.png", new[] { Color.FromArgb(0xFF, 0x80, 0x40), Color.FromArgb(0x10, 0x20, 0x30) }),
                                   ("3.bmp", new[] { Color.FromArgb(0, 0xFF, 0) }));
            using (var window = Window(folder, 0))
            {
                // Each row holds the number taken from the file name, the name, and the size as
                // width*height.
                Assert.Equal(new[] { "0", "0.png", "2*1", "3", "3.bmp", "1*1" },
                    window.dgvPictureList.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString())));
                string lib16 = Path.Combine(folder, "lib16.ICO");
                Assert.Equal(new[] { "Finished" }, Run(window, 0, lib16));
                // 0x40000 index bytes plus 2 + 1 pixels at 2 bytes each. With 8-byte entries the
                // index has room for 0x8000 numbers.
                Assert.Equal(0x40000 + 6, new FileInfo(lib16).Length);
                // Entry 0 holds width 2, height 1, two bytes that are the same in every entry
                // here, pixel offset 0, and then the first pixel.
                Assert.Equal(new byte[] { 2, 1, 0x00, 0x02, 0x00, 0x00, 0xFC, 0x08 }, Bytes(lib16, 0, 8));
                // Picture 3's entry at 3*8 carries offset 2, because offsets count pixels and
                // picture 0 used pixels 0 and 1.
                Assert.Equal(new byte[] { 1, 1, 0x00, 0x02, 0x00, 0x02, 0x07, 0xE0 }, Bytes(lib16, 3 * 8, 8));
                Assert.Equal(new byte[] { 0xFC, 0x08, 0x11, 0x06, 0x07, 0xE0 }, Bytes(lib16, 0x40000, 6));
                // The record starts with the colour index and the source folder. One
                // number@name@size line follows per picture, then a separator that ends the run.
                Assert.Equal(new[] { "0@" + folder, "0@0.png@2*1", "3@3.bmp@1*1", "-------NEXT-------" },
                    File.ReadAllLines(Path.Combine(folder, "lib16.PrjICO")));

                window.comboBox2.SelectedIndex = 1;
                string lib24 = Path.Combine(folder, "lib24.ICO");
                Assert.Equal(new[] { "Finished" }, Run(window, 0, lib24));
                // The second mode has 0x60000 index bytes, again 0x8000 entries of 12 bytes, plus
                // 3 pixels at 3 bytes each.
                Assert.Equal(0x60000 + 9, new FileInfo(lib24).Length);
                Assert.Equal(new byte[] { 2, 1, 0x00, 0x02, 0x00, 0x00, 0x40, 0x80, 0xFF, 0, 0, 0 }, Bytes(lib24, 0, 12));
                Assert.Equal(new byte[] { 1, 1, 0x00, 0x02, 0x00, 0x02, 0x00, 0xFF, 0x00, 0, 0, 0 }, Bytes(lib24, 3 * 12, 12));
                // Here each pixel is the colour's red, green and blue bytes in that order.
                Assert.Equal(new byte[] { 0xFF, 0x80, 0x40, 0x10, 0x20, 0x30, 0x00, 0xFF, 0x00 }, Bytes(lib24, 0x60000, 9));
                Assert.Equal("1@" + folder, File.ReadLines(Path.Combine(folder, "lib24.PrjICO")).First());
            }
        }

        [Fact]
        public void AddingGivesListedNumbersTheNewPicturesAndKeepsTheOtherEntries()
        {
            string folder = Folder(("0.png", new[] { Color.Red }), ("3.png", new[] { Color.Lime }));
            string added = Folder(("3.png", new[] { Color.Blue, Color.White }), ("7.bmp", new[] { Color.White }));
            string library = Path.Combine(folder, "lib.ICO");
            using (var window = Window(folder, 0))
            {
                // The first run builds a new library from pictures 0 and 3, and the second run,
                // with 1, adds to it.
                Run(window, 0, library);
                window.LoadPictures(added);
                Assert.Equal(new[] { "Finished" }, Run(window, 1, library));
            }
            // The added pixels follow the first run's pixels: 2 old and 3 new, at 2 bytes each,
            // make 4 + 6 bytes after the index.
            Assert.Equal(0x40000 + 4 + 6, new FileInfo(library).Length);
            Assert.Equal(new byte[] { 1, 1, 0x00, 0x02, 0x00, 0x00, 0xF8, 0x00 }, Bytes(library, 0, 8));
            // The entry for 3 is replaced and now points at offset 2, where the new 2-pixel
            // picture starts. The old picture's pixel at offset 1 stays in the data.
            Assert.Equal(new byte[] { 2, 1, 0x00, 0x02, 0x00, 0x02, 0x00, 0x1F }, Bytes(library, 3 * 8, 8));
            // Picture 7 follows the new picture 3, at offset 4.
            Assert.Equal(new byte[] { 1, 1, 0x00, 0x02, 0x00, 0x04, 0xFF, 0xFF }, Bytes(library, 7 * 8, 8));
            Assert.Equal(new byte[] { 0xF8, 0x00, 0x07, 0xE0, 0x00, 0x1F, 0xFF, 0xFF, 0xFF, 0xFF }, Bytes(library, 0x40000, 10));
            // The first run's four record lines are kept, and the second run's block follows them,
            // naming the added folder.
            Assert.Equal(new[] { "0@" + added, "3@3.png@2*1", "7@7.bmp@1*1", "-------NEXT-------" },
                File.ReadLines(Path.ChangeExtension(library, ".PrjICO")).Skip(4));
        }

        [Fact]
        public void ANumberThatIsNoNumberStopsTheBuildWithAnErrorAndRecordsNoRun()
        {
            string folder = Folder(("0.png", new[] { Color.Red }), ("1.png", new[] { Color.Red }), ("2.png", new[] { Color.Red }));
            string library = Path.Combine(folder, "lib.ICO");
            using (var window = Window(folder, 0))
            {
                // A position that is not a number stops the build at row 1.
                window.dgvPictureList.Rows[1].Cells[0].Value = "x1";
                Assert.Equal(new[] { "Build ICO Error" }, Run(window, 0, library));
            }
            // Only picture 0's single 2-byte pixel was written before the build stopped, and no
            // run record was written.
            Assert.Equal(0x40000 + 2, new FileInfo(library).Length);
            Assert.False(File.Exists(Path.ChangeExtension(library, ".PrjICO")));
        }
    }
}
