/*
 * Opens Frm_VP_Edit on a temporary project whose DWIN_SET/vp.csv starts with two rows, types into
 * its grid as a user would, and clicks its buttons. It then checks the grid cells, the rewritten
 * csv and the select event. The constructor builds the folder and file for each test. Open must
 * run before Type, and Dispose assumes Open ran because it disposes form unconditionally.
 */
using System;
using System.IO;
using System.Windows.Forms;
using JalviVan.Controls;
using Xunit;

namespace Tests
{
    // Frm_VP_Edit on a project folder with DWIN_SET/vp.csv.
    public class FrmVPEditTests : IDisposable
    {
        /// <summary>
        /// A new Guid per test instance keeps the project folders apart, and Dispose deletes the
        /// folder with everything in it.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "vp" + Guid.NewGuid().ToString("N"));
        readonly string csv;
        Frm_VP_Edit form;
        DataGridView grid;

        public FrmVPEditTests()
        {
            Directory.CreateDirectory(dir + "/DWIN_SET");
            csv = dir + "/DWIN_SET/vp.csv";
            // The columns are name, address, a third value and an explanation: a at 1000 with 2,
            // and b at 1002 with 4 and no explanation.
            File.WriteAllLines(csv, new[] { "a,1000,2,first", "b,1002,4," });
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        void Open(bool isEdit)
        {
            form = new Frm_VP_Edit { filePath = dir, isEdit = isEdit };
            form.Show();
            grid = (DataGridView)form.Controls.Find("dataGridView1", true)[0];
        }

        // Types into a cell as a user does: the cell made current, edited, and left for the next one
        // as Tab leaves it.
        void Type(int column, int row, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            // Moving to the next column, wrapping from 3 back to 0, ends the edit so the grid
            // commits the text; DoEvents then lets the grid's handlers run.
            grid.CurrentCell = grid.Rows[row].Cells[(column + 1) % 4];
            Application.DoEvents();
        }

        [Fact]
        public void EditModeChecksFillsTheNextAddressAndSavesTheCsv()
        {
            Open(true);
            Type(0, 2, "c");
            // A new name in row 2 gets the next address, 1002 + 4 = 1006, and 4 as its third
            // value.
            Assert.Equal(new object[] { "1006", "4" }, new[] { grid.Rows[2].Cells[1].Value, grid.Rows[2].Cells[2].Value });
            Assert.Equal(new[] { "名称重复" }, Dialogs.Answer(() => Type(0, 3, "a")));
            Type(2, 0, "8");
            // Raising a's third value to 8 moves every later address: 1000 + 8 = 1008 for b, then
            // 1008 + 4 = 1012 for c.
            Assert.Equal(new object[] { "1008", "1012" }, new[] { grid.Rows[1].Cells[1].Value, grid.Rows[2].Cells[1].Value });
            Type(1, 2, "999");
            Type(2, 2, "x");
            // The address 999 and the non-numeric x leave both cells empty, and the rejected
            // duplicate name in row 3 is cleared; the saved row for c keeps its empty fields.
            Assert.Equal(new object[] { null, null, null }, new[] { grid.Rows[3].Cells[0].Value, grid.Rows[2].Cells[1].Value, grid.Rows[2].Cells[2].Value });
            ((Button)form.Controls.Find("btnSave", true)[0]).PerformClick();
            Assert.Equal(new[] { "a,1000,8,first", "b,1008,4,", "c,,," }, File.ReadAllLines(csv));
        }

        [Fact]
        public void AnExplanationWithACommaIsSavedAndReadBackWhole()
        {
            Open(true);
            Type(3, 1, "one, \"two\"");
            Type(3, 0, "\"x\"");
            ((Button)form.Controls.Find("btnSave", true)[0]).PerformClick();
            // A field with a comma or quotes is wrapped in quotes with each inner quote doubled,
            // and reading the file back restores the exact texts.
            Assert.Equal(new[] { "a,1000,2,\"\"\"x\"\"\"", "b,1002,4,\"one, \"\"two\"\"\"" }, File.ReadAllLines(csv));
            form.Dispose();
            Open(true);
            Assert.Equal(new object[] { "\"x\"", "b", "one, \"two\"", 3 }, new[] { grid.Rows[0].Cells[3].Value, grid.Rows[1].Cells[0].Value, grid.Rows[1].Cells[3].Value, grid.Rows.Count });
        }

        [Fact]
        public void SelectModeHandsTheChosenVariableToItsCaller()
        {
            Open(false);
            MyEventArg chosen = null;
            form.SendMsgEvent += (s, e) => chosen = (MyEventArg)e;
            grid.CurrentCell = grid.Rows[1].Cells[0];
            ((Button)form.Controls.Find("btnSelect", true)[0]).PerformClick();
            // The event carries the name and address of the current row, and the form hides
            // afterwards.
            Assert.Equal(new[] { "b", "1002" }, new[] { chosen.Name, chosen.Addr });
            Assert.False(form.Visible);
        }

        [Fact]
        public void SelectModeWithNoVariableChosenStaysOpen()
        {
            // An empty csv leaves no row to choose, so the select button must raise no event.
            File.WriteAllText(csv, "");
            Open(false);
            bool chosen = false;
            form.SendMsgEvent += (s, e) => chosen = true;
            ((Button)form.Controls.Find("btnSelect", true)[0]).PerformClick();
            Assert.True(!chosen && form.Visible);
        }
    }
}
