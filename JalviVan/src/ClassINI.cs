using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace JalviVan
{
    /// <summary>
    /// INI files read and written in managed code, with the rules of the Windows profile calls:
    /// section and key names are trimmed and compared without case, and a missing file, section or
    /// key gives the default. Files are UTF-8; a BOM, where present, is honoured.
    /// </summary>
    public class ClassINI
    {
        /// <summary>
        /// The language file that GetIniKeyValue reads; unset, every lookup gives its default.
        /// </summary>
        public static string FilePath;

        public static string GetIniKeyValue(string section, string key, string defaultValue)
        {
            if (string.IsNullOrEmpty(FilePath))
                return defaultValue;
            return ReadValue(section, key, defaultValue, FilePath);
        }

        public static int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath)
        {
            string value = ReadValue(section, key, def ?? "", filePath);
            if (value.Length > size - 1)
                value = value.Substring(0, Math.Max(0, size - 1));
            retVal.Clear();
            retVal.Append(value);
            return value.Length;
        }

        /// <summary>
        /// Sets the key in the section, adding the section, the key or the file where missing.
        /// </summary>
        public static int WritePrivateProfileString(string section, string key, string value, string filePath)
        {
            List<string> lines = ReadLines(filePath) ?? new List<string>();
            int start = FindSection(lines, section);
            if (start < 0)
            {
                lines.Add("[" + section.Trim() + "]");
                start = lines.Count;
            }
            int end = SectionEnd(lines, start);
            int at = FindKey(lines, start, end, key);
            if (at >= 0)
                lines[at] = lines[at].Substring(0, lines[at].IndexOf('=')).Trim() + "=" + value;
            else
                lines.Insert(end, key.Trim() + "=" + value);
            string path = MapPath(filePath);
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            File.WriteAllLines(path, lines.ToArray());
            return 1;
        }

        internal static string ReadValue(string section, string key, string defaultValue, string filePath)
        {
            List<string> lines = ReadLines(filePath);
            if (lines == null)
                return defaultValue;
            int start = FindSection(lines, section);
            if (start < 0)
                return defaultValue;
            int at = FindKey(lines, start, SectionEnd(lines, start), key);
            if (at < 0)
                return defaultValue;
            string value = lines[at].Substring(lines[at].IndexOf('=') + 1).Trim();
            if (value.Length >= 2 && value[0] == value[value.Length - 1] && (value[0] == '"' || value[0] == '\''))
                value = value.Substring(1, value.Length - 2);
            return value;
        }

        /// <summary>
        /// The lines of the file, or null when there is no file. Backslashes in the path stand for
        /// the folder separator of this system.
        /// </summary>
        internal static List<string> ReadLines(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
                return null;
            string path = MapPath(filePath);
            if (!File.Exists(path))
                return null;
            return new List<string>(File.ReadAllLines(path, Encoding.UTF8));
        }

        internal static string MapPath(string filePath)
        {
            return Path.DirectorySeparatorChar == '\\' ? filePath : filePath.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// The index of the first line after the section's header, or -1.
        /// </summary>
        internal static int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.IndexOf(']') > 0
                    && string.Equals(line.Substring(1, line.IndexOf(']') - 1).Trim(), section.Trim(), StringComparison.OrdinalIgnoreCase))
                    return i + 1;
            }
            return -1;
        }

        /// <summary>
        /// The index of the next section's header, or the line count.
        /// </summary>
        internal static int SectionEnd(List<string> lines, int start)
        {
            int i = start;
            while (i < lines.Count && !lines[i].TrimStart().StartsWith("["))
                i++;
            return i;
        }

        internal static int FindKey(List<string> lines, int start, int end, string key)
        {
            for (int i = start; i < end; i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && !lines[i].TrimStart().StartsWith(";")
                    && string.Equals(lines[i].Substring(0, eq).Trim(), key.Trim(), StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
