using System.Drawing;
using System.Windows.Forms;

namespace JalviVan.Controls
{
    /// <summary>
    /// The command help window: the keys of the main window's commands, named by the main window's
    /// own texts (structs FormMain and Btn_PropertyFrom).
    /// </summary>
    public class frm_cmdhelp : Form
    {
        private ListView list = new ListView { View = View.Details, Dock = DockStyle.Fill, FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.None };

        public frm_cmdhelp()
        {
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 360);
            list.Columns.Add("", 90);
            list.Columns.Add("", 300);
            Controls.Add(list);
            Set_Text();
        }

        /// <summary>
        /// Names the commands in the language of the moment; the document space calls it again
        /// when the language is switched.
        /// </summary>
        public void Set_Text()
        {
            ClassLanguage texts = new ClassLanguage();
            texts.change_language_formmain();
            texts.change_language_Btn_PropertyFrom();
            FormMain main = texts.myFormMain;
            Text = main.tHelp.Replace("&", "");
            string[,] commands = {
                { "Alt+N", main.tNew }, { "Alt+O", main.tOpen }, { "Alt+S", main.tSave }, { "Alt+A", main.tSaveAs },
                { "Alt+C", main.tClose }, { "Alt+V", main.toolStripButton40 }, { "Alt+R", main.toolStripButton1_Tip },
                { "Alt+B", main.toolStripButton2_Tip }, { "Alt+I", main.toolStripButton3_Tip }, { "Alt+E", main.toolStripButton4_Tip },
                { "Alt+H", Text }, { "Ctrl+C", main.TmpCopy }, { "F2", texts.mybtnForm.ComboBox1String_1 },
                { "F3", texts.mybtnForm.ComboBox1String_2 }, { "F4", texts.mybtnForm.ComboBox1String_3 } };
            list.Items.Clear();
            for (int i = 0; i < commands.GetLength(0); i++)
                list.Items.Add(new ListViewItem(new[] { commands[i, 0], commands[i, 1] }));
        }
    }
}
