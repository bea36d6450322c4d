/*
 * Checks the INI helper on real files. Lookups trim and ignore case, and they fall back to the
 * given default when the section, key or file is missing. Writes replace a key or add missing
 * sections and files.
 */
using System.IO;
using System.Text;
using JalviVan;
using Xunit;

namespace Tests
{
    public class ClassINITests
    {
        [Fact]
        public void LookupsTrimAndIgnoreCaseAndFallBackToTheDefault()
        {
            string path = Path.Combine(Path.GetTempPath(), "classini_" + Path.GetRandomFileName() + ".ini");
            // The file starts with a byte order mark, and its section name and value carry spaces
            // that the lookups must ignore.
            File.WriteAllText(path, "\uFEFF[ FormMain ]\nTNEW = New \n[Other]\ntNew=Other\n", new UTF8Encoding(false));
            var sb = new StringBuilder();
            ClassINI.GetPrivateProfileString("formmain", "tNew  ", "新建", sb, 1024, path);
            Assert.Equal("New", sb.ToString());
            ClassINI.GetPrivateProfileString("FormMain", "tOpen", "打开", sb, 1024, path);
            Assert.Equal("打开", sb.ToString());
            ClassINI.GetPrivateProfileString("Missing", "tNew", "d", sb, 1024, path);
            Assert.Equal("d", sb.ToString());
            ClassINI.GetPrivateProfileString("FormMain", "tNew", "d", sb, 1024, path + ".none");
            Assert.Equal("d", sb.ToString());

            // With no file path set, GetIniKeyValue returns the default. FilePath is static, so it
            // is reset at the end.
            ClassINI.FilePath = null;
            Assert.Equal("新建", ClassINI.GetIniKeyValue("FormMain", "tNew", "新建"));
            ClassINI.FilePath = path;
            Assert.Equal("New", ClassINI.GetIniKeyValue("FormMain", "tNew  ", "新建"));
            ClassINI.FilePath = null;
        }

        [Fact]
        public void WritingReplacesAKeyAndAddsMissingSectionsAndFiles()
        {
            string path = Path.Combine(Path.GetTempPath(), "classini_" + Path.GetRandomFileName(), "Lang.ini");
            ClassINI.WritePrivateProfileString("Language", "Language", "English", path);
            // This write finds the existing section and key despite the different case and keeps
            // their first spelling.
            ClassINI.WritePrivateProfileString("language", "LANGUAGE", "Chinese", path);
            ClassINI.WritePrivateProfileString("init", "currsize", "2", path);
            Assert.Equal(new[] { "[Language]", "Language=Chinese", "[init]", "currsize=2" }, File.ReadAllLines(path));
        }
    }
}
