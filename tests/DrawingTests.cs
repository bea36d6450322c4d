/*
 * Exercises the drawing canvas: the pointer and rectangle tools through the canvas's protected
 * mouse and key handlers, and Document's clipboard, ordering and alignment actions. It also covers
 * storing a page through DocumentManager and through SaveDoc and ReadDoc, and the curve's byte
 * frame. Each test gets a fresh Document in a DocumentArea on a shown 700 by 600 form. As the
 * asserted orders show, index 0 of Items is the front object, and Items.Add puts each new object
 * there.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using JalviVan.Controls;
using JalviVan.Core;
using JalviVan.Data;
using JalviVan.IO;
using JalviVan.Objects;
using JalviVan.Tools;
using Xunit;

namespace Tests
{
    // A page in a DocumentArea on a shown form, as DocumentSpace holds it; mouse and key
    // events go to the canvas's own handlers.
    public class DrawingTests : IDisposable
    {
        readonly Form form = new Form { ClientSize = new Size(700, 600) };
        readonly DocumentArea editor = new DocumentArea();
        DrawArea Area => editor.drawArea1;
        Document Doc => editor.Document;

        public DrawingTests()
        {
            editor.Document = new Document();
            editor.Size = form.ClientSize;
            editor.Parent = form;
            form.Show();
        }

        public void Dispose() => form.Dispose();

        /// <summary>
        /// Calls the named protected Control method on the canvas itself, so the event goes through
        /// the canvas's own overrides as a real one does.
        /// </summary>
        void Send(string handler, EventArgs e) =>
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Area, new object[] { e });

        void Mouse(string what, int x, int y, MouseButtons button = MouseButtons.Left) =>
            Send("OnMouse" + what, new MouseEventArgs(button, 1, x, y, 0));

        /// <summary>
        /// A drag is a press, one move to the end point, and a release. Click is a drag that does
        /// not move.
        /// </summary>
        void Drag(int x1, int y1, int x2, int y2)
        {
            Mouse("Down", x1, y1);
            Mouse("Move", x2, y2);
            Mouse("Up", x2, y2);
        }

        void Click(int x, int y) => Drag(x, y, x, y);

        void Key(Keys keys) => Send("OnKeyDown", new KeyEventArgs(keys));

        DrawRectangle Add(int x, int y, int w, int h)
        {
            var r = new DrawRectangle(x, y, w, h);
            Doc.Items.Add(r);
            return r;
        }

        /// <summary>
        /// Every item is cast to DrawRectangle, so any other kind makes this throw.
        /// </summary>
        Rectangle[] Rects() => Doc.Items.Select(o => ((DrawRectangle)o).Rectangle).ToArray();

        [Fact]
        public void ToolRectangleDrawsANewSelectedRectangleInFront()
        {
            Area.ActiveTool = new ToolRectangle();
            // A drag from the top left gives x 10, y 20, width 100, height 50. The next drag runs
            // up and left, and its rectangle starts at the smaller corner, 250,260.
            Drag(10, 20, 110, 70);
            Drag(300, 300, 250, 260);
            // The newer rectangle is first and is the only selected one.
            Assert.Equal(new[] { new Rectangle(250, 260, 50, 40), new Rectangle(10, 20, 100, 50) }, Rects());
            Assert.True(Doc.Items[0].Selected);
            Assert.False(Doc.Items[1].Selected);
        }

        [Fact]
        public void PointerSelectsMovesResizesAndNetSelects()
        {
            var r = Add(10, 10, 100, 50);
            var s = Add(200, 200, 40, 40);
            // With no tool set the pointer is active, and dragging inside r moves it by 10,15.
            Drag(50, 30, 60, 45);
            Assert.Equal(new Rectangle(20, 25, 100, 50), r.Rectangle);
            Assert.True(r.Selected);
            Assert.False(s.Selected);
            // 120,75 is r's bottom right corner after the move (20+100, 25+50), so this drag grows
            // r by 20 each way.
            Drag(120, 75, 140, 95);
            Assert.Equal(new Rectangle(20, 25, 120, 70), r.Rectangle);
            // A drag from empty canvas draws a net that selects both rectangles, and a click on
            // empty canvas clears the selection.
            Drag(0, 0, 300, 300);
            Assert.Equal(2, Doc.Items.SelectionCount);
            Click(400, 400);
            Assert.Equal(0, Doc.Items.SelectionCount);
        }

        [Fact]
        public void KeysSelectAllUnselectAndDelete()
        {
            var r = Add(10, 10, 50, 50);
            var s = Add(100, 10, 50, 50);
            Key(Keys.Control | Keys.A);
            Assert.Equal(2, Doc.Items.SelectionCount);
            Key(Keys.Escape);
            Assert.Equal(0, Doc.Items.SelectionCount);
            // Clicking inside s selects only s, so Delete leaves r.
            Click(120, 20);
            Key(Keys.Delete);
            Assert.Same(r, Doc.Items.Single());
        }

        [Fact]
        public void CopyAndCutPasteOffsetCopiesAndRemoveTheCutOriginal()
        {
            var r = Add(10, 10, 50, 50);
            r.CodeCMD = "1A";
            Click(20, 20);
            Doc.CopySelection();
            // Paste puts the copy in front, 20 pixels right and down from the original, selects it
            // and deselects the rest. Properties such as CodeCMD go with it.
            Doc.Paste();
            var copy = (DrawRectangle)Doc.Items[0];
            Assert.Equal(new[] { new Rectangle(30, 30, 50, 50), r.Rectangle }, Rects());
            Assert.Equal("1A", copy.CodeCMD);
            Assert.True(copy.Selected && !r.Selected);
            // Cutting the selected copy removes it, and the paste lands 20 further on, at 50,50.
            Doc.CutSelection();
            Doc.Paste();
            Assert.Equal(new[] { new Rectangle(50, 50, 50, 50), r.Rectangle }, Rects());
        }

        [Fact]
        public void CutAndPasteMoveEveryKindWithItsLooks()
        {
            var polygon = new DrawPolygon();
            polygon.PointArray.AddRange(new[] { new Point(1, 2), new Point(30, 2), new Point(1, 40) });
            var text = new DrawText { Text = "abc", Font = new Font("Arial", 10, FontStyle.Bold), Location = new PointF(5, 6) };
            var image = new DrawImage { PicturePath = "a.bmp", Rectangle = new Rectangle(50, 50, 20, 20) };
            var fill = new DrawFillEllipse(100, 100, 40, 40) { PointNumber = 60 };
            // One object of each kind, each with its own settings: points, font, picture path and
            // sample count.
            foreach (DrawObject o in new DrawObject[] { fill, image, text, polygon }) Doc.Items.Add(o);
            Key(Keys.Control | Keys.A);
            Doc.CutSelection();
            Doc.Paste();

            Assert.Equal(new[] { typeof(DrawFillEllipse), typeof(DrawImage), typeof(DrawText), typeof(DrawPolygon) }, Doc.Items.Select(o => o.GetType()));
            // The pasted objects are new instances moved by 20,20, while originals such as the
            // polygon keep their points.
            Assert.Empty(Doc.Items.Intersect(new DrawObject[] { fill, image, text, polygon }));
            Assert.Equal(new[] { new Point(21, 22), new Point(50, 22), new Point(21, 60) }, ((DrawPolygon)Doc.Items[3]).PointArray);
            Assert.Equal(new Point(1, 2), polygon.PointArray[0]);
            var pasted = (DrawText)Doc.Items[2];
            Assert.Equal(new object[] { text.Font, new PointF(25, 26) }, new object[] { pasted.Font, pasted.Location });
            Assert.Equal("a.bmp", ((DrawImage)Doc.Items[1]).PicturePath);
            Assert.Equal(new Rectangle(70, 70, 20, 20), ((DrawImage)Doc.Items[1]).Rectangle);
            Assert.Equal(60, ((DrawFillEllipse)Doc.Items[0]).PointNumber);
            Assert.Equal(new Rectangle(new Point(120, 120), fill.Rectangle.Size), ((DrawFillEllipse)Doc.Items[0]).Rectangle);
        }

        [Fact]
        public void BringToFrontAndSendToBack()
        {
            var a = Add(10, 10, 20, 20);
            var b = Add(50, 10, 20, 20);
            var c = Add(90, 10, 20, 20);
            // Before the click the list is c, b, a. a then moves to index 0, and after that to the
            // end.
            Click(15, 15);
            Doc.MoveSelectionToFront();
            Assert.Equal(new DrawObject[] { a, c, b }, Doc.Items);
            Doc.MoveSelectionToBack();
            Assert.Equal(new DrawObject[] { c, b, a }, Doc.Items);
        }

        [Fact]
        public void AlignAndSizeFollowTheFirstSelectedObject()
        {
            Add(100, 40, 30, 60);
            Add(200, 100, 20, 20);
            // Added last, first is at index 0. Clicking it before the select-all makes it
            // FristSelection, the object the others follow.
            var first = Add(10, 10, 50, 20);
            Click(20, 15);
            Key(Keys.Control | Keys.A);
            Assert.Same(first, Doc.FristSelection);
            // first is at 10,10 with size 50 by 20, so its right edge is 60, its bottom 30, its
            // horizontal centre 10+50/2 = 35 and its vertical centre 10+20/2 = 20.
            Doc.LeftA();
            Assert.All(Rects(), r => Assert.Equal(10, r.Left));
            Doc.RightA();
            Assert.All(Rects(), r => Assert.Equal(60, r.Right));
            Doc.TopA();
            Assert.All(Rects(), r => Assert.Equal(10, r.Top));
            Doc.BottomA();
            Assert.All(Rects(), r => Assert.Equal(30, r.Bottom));
            Doc.XCenterA();
            Assert.All(Rects(), r => Assert.Equal(35, r.X + r.Width / 2));
            Doc.YCenterA();
            Assert.All(Rects(), r => Assert.Equal(20, r.Y + r.Height / 2));
            Doc.WidthA();
            Doc.HeightA();
            Assert.All(Rects(), r => Assert.Equal(new Size(50, 20), r.Size));

            // A line in the selection keeps its size; the rectangles after it still take the size.
            var line = new DrawLine { EndPoint = new Point(40, 0) };
            // Index 1 puts the line between first and the two older rectangles.
            Doc.Items.Insert(1, line);
            line.SetSelectedState(true);
            first.Rectangle = new Rectangle(10, 10, 70, 90);
            Doc.WidthA();
            Doc.HeightA();
            Assert.All(Doc.Items.OfType<DrawRectangle>(), r => Assert.Equal(new Size(70, 90), r.Rectangle.Size));
            Assert.Equal(new Point(40, 0), line.EndPoint);
        }

        [Fact]
        public void RightClickSelectsOnlyTheObjectUnderTheCursor()
        {
            var r = Add(10, 10, 50, 50);
            var s = Add(100, 10, 50, 50);
            Mouse("Down", 120, 20, MouseButtons.Right);
            // A right press selects only the object under it and drops the earlier one. On empty
            // canvas it clears the selection.
            Mouse("Down", 20, 20, MouseButtons.Right);
            Assert.True(r.Selected && !s.Selected);
            Mouse("Down", 400, 400, MouseButtons.Right);
            Assert.Equal(0, Doc.Items.SelectionCount);
        }

        [Fact]
        public void ZoomScalesTheCanvasAndTheMouse()
        {
            var r = Add(10, 10, 50, 50);
            editor.Zoom = 2;
            // Zoom 2 doubles the 600 by 480 page.
            Assert.Equal(new Size(1200, 960), Area.Size);
            // Mouse points are divided by the zoom. 40,40 to 60,80 on screen is 20,20 to 30,40 on
            // the page, which is inside r, so r moves by 10,20.
            Drag(40, 40, 60, 80);
            Assert.Equal(new Rectangle(20, 30, 50, 50), r.Rectangle);
            Mouse("Down", 500, 500, MouseButtons.Right);
            // On the page, 500,500 becomes 250,250, outside r; 100,120 becomes 50,60, inside r
            // after its move.
            Mouse("Down", 100, 120, MouseButtons.Right);
            Assert.True(r.Selected);
        }

        [Fact]
        public void TheCanvasPaintsWithoutADocument()
        {
            Exception thrown = null;
            // An exception raised while painting reaches Application.ThreadException rather than
            // this call, so it is caught there and checked.
            System.Threading.ThreadExceptionEventHandler paint = (s, e) => thrown = e.Exception;
            Application.ThreadException += paint;
            editor.Document = null;
            // Refresh paints at once, before the handler is removed.
            Area.Refresh();
            Application.ThreadException -= paint;
            Assert.Null(thrown);
        }

        [Fact]
        public void CurveFrameEndsWithTheLastSampleAndTheTail()
        {
            var curve = new DrawFillEllipse(10, 300, 150, 150) { PointNumber = 30 };
            byte[] frame = curve.BuildDrawStr();
            // The last of 30 samples uses index 29: 29/5.0 = 5.8, cos 5.8 ≈ 0.8855, times 10 is
            // 8.855, cut to 8, plus 300 gives 308, which is the bytes 0x01 and 0x34.
            int last = (int)(10 * Math.Cos(29 / 5.0)) + 300;
            // The frame is nine fixed bytes plus two per sample.
            Assert.Equal(9 + 2 * 30, frame.Length);
            Assert.Equal(new byte[] { (byte)(last >> 8), (byte)last, 0xCC, 0x33, 0xC3, 0x3C }, frame.Skip(frame.Length - 6));
        }

        [Fact]
        public void DocumentManagerKeepsTheEllipsesModesPointsAndColours()
        {
            Doc.Items.Add(new DrawEllipse(100, 100, 20, 20) { DisMode = DrawEllipse.TDismode.前景色显示实心圆 });
            Doc.Items.Add(new DrawFillEllipse(10, 20, 200, 100) { PointNumber = 60, BColor = Color.Green, DisMode = DrawFillEllipse.TDismode.频谱仪演示 });
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".tft");
            DocumentManager.Save(Doc, path);
            Document loaded = DocumentManager.Load(path);
            File.Delete(path);

            // The curve was added last, so it loads as item 0.
            var curve = (DrawFillEllipse)loaded.Items[0];
            Assert.Equal(new object[] { 60, Color.Green.ToArgb(), DrawFillEllipse.TDismode.频谱仪演示 }, new object[] { curve.PointNumber, curve.BColor.ToArgb(), curve.DisMode });
            Assert.Equal(DrawEllipse.TDismode.前景色显示实心圆, ((DrawEllipse)loaded.Items[1]).DisMode);
        }

        [Fact]
        public void DocumentManagerSavesAndLoadsThePage()
        {
            var r = Add(10, 20, 30, 40);
            r.Toimage = "3";
            r.ConfigObject = new Column("cfg");
            Doc.Items.Add(new DrawText { Text = "abc", Location = new PointF(5, 6) });
            Doc.Items.Add(new DrawLine { StartPoint = new Point(1, 2), EndPoint = new Point(3, 4) });
            Doc.Width = 800;
            Doc.DataSource = new DataSource();
            Doc.DataSource.Values["cfg"] = "1";
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".tft");
            DocumentManager.Save(Doc, path);
            Document loaded = DocumentManager.Load(path);
            int changes = 0;
            loaded.SelectedObjectChanged += (s, e) => changes++;
            // Selecting an object in the loaded document raises its SelectedObjectChanged once, so
            // loaded items are wired to their document.
            loaded.Items[0].SetSelectedState(true);
            Assert.Equal(1, changes);
            Assert.Equal("1", loaded.DataSource.GetValue("cfg"));

            // Only the document's own kinds are read: a config of another kind stops the load.
            r.ConfigObject = new System.Text.StringBuilder("cfg");
            DocumentManager.Save(Doc, path);
            Assert.Throws<SerializationException>(() => DocumentManager.Load(path));
            File.Delete(path);

            // The checks below use the document loaded before the failing save.
            Assert.Equal(800, loaded.Width);
            // The rectangle, text and line were added in that order, and each new item went in
            // front, so the line comes first.
            Assert.Equal(new[] { typeof(DrawLine), typeof(DrawText), typeof(DrawRectangle) }, loaded.Items.Select(o => o.GetType()));
            Assert.Equal(new Point(3, 4), loaded.Items[0].EndPoint);
            var text = (DrawText)loaded.Items[1];
            Assert.Equal("abc", text.Text);
            Assert.Equal(new PointF(5, 6), text.Location);
            var rect = (DrawRectangle)loaded.Items[2];
            Assert.Equal(new Rectangle(10, 20, 30, 40), rect.Rectangle);
            Assert.Equal("3", rect.Toimage);
            Assert.Equal("cfg", ((Column)rect.configObject).Name);
        }

        [Fact]
        public void SaveDocAndReadDocKeepTheOrderAndTheTextsFontInADecimalCommaCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // German culture writes decimals with a comma, which tests that saving and reading
            // agree on 10.5 and 5.5.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            try
            {
                Add(10, 20, 30, 40);
                var text = new DrawText { Text = "abc", Font = new Font("Arial", 10.5f, FontStyle.Bold | FontStyle.Italic), Location = new PointF(5.5f, 6) };
                Doc.Items.Add(text);
                Doc.Items.Add(new DrawEllipse { Rectangle = new Rectangle(1, 2, 3, 4) });
                Add(50, 60, 70, 80);
                Doc.filename = path;
                Assert.True(Doc.SaveDoc());
                var loaded = new Document();
                Assert.True(loaded.ReadDoc(path));

                Assert.Equal(Doc.Items.Select(o => o.GetType()), loaded.Items.Select(o => o.GetType()));
                // The order is kept: the rectangle added last is still item 0.
                Assert.Equal(new Rectangle(50, 60, 70, 80), ((DrawRectangle)loaded.Items[0]).Rectangle);
                var read = (DrawText)loaded.Items[2];
                Assert.Equal(new object[] { text.Font.Name, 10.5f, text.Font.Style, new PointF(5.5f, 6) }, new object[] { read.Font.Name, read.Font.Size, read.Font.Style, read.Location });
            }
            finally
            {
                // The culture is restored and the file deleted even when an assert fails.
                Thread.CurrentThread.CurrentCulture = culture;
                File.Delete(path);
            }
        }
    }
}
