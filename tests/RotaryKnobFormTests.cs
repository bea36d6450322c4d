/*
 * Checks frm_RotaryKnob in English while it edits a RotaryKnob held as the ConfigObject of a
 * DrawRectangle. xunit makes a new instance for each test, so each test gets its own constructor
 * run. The constructor stages English.ini, writes Lang.ini and shows the form on a fresh knob.
 * Dispose closes the form and restores Lang.ini. The tests set controls and then read the same
 * knob instance, so they check that edits reach the object directly and that the panels switch
 * with them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using JalviVan;
using JalviVan.Controls;
using JalviVan.ConfigShow;
using JalviVan.Objects;
using Xunit;

namespace Tests
{
    // frm_RotaryKnob editing the RotaryKnob of a DrawRectangle, in English (English.ini is copied
    // beside the tests; Lang.ini is put back afterwards).
    public class RotaryKnobFormTests : IDisposable
    {
        static readonly string appBase = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
        readonly string langIni = appBase + "Language/Lang.ini";
        readonly string[] savedLangIni;
        /// <summary>
        /// The first test expects these values on screen: ControlType 1 shows as "Art text",
        /// DataType 2 as "VP high byte", and StartId 7 in num_startId.
        /// </summary>
        readonly RotaryKnob knob = new RotaryKnob { IsVariableIcon = false, IsSP = true, SP = "2000", ControlType = 1, StartId = 7, Function = 1, DataType = 2, RespondMode = 2, ReversalPageId = 4 };
        readonly frm_RotaryKnob form = new frm_RotaryKnob();

        public RotaryKnobFormTests()
        {
            Directory.CreateDirectory(appBase + "Language");
            string shipped = Path.Combine(appBase, "Language", "English.ini");
            if (Path.GetFullPath(shipped) != Path.GetFullPath(appBase + "Language/English.ini"))
                File.Copy(shipped, appBase + "Language/English.ini", true);
            savedLangIni = File.Exists(langIni) ? File.ReadAllLines(langIni) : null;
            // Written with plain file I/O before the form is shown, so the English texts are the
            // ones the test reads.
            File.WriteAllLines(langIni, new[] { "[Language]", "Language=English" });
            // The object is assigned before Show, so the form loads its controls from this knob
            // when it is shown.
            form.o = new DrawRectangle(10, 10, 40, 40) { ConfigObject = knob };
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            ClassINI.FilePath = null;
            if (savedLangIni == null) File.Delete(langIni);
            else File.WriteAllLines(langIni, savedLangIni);
        }

        /// <summary>
        /// Find searches nested containers too; a name with no match makes the [0] index throw.
        /// </summary>
        T Get<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        [Fact]
        public void ShowsTheKnobInEnglishAndEditsIt()
        {
            Assert.Equal("Rotary knob", form.Text);
            Assert.Equal("Start ID", Get<Label>("label20").Text);
            // One assert over object arrays covers several values; 7m is a decimal because
            // NumericUpDown.Value is decimal.
            Assert.Equal(new object[] { "Art text", 1, "VP high byte", 2, true, false, 7m },
                new object[] { Get<ComboBox>("cbox_ControlType").Text, knob.ControlType, Get<ComboBox>("cb_DataType").Text, knob.DataType,
                    Get<Panel>("panel7").Visible, Get<Panel>("panel3").Visible, Get<NumericUpDown>("num_startId").Value });
            Assert.True(Get<Panel>("panel_effect").Visible && !Get<Panel>("panel6").Visible && Get<Panel>("panel9").Visible && Get<Panel>("panel4").Visible);

            Get<NumericUpDown>("num_startId").Value = 9;
            Get<ComboBox>("cbox_ControlType").SelectedIndex = 2;
            // The text is read as hexadecimal, so "F800" gives knob.color 0xF800, and the test
            // expects the colour button to show pure red.
            Get<TextBox>("txt_color").Text = "F800";
            // Changing ControlType from 1 to 2 swaps the visible panel from panel7 to panel8.
            Assert.Equal(new object[] { 9, 2, 0xF800, true, false }, new object[] { knob.StartId, knob.ControlType, knob.color, Get<Panel>("panel8").Visible, Get<Panel>("panel7").Visible });
            Assert.Equal(System.Drawing.Color.FromArgb(255, 0, 0), Get<Button>("btnColor").BackColor);

            Get<RadioButton>("rbtn_knob").Checked = true;
            Get<ComboBox>("cb_function2").SelectedIndex = 1;
            // The page start ID stays hidden until page change is ticked.
            Assert.False(Get<NumericUpDown>("num_pageStartId").Visible);
            Get<CheckBox>("cbox_pageChange").Checked = true;
            Assert.True(knob.IsPageChange && Get<NumericUpDown>("num_pageStartId").Visible);
            Get<NumericUpDown>("num_pageStartId").Value = 5;
            // ReversalPageId keeps its initial 4, since no step in this test edits it.
            Assert.Equal(new object[] { false, true, 1, 5, 4 }, new object[] { knob.IsPress, knob.IsRotaryKnob, knob.Function2, knob.PageStartId, knob.ReversalPageId });
            Assert.True(Get<Panel>("panel5").Visible && Get<Panel>("panel11").Visible && !Get<Panel>("panel4").Visible);
        }

        [Fact]
        public void OpensAStoredTurnKnobWithItsPanels()
        {
            // Builds a knob stored as a turn knob with page change on, to check how the form lays
            // itself out when it opens on such a knob.
            var turn = new RotaryKnob { IsPress = false, IsRotaryKnob = true, Function2 = 1, IsPageChange = true };
            // A second form, separate from the fixture's form and disposed by its own using.
            using (var other = new frm_RotaryKnob { o = new DrawRectangle(0, 0, 40, 40) { ConfigObject = turn } })
            {
                other.Show();
                Panel panel(string name) => (Panel)other.Controls.Find(name, true)[0];
                Assert.True(panel("panel5").Visible && !panel("panel4").Visible && panel("panel6").Visible && !panel("panel_effect").Visible);
                Assert.True(turn.IsPageChange && other.Controls.Find("num_pageStartId", true)[0].Visible);
            }
        }
    }
}
