// Stand-in for TOOL\AllTool.exe, the device maker's serial tool that downloads a project's
// DWIN_SET folder to the panel; the real tool talks to the device over a serial port and is not
// rebuilt. This one takes the arguments the designer gives it (the folder, the mode, the language:
// 0 Chinese, 1 English) and shows them with the files of the folder that a download would send.
using System;
using System.IO;
using System.Windows.Forms;

namespace AllTool
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0].Replace('\\', Path.DirectorySeparatorChar) : "";
            var lines = new System.Collections.Generic.List<string>
            {
                "Folder: " + folder,
                "Mode: " + (args.Length > 1 ? args[1] : ""),
                "Language: " + (args.Length > 2 ? args[2] : ""),
                ""
            };
            if (Directory.Exists(folder))
                foreach (string file in Directory.GetFiles(folder))
                    lines.Add(Path.GetFileName(file) + "  " + new FileInfo(file).Length + " bytes");
            else
                lines.Add("The folder does not exist.");
            var form = new Form { Text = "AllTool (stand-in)", Width = 480, Height = 360 };
            form.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Lines = lines.ToArray() });
            Application.Run(form);
        }
    }
}
