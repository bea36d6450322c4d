using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;

namespace JalviVan.Objects.Editors
{
    /// <summary>
    /// One INI file, read and written with the rules of ClassINI: names are trimmed and compared
    /// without case, and a missing file, section or key gives the default.
    /// </summary>
    public class IniFiles
    {
        private readonly string fileName;

        public IniFiles(string fileName)
        {
            this.fileName = fileName;
        }

        public string ReadString(string section, string key, string defaultValue)
        {
            return ClassINI.ReadValue(section, key, defaultValue, fileName);
        }

        /// <summary>
        /// Fills keys with the key names of the section, in file order.
        /// </summary>
        public void ReadSection(string section, StringCollection keys)
        {
            keys.Clear();
            List<string> lines = ClassINI.ReadLines(fileName);
            int start = lines == null ? -1 : ClassINI.FindSection(lines, section);
            if (start < 0) return;
            for (int i = start; i < ClassINI.SectionEnd(lines, start); i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && !lines[i].TrimStart().StartsWith(";"))
                    keys.Add(lines[i].Substring(0, eq).Trim());
            }
        }

        /// <summary>
        /// Removes the section, its header and all its keys, from the file.
        /// </summary>
        public void EraseSection(string section)
        {
            List<string> lines = ClassINI.ReadLines(fileName);
            int start = lines == null ? -1 : ClassINI.FindSection(lines, section);
            if (start < 0) return;
            lines.RemoveRange(start - 1, ClassINI.SectionEnd(lines, start) - start + 1);
            File.WriteAllLines(ClassINI.MapPath(fileName), lines.ToArray());
        }
    }
}
