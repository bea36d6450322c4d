using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalviVan.Objects;

namespace JalviVan
{
    /// <summary>
    /// The program's static settings: colours, the open project's paths, the zoom, the project
    /// mode and the clipboard that pages share.
    /// </summary>
    public static class Globel
    {
        public static Color BackColor_1 = SystemColors.Control;
        public static Color BackColor_2 = SystemColors.Control;
        public static float EditorZoom = 1.0f;
        public static string TmpZoom = "100%";
        /// <summary>
        /// The touch and display config files, relative to the project folder.
        /// </summary>
        public static string FileName_13;
        public static string FileName_14;
        /// <summary>
        /// The title of the running download tool's window.
        /// </summary>
        public static string PressName;
        /// <summary>
        /// The folder of the open project, "" when none is open.
        /// </summary>
        public static string ProjectPath = "";
        public static string PrjFilePath = "";
        public static string ProjectPathName = "";
        public static string ProjectPathName_Simple = "";
        /// <summary>
        /// The project mode: 1 or 2, as comboBox4 of the main window sets it.
        /// </summary>
        public static int Project_Custom;
        public static List<DrawObject> tmpclipBoard;
        /// <summary>
        /// The dot-matrix fonts loaded from the open project's folder, by file name.
        /// </summary>
        public static Dictionary<string, byte[]> Matfonts = new Dictionary<string, byte[]>();

        /// <summary>
        /// Forgets the fonts of the last project: a new or newly opened project starts with none.
        /// </summary>
        public static void InitMatfonts()
        {
            Matfonts.Clear();
        }

        public static DialogResult MessageShow(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult MessageShow(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
