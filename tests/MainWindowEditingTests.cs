/*
 * Builds the main form for each test, reaches its private fields and handlers by reflection, and
 * checks their effect on the GraphicsList of the document space's editor. Insert sends a toolbar
 * item as sender to the shared insert handler and returns the new object at index 0. Select, Place
 * and Key set the selection, the geometry and key presses before a handler is invoked. The
 * constructor and Dispose bracket every test: Lang.ini and Terminal.ini are swapped in and
 * restored, and static state is reset so one test's form does not leak into the next.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalviVan;
using JalviVan.ConfigInput;
using JalviVan.ConfigShow;
using JalviVan.Controls;
using JalviVan.Objects;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The main window's editing jobs, through Form1's handlers as Main joins them, on the page
    /// that the document space opens when it loads. The texts are the built-in Chinese ones
    /// (no language file is chosen); Terminal.ini goes where the document space looks for it.
    /// </summary>
    public class MainWindowEditingTests : IDisposable
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Terminal.ini is copied from the build's Config folder to the one under the start-up path
        /// before the form is built, and deleted again in Dispose.
        /// </summary>
        static readonly string terminal = Path.Combine(Application.StartupPath, "Config", "Terminal.ini");
        static readonly string langIni = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Language/Lang.ini";
        /// <summary>
        /// Holds the Lang.ini text that existed before the test, or null, so Dispose can put it
        /// back or leave the file deleted.
        /// </summary>
        readonly string savedLang = File.Exists(langIni) ? File.ReadAllText(langIni) : null;
        readonly DaltaTo.Form1 form;
        readonly DocumentSpace space;

        public MainWindowEditingTests()
        {
            // The static INI path is cleared and Lang.ini removed before the form is built, so the
            // form starts with no language choice.
            ClassINI.FilePath = null;
            File.Delete(langIni);                                         // Chinese
            Directory.CreateDirectory(Path.GetDirectoryName(terminal));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Terminal.ini"), terminal, true);
            form = new DaltaTo.Form1();
            form.Show();
            space = Field<DocumentSpace>("tDocumentSpace1");
        }

        public void Dispose()
        {
            // GraphicsList.Shown is static, so it is cleared for the next test; the property
            // window is disposed separately from the form.
            GraphicsList.Shown = null;
            space.m_Btnproperty.Dispose();
            form.Dispose();
            File.Delete(terminal);
            if (savedLang == null) File.Delete(langIni); else File.WriteAllText(langIni, savedLang);
        }

        T Field<T>(string name) => (T)typeof(DaltaTo.Form1).GetField(name, Flags).GetValue(form);

        /// <summary>
        /// The sender is passed through so one shared handler can tell which button was used.
        /// </summary>
        void Click(string handler, object sender = null) =>
            typeof(DaltaTo.Form1).GetMethod(handler, Flags).Invoke(form, new[] { sender, EventArgs.Empty });

        /// <summary>
        /// Calls the form's KeyDown handler directly with the form as sender, so no control needs
        /// focus.
        /// </summary>
        void Key(Keys keys) => typeof(DaltaTo.Form1).GetMethod("Form1_KeyDown", Flags).Invoke(form, new object[] { form, new KeyEventArgs(keys) });

        GraphicsList Items => space.tempeditor.Document.Items;

        /// <summary>
        /// Inserts through the button of that name (a toolbar button of the insert toolbars).
        /// </summary>
        DrawRectangle Insert(string button)
        {
            Click("toolStripButton10_Click", Field<ToolStripItem>(button));
            // New objects go to index 0, the front of the list, as the first test checks.
            return (DrawRectangle)Items[0];
        }

        void Select(params DrawObject[] objects)
        {
            Items.UnselectAll();
            foreach (DrawObject o in objects) o.SetSelectedState(true);
        }

        DrawRectangle Place(DrawRectangle r, int x, int y, int width, int height)
        {
            r.Rectangle = new Rectangle(x, y, width, height);
            return r;
        }

        [Fact]
        public void InsertAddsTheKindThatTheButtonNamesInFrontAndSelected()
        {
            var icon = Insert("toolStripButton17");                      // 变量图标显示
            var touch = Insert("toolStripButton16");                     // 基础触控
            var key = Insert("toolStripButton26");                       // 按键返回
            var rtc = Insert("toolStripButton15");                       // RTC 设置: no class
            Click("toolStripButton10_Click", Field<Control>("myButton22")); // ribbon: QR 二维码
            var qr = (DrawRectangle)Items[0];

            // Each insert lands at index 0, so the list is the reverse of the insert order.
            Assert.Equal(new object[] { qr, rtc, key, touch, icon }, Items.ToArray());
            Assert.IsType<IconShow>(icon.configObject);
            // Buttons 16 and 26 both make a KeyCodeReturn, told apart only by BaseTouch.
            Assert.True(((KeyCodeReturn)touch.configObject).BaseTouch);
            Assert.False(((KeyCodeReturn)key.configObject).BaseTouch);
            Assert.Null(rtc.configObject);
            Assert.IsType<Two_Dimension>(qr.configObject);
            // The first insert lands at 20,20 and the fifth at 100,100, each 100 by 40, and only
            // the newest stays selected.
            Assert.Equal(new Rectangle(20, 20, 100, 40), icon.Rectangle);
            Assert.Equal(new Rectangle(100, 100, 100, 40), qr.Rectangle);
            Assert.Equal(new[] { qr }, Items.Where(o => o.Selected));

            // With the project closed, inserting asks for a project and adds nothing.
            space.CloseDocument();
            // After CloseDocument the same button shows one message asking for a project.
            Assert.Equal(new[] { "请先打开或新建一个工程" }, Dialogs.Answer(() => Click("toolStripButton10_Click", Field<ToolStripItem>("toolStripButton17"))));
        }

        [Fact]
        public void EachBatchSelectEntrySelectsItsOwnKind()
        {
            var combo = Field<ToolStripComboBox>("toolStripComboBox1");
            var icon = Insert("toolStripButton17");
            var text = Insert("toolStripButton24");
            var clock = Insert("toolStripButton27");
            var qr = Insert("toolStripButton39");
            Insert("toolStripButton16");

            // The combo lists 23 kinds; choosing an index selects exactly the objects of that
            // kind, and the touch object from button 16 is never picked up.
            Assert.Equal(23, combo.Items.Count);
            foreach (var (index, control) in new[] { (9, icon), (17, text), (18, clock), (22, qr) })
            {
                combo.SelectedIndex = index;
                Assert.Equal(new[] { control }, Items.Where(o => o.Selected));
            }
            Assert.Equal("变量图标显示", combo.Items[9]);
            Assert.Equal("文本显示", combo.Items[17]);
        }

        [Fact]
        public void EachAlignAndSizeButtonDoesWhatItsLabelSays()
        {
            var a = Insert("toolStripButton17");
            var b = Insert("toolStripButton17");
            var c = Insert("toolStripButton17");
            // Pump runs with a condition that never holds before the Paint handler is attached, so
            // paints counts only painting after this point.
            Dialogs.Pump(() => false, 1);
            int paints = 0;
            space.tempeditor.drawArea1.Paint += (s, e) => paints++;
            // Check resets all three rectangles before every handler so each starts from the same
            // layout, and requires a itself to stay unmoved.
            void Check(string handler, Func<DrawRectangle, int> edge)
            {
                Place(a, 100, 100, 60, 40); Place(b, 10, 200, 20, 80); Place(c, 300, 30, 100, 10);
                Select(a, b, c);                                          // a is the reference
                Click(handler);
                Assert.All(new[] { b, c }, r => Assert.Equal(edge(a), edge(r)));
                Assert.Equal(new Rectangle(100, 100, 60, 40), a.Rectangle);
            }
            Check("TmpLeft_Click", r => r.Rectangle.Left);
            Assert.True(Dialogs.Pump(() => paints > 0, 5));                // the page shows it
            Check("TmpTop_Click", r => r.Rectangle.Top);
            Check("toolStripButton8_Click", r => r.Rectangle.Right);
            Check("toolStripButton12_Click", r => r.Rectangle.Bottom);
            // For the centre buttons, a's horizontal centre is 100 + 60/2 = 130 and its vertical
            // centre is 100 + 40/2 = 120.
            Check("toolStripButton32_Click", r => r.Rectangle.X + r.Rectangle.Width / 2);
            Check("toolStripButton34_Click", r => r.Rectangle.Y + r.Rectangle.Height / 2);
            Check("TmpWidth_Click", r => r.Rectangle.Width);
            // The width button changes only the width: b keeps its position and height and becomes
            // 10,200,60,80.
            Assert.Equal(new Rectangle(10, 200, 60, 80), b.Rectangle);
            Check("TmpHeight_Click", r => r.Rectangle.Height);
            Assert.Equal(new Rectangle(300, 30, 100, 40), c.Rectangle);
            // Width * 1000 + Height compares both sizes as one number; b ends 60 by 40 at its own
            // position.
            Check("toolStripButton14_Click", r => r.Rectangle.Width * 1000 + r.Rectangle.Height);
            Assert.Equal(new Rectangle(10, 200, 60, 40), b.Rectangle);
        }

        [Fact]
        public void CopyPasteDeleteAndOrder()
        {
            var icon = Place(Insert("toolStripButton17"), 10, 10, 50, 50);
            var touch = Insert("toolStripButton16");
            Select(icon);
            // Ctrl+C through the key handler copies the icon; the name changed afterwards must not
            // reach the pasted copy, which keeps the state from the moment of copying.
            Key(Keys.Control | Keys.C);
            ((IconShow)icon.configObject).Var_Name = "after the copy";
            Click("TmpPaste_Click");
            var copy = (DrawRectangle)Items[0];
            // The paste lands 20 right and 20 down, 30,30 from 10,10, and is the only selected
            // object.
            Assert.Equal(new Rectangle(30, 30, 50, 50), copy.Rectangle);
            Assert.Equal("", ((IconShow)copy.configObject).Var_Name);
            Assert.Equal(new[] { copy }, Items.Where(o => o.Selected));

            Click("TmpDel_Click");
            // Delete removes the selected copy and leaves the other two in their order.
            Assert.Equal(new DrawObject[] { touch, icon }, Items.ToArray());

            Select(icon);
            Click("TmpSendToBack_Click");                                 // 置前: to the front
            Assert.Equal(new DrawObject[] { icon, touch }, Items.ToArray());
            Click("TmpBringToFront_Click");                               // 置后: to the back
            Assert.Equal(new DrawObject[] { touch, icon }, Items.ToArray());

            // Cut (no command of the main window calls it) and paste move the cut object alone.
            Select(touch);
            // CutSelection is private to DocumentSpace, so it is invoked on the space directly.
            typeof(DocumentSpace).GetMethod("CutSelection", Flags).Invoke(space, null);
            Click("TmpPaste_Click");
            var moved = (DrawRectangle)Items[0];
            Assert.Equal(new DrawObject[] { moved, icon }, Items.ToArray());
            Assert.IsType<KeyCodeReturn>(moved.configObject);
            // The pasted object keeps the cut object's kind and sits 20,20 from its corner at the
            // default 100 by 40.
            Assert.Equal(new Rectangle(touch.Rectangle.X + 20, touch.Rectangle.Y + 20, 100, 40), moved.Rectangle);
        }

        [Fact]
        public void ZoomIsOneValueInBothWindows()
        {
            var zoom = Field<ToolStripComboBox>("TmpZoom");
            var own = (ToolStripComboBox)typeof(DocumentSpace).GetField("TmpZoom", Flags).GetValue(space);
            Click("TmpZoomIn_Click");
            // One step in from 100% gives 2.0, and all three zoom boxes show 200%.
            Assert.Equal(2f, space.tempeditor.Zoom);
            Assert.Equal(new[] { "200%", "200%", "200%" }, new[] { zoom.Text, own.Text, Field<ComboBox>("comboBox2").Text });
            var area = space.tempeditor.drawArea1;
            using (var bitmap = new Bitmap(area.Width, area.Height))
            {
                area.DrawToBitmap(bitmap, new Rectangle(Point.Empty, area.Size));
                Assert.Equal(Color.FromArgb(0, 0, 255), bitmap.GetPixel(area.Width - 5, area.Height - 5)); // the whole page
            }
            Click("TmpZoomOut_Click");
            Assert.Equal("100%", zoom.Text);

            zoom.Text = "75";
            // A bare 75 followed by Return must end as 0.75 in the editor and as 75% in every box
            // and in Globel.TmpZoom.
            typeof(DaltaTo.Form1).GetMethod("TmpZoom_KeyDown", Flags).Invoke(form, new object[] { zoom, new KeyEventArgs(Keys.Return) });
            typeof(DocumentSpace).GetMethod("tabPage4_SizeChanged", Flags).Invoke(space, new object[] { null, null }); // reads the zoom again
            Assert.Equal(0.75f, space.tempeditor.Zoom);
            Assert.Equal(new[] { "75%", "75%", "75%", "75%" }, new[] { zoom.Text, own.Text, Field<ComboBox>("comboBox2").Text, Globel.TmpZoom });

            // Picking from the list applies at once, with no Return or resize needed.
            zoom.SelectedIndex = zoom.Items.IndexOf("150%");
            Assert.Equal(1.5f, space.tempeditor.Zoom);
            var shown = Field<ComboBox>("comboBox2");                     // the 显示 tab's box
            // This box drives the same zoom and updates the two others.
            shown.SelectedIndex = shown.Items.IndexOf("200%");
            Assert.Equal(2f, space.tempeditor.Zoom);
            Assert.Equal(new[] { "200%", "200%", "200%" }, new[] { zoom.Text, own.Text, shown.Text });
        }

        [Fact]
        public void BatchEditSetsAValueInEverySelectedObjectOfOneKind()
        {
            var a = Insert("toolStripButton23");                          // 数据变量显示
            var b = Insert("toolStripButton23");
            var touch = Insert("toolStripButton9");
            Select(a, touch);
            Assert.Equal(new[] { "不是同一类型的按钮不能批量设置" }, Dialogs.Answer(() => Click("toolStripButton35_Click")));
            Select(touch);
            Assert.Equal(new[] { "不支持批量设置！" }, Dialogs.Answer(() => Click("toolStripButton35_Click")));

            Select(a, b);
            Click("toolStripButton35_Click");
            // The property window's grid edits all selected objects at once.
            var grid = space.m_Btnproperty.propertyGrid1;
            Assert.True(space.m_Btnproperty.Visible);
            void Set(string value)                                        // the Var_Name row that the grid shows
            {
                GridItem root = grid.SelectedGridItem;
                while (root.Parent != null) root = root.Parent;
                // Var_Name is searched two levels below the grid's root, among the category rows'
                // children, and its non-public SetValue is called as an edit in the grid would
                // call it.
                GridItem name = root.GridItems.Cast<GridItem>().SelectMany(g => g.GridItems.Cast<GridItem>()).Single(g => g.Label == "Var_Name");
                name.GetType().GetMethod("SetValue", Flags).Invoke(name, new object[] { value, null });
            }
            string[] Names() => Items.Where(o => o.Selected).Select(r => ((DataTextShow)r.configObject).Var_Name).ToArray();
            Set("温度");
            Assert.Equal(new[] { "温度", "温度" }, new[] { a, b }.Select(r => ((DataTextShow)r.configObject).Var_Name));
            Click("toolStripButton52_Click");                             // restore: the page as it was
            // Restore brings back the empty names and keeps both objects selected, and the grid
            // still writes to both afterwards.
            Assert.Equal(new[] { "", "" }, Names());
            Set("湿度");
            Assert.Equal(new[] { "湿度", "湿度" }, Names());
        }

        [Fact]
        public void DisplayFilterShowsAllTouchOrVariableConfigs()
        {
            var touch = Place(Insert("toolStripButton9"), 10, 10, 50, 50);
            var icon = Place(Insert("toolStripButton17"), 100, 10, 50, 50);
            var plain = Place(Insert("toolStripButton15"), 200, 10, 50, 50);
            Items.SelectAll();
            Color Edge(DrawRectangle r)
            {
                var area = space.tempeditor.drawArea1;
                using (var bitmap = new Bitmap(area.Width, area.Height))
                {
                    area.DrawToBitmap(bitmap, new Rectangle(Point.Empty, area.Size));
                    // Samples the top edge 10 pixels in from the object's left corner in the
                    // rendered area.
                    return bitmap.GetPixel(r.Rectangle.X + 10, r.Rectangle.Y);
                }
            }
            Color white = Color.FromArgb(255, 255, 255), blue = Color.FromArgb(0, 0, 255);

            Key(Keys.F3);                                                 // touch configs only
            // Under F3 the touch object and the configless one sample white and the icon blue, and
            // the icon drops out of the selection; F4 swaps the colours and F2 turns all three
            // white.
            Assert.Equal(new[] { white, blue, white }, new[] { touch, icon, plain }.Select(Edge));
            Assert.Equal(new DrawObject[] { plain, touch }, Items.Where(o => o.Selected));
            Key(Keys.F4);                                                 // variable configs only
            Assert.Equal(new[] { blue, white, blue }, new[] { touch, icon, plain }.Select(Edge));
            Key(Keys.F2);
            Assert.Equal(new[] { white, white, white }, new[] { touch, icon, plain }.Select(Edge));
        }

        [Fact]
        public void RestoreGivesThePageBeforeEachChange()
        {
            var a = Place(Insert("toolStripButton17"), 10, 10, 50, 50);
            var b = Place(Insert("toolStripButton16"), 100, 100, 50, 50);
            var area = space.tempeditor.drawArea1;
            Select(a);                                                    // drag a by 5,7
            area.ActiveTool.OnMouseDown(area, new MouseEventArgs(MouseButtons.Left, 1, 20, 20, 0));
            area.ActiveTool.OnMouseMove(area, new MouseEventArgs(MouseButtons.Left, 0, 25, 27, 0));
            // Pressing at 20,20 and releasing at 25,27 moves a by 5,7 to 15,17; aligning left then
            // moves b to x = 15 before both are deleted.
            area.ActiveTool.OnMouseUp(area, new MouseEventArgs(MouseButtons.Left, 0, 25, 27, 0));
            Select(a, b);
            Click("TmpLeft_Click");
            Click("TmpDel_Click");
            Assert.Empty(Items);

            Click("toolStripButton52_Click");
            // The first restore undoes the delete, giving b at 15,100 and a at 15,17, with b still
            // at index 0 as the later insert; the next two undo the align and then the drag.
            Assert.Equal(new[] { new Rectangle(15, 100, 50, 50), new Rectangle(15, 17, 50, 50) }, Items.Select(o => ((DrawRectangle)o).Rectangle));
            Assert.IsType<KeyCodeReturn>(Items[0].configObject);
            Click("toolStripButton52_Click");
            Click("toolStripButton52_Click");
            Assert.Equal(new[] { new Rectangle(100, 100, 50, 50), new Rectangle(10, 10, 50, 50) }, Items.Select(o => ((DrawRectangle)o).Rectangle));

            // With the project closed, restoring and copying ask for a project.
            space.CloseDocument();
            // Restore and copy each show the message once.
            Assert.Equal(new[] { "请先打开或新建一个工程", "请先打开或新建一个工程" }, Dialogs.Answer(() => { Click("toolStripButton52_Click"); Click("TmpCopy_Click"); }));
        }
    }
}
