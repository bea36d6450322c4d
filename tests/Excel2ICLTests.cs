/*
 * Drives the Excel2ICL form and the ICL packer end to end in temporary folders. Workbook writes an
 * xlsx whose A1 holds the settings text and whose cells carry styled texts. Generate puts that
 * workbook's path into the form's private label and path fields and invokes the private click
 * handler, returning the dialog texts that Dialogs recorded. The tests then read the pictures from
 * the images folder and the .icl library beside the workbook. Pack instead runs the shared ICL
 * instance on an images folder the test fills itself, and Entry reads the library's offset table.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using JalviVan.Utils;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using Xunit;

namespace Tests
{
    public class Excel2ICLTests
    {
        /// <summary>
        /// A random name keeps the folders of separate tests apart; nothing here deletes them
        /// afterwards.
        /// </summary>
        static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "excel2icl_" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// B1 to D1 get the same font, colour and solid red fill but left, centre and right
        /// alignment. Row 2 adds a second row of text, and the first test expects a fourth picture,
        /// 3.jpg, whose size is not the 100*50 from A1.
        /// </summary>
        static string Workbook(string dir, string a1)
        {
            string file = Path.Combine(dir, "texts.xlsx");
            using (var package = new ExcelPackage(new FileInfo(file)))
            {
                var sheet = package.Workbook.Worksheets.Add("texts");
                sheet.Cells[1, 1].Value = a1;
                string[] texts = { "Left", "Mid", "Right" };
                for (int c = 0; c < 3; c++)
                {
                    var cell = sheet.Cells[1, c + 2];
                    cell.Value = texts[c];
                    cell.Style.Font.Name = "Arial";
                    cell.Style.Font.Size = 12;
                    cell.Style.Font.Color.SetColor(Color.Blue);
                    cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    cell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                    // c = 0 gives Left, 1 gives Center, 2 gives Right.
                    cell.Style.HorizontalAlignment = c == 0 ? ExcelHorizontalAlignment.Left : c == 1 ? ExcelHorizontalAlignment.Center : ExcelHorizontalAlignment.Right;
                }
                sheet.Cells[2, 1].Value = "0";
                sheet.Cells[2, 2].Value = "Sized to the text";
                package.Save();
            }
            return file;
        }

        /// <summary>
        /// Runs "generate ICL" on the form as the user does after picking the workbook.
        /// </summary>
        static List<string> Generate(Excel2ICL.Form1 form, string workbook)
        {
            // The label, the path field and the handler are private instance members, so every
            // lookup needs NonPublic | Instance.
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            ((Label)typeof(Excel2ICL.Form1).GetField("lblExcel", flags).GetValue(form)).Text = workbook;
            // path is set to the workbook's folder, the same folder in which the tests then find
            // the images folder and the .icl file.
            typeof(Excel2ICL.Form1).GetField("path", flags).SetValue(form, Path.GetDirectoryName(workbook));
            var bar = (ProgressBar)typeof(Excel2ICL.Form1).GetField("progressBar", flags).GetValue(form);
            var click = typeof(Excel2ICL.Form1).GetMethod("btnICL_Click", flags);
            // Pump keeps running until Dialogs.Seen holds at least one entry, so Generate returns
            // only after a message has been recorded, not merely when the handler returns.
            var seen = Dialogs.Answer(() =>
            {
                click.Invoke(form, new object[] { null, EventArgs.Empty });
                Dialogs.Pump(() => Dialogs.Seen.Count > 0);
            });
            return seen;
        }

        [Fact]
        public void GenerateRendersEachTextCellAndPacksTheLibrary()
        {
            string dir = NewFolder();
            // A1 follows the example format from the form's own error text; the library comes out
            // as 40.icl and each styled picture as 100 by 50.
            string workbook = Workbook(dir, "40;3;100*50");
            using (var form = new Excel2ICL.Form1())
            {
                form.Show();
                // This test changes no working folder and writes no Lang.ini, so the title must be
                // the built-in Chinese one.
                Assert.Equal("多语言第2版", form.Text);
                Assert.Contains("generate ICL OK", Generate(form, workbook));
            }

            for (int i = 0; i < 3; i++)
                using (var img = new Bitmap(Path.Combine(dir, "images", i + ".jpg")))
                {
                    Assert.Equal(new Size(100, 50), img.Size);
                    Color corner = img.GetPixel(1, 1);
                    // JPEG does not keep exact colours, so the red fill is checked against
                    // thresholds rather than for equality.
                    Assert.True(corner.R > 200 && corner.G < 60 && corner.B < 60, "red fill: " + corner);
                }
            using (var img = new Bitmap(Path.Combine(dir, "images", "3.jpg")))
                Assert.NotEqual(new Size(100, 50), img.Size);

            byte[] icl = File.ReadAllBytes(Path.Combine(dir, "40.icl"));
            Assert.Equal("DGUS_3", System.Text.Encoding.ASCII.GetString(icl, 0, 6));
            // The two bytes that CRC16 returns for this file with argument 8 must sit at bytes 6
            // and 7, right after the six-byte tag.
            byte[] crc = CRC16.getInstance().CalculateCrc16(icl, 8);
            Assert.Equal(crc[0], icl[6]);
            Assert.Equal(crc[1], icl[7]);
            // Bytes 13 and 14 hold a big-endian 16-bit value: 3 here for pictures 0 to 3, and 1 in
            // the 16 MB test for pictures 0 and 1, so it matches the highest picture number rather
            // than the count.
            Assert.Equal(3, icl[13] * 256 + icl[14]);
            int first = Entry(icl, 0);
            // The first picture starts at 32768 (0x8000), well past the offset table that begins
            // at byte 16.
            Assert.Equal(32768, first);
            // Each picture begins with its width and then its height as big-endian 16-bit values,
            // here 100 and 50.
            Assert.Equal(100, icl[first] * 256 + icl[first + 1]);
            Assert.Equal(50, icl[first + 2] * 256 + icl[first + 3]);
            // The offsets of pictures 1 to 3 must each be above the one before and stay 4-byte
            // aligned.
            for (int i = 1; i <= 3; i++)
                Assert.True(Entry(icl, i) > Entry(icl, i - 1) && Entry(icl, i) % 4 == 0);
        }

        /// <summary>
        /// Offsets are big-endian 32-bit values from byte 16 on, four bytes per picture; for i = 1
        /// it reads bytes 20 to 23.
        /// </summary>
        static int Entry(byte[] icl, int i)
        {
            int at = 16 + 4 * i;
            return (icl[at] << 24) | (icl[at + 1] << 16) | (icl[at + 2] << 8) | icl[at + 3];
        }

        [Fact]
        public void AMalformedA1OrAMissingWorkbookWritesNothing()
        {
            string dir = NewFolder();
            // A1 with two fields instead of three must be rejected with the format message.
            string workbook = Workbook(dir, "40;100*50");
            // Lang.ini in the working folder picks the English texts.
            Directory.CreateDirectory(Path.Combine(dir, "Language"));
            File.WriteAllText(Path.Combine(dir, "Language", "Lang.ini"), "[Language]\nLanguage=English\n");
            // The working folder is switched to the test folder so the form finds this Lang.ini,
            // and restored in finally so later tests run from their usual folder.
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                using (var form = new Excel2ICL.Form1())
                {
                    form.Show();
                    Assert.Equal("Multitle Language", form.Text);
                    Assert.Equal(new[] { "A1 format error, example: 40;3;100*50, english char" }, Generate(form, workbook));
                    // Each failed run shows exactly one message; a path that does not exist gives
                    // the missing-workbook text.
                    Assert.Equal(new[] { "excel no exist" }, Generate(form, workbook + ".gone"));
                }
            }
            finally { Environment.CurrentDirectory = cwd; }
            // Neither failed run may create the images folder.
            Assert.False(Directory.Exists(Path.Combine(dir, "images")));
        }

        [Fact]
        public void APictureThatWouldCrossA16MBBoundaryStartsOnIt()
        {
            string dir = NewFolder();
            Directory.CreateDirectory(Path.Combine(dir, "images"));
            // Seed 1 makes the noise identical on every run; random pixels keep each JPEG large,
            // so the two pictures together need more than the room left below the boundary.
            var random = new Random(1);
            for (int i = 0; i < 2; i++)
                using (var img = new Bitmap(500, 500))
                {
                    for (int y = 0; y < 500; y++)
                        for (int x = 0; x < 500; x++)
                            img.SetPixel(x, y, Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                    img.Save(Path.Combine(dir, "images", i + ".jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                }
            // Library 63 starts its window at 0xFC0000, 0x38000 below the 16 MB boundary.
            byte[] data = Pack(dir, "63.icl");
            Assert.Equal(32768, Entry(data, 0));
            // 0xFC0000 + 0x40000 = 0x1000000, so the second picture starts exactly on the 16 MB
            // boundary instead of straddling it.
            Assert.Equal(0x40000, Entry(data, 1));
            Assert.Equal(1, data[13] * 256 + data[14]);
        }

        [Fact]
        public void APictureThatNoQualityMakesSmallerIsPackedAtTheLowest()
        {
            string dir = NewFolder();
            Directory.CreateDirectory(Path.Combine(dir, "images"));
            // A blank 8 by 8 picture; the packed entry must still read width 8 at the first
            // offset, 32768.
            using (var img = new Bitmap(8, 8))
                img.Save(Path.Combine(dir, "images", "0.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            byte[] data = Pack(dir, "40.icl");
            Assert.Equal(8, data[32768] * 256 + data[32769]);
        }

        /// <summary>
        /// Packs the folder's images folder into the library of that name, as the generate job's
        /// thread does, and reads it back.
        /// </summary>
        static byte[] Pack(string dir, string library)
        {
            // ICL.getInstance returns a shared instance, so each call sets savePath, imgPath and
            // callbackFunc afresh instead of relying on another test's values, then runs the
            // packing directly on this thread.
            ICL icl = ICL.getInstance();
            icl.savePath = Path.Combine(dir, library);
            icl.imgPath = Path.Combine(dir, "images");
            icl.callbackFunc = null;
            icl.run(null);
            return File.ReadAllBytes(icl.savePath);
        }
    }
}
