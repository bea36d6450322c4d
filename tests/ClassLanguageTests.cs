/*
 * Tests ClassLanguage, which loads each screen's texts from a language INI file. The constructor
 * puts English.ini in the Language folder where the code looks and saves any existing Lang.ini.
 * Dispose clears ClassINI.FilePath and then restores or deletes Lang.ini, so each test starts from
 * the same files. One test switches to English and checks texts loaded for several screens. The
 * other checks that a language without a file returns false, is still recorded, and leaves the
 * English texts in place.
 */
using System;
using System.IO;
using JalviVan;
using Xunit;

namespace Tests
{
    /// <summary>
    /// ClassLanguage with the English.ini that ships with DaltaTo (copied to Language\ beside the
    /// tests); Lang.ini, which the tests write, is put back afterwards.
    /// </summary>
    public class ClassLanguageTests : IDisposable
    {
        // ClassLanguage appends "Language\\" to ApplicationBase, which under xunit on Mono has no
        // trailing separator: the file goes where the code looks.
        private static readonly string appBase = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
        private readonly string langIni = appBase + "Language/Lang.ini";
        private readonly string[] savedLangIni;

        public ClassLanguageTests()
        {
            string shipped = Path.Combine(appBase, "Language", "English.ini");
            Directory.CreateDirectory(appBase + "Language");
            // The copy is skipped when both paths resolve to the same file, because File.Copy
            // throws when asked to copy a file onto itself.
            if (Path.GetFullPath(shipped) != Path.GetFullPath(appBase + "Language/English.ini"))
                File.Copy(shipped, appBase + "Language/English.ini", true);
            // Null records that Lang.ini did not exist, so Dispose deletes the file the tests
            // create instead of writing it back.
            savedLangIni = File.Exists(langIni) ? File.ReadAllLines(langIni) : null;
        }

        public void Dispose()
        {
            // FilePath is static state on ClassINI, so it is cleared here to keep one test's file
            // from carrying over to the next.
            ClassINI.FilePath = null;
            if (savedLangIni == null)
                File.Delete(langIni);
            else
                File.WriteAllLines(langIni, savedLangIni);
        }

        [Fact]
        public void EnglishFillsEachScreenFromItsSectionAndMissingKeysKeepTheDefault()
        {
            var language = new ClassLanguage();
            Assert.True(language.change_language("English"));
            language.change_language_formmain();
            Assert.Equal("New", language.myFormMain.tNew);            // key passed as "tNew  "
            Assert.Equal("Common controls", language.myFormMain.Value9); // key string_9, read by Form1
            Assert.Equal("&Close project", language.myFormMain.关闭ToolStripMenuItem);

            language.change_language_NewDocumentForm();
            language.change_language_Btn_PropertyFrom();
            language.change_language_DataVarForm();
            language.change_language_PopMenuForm();
            language.change_language_TDocumentSpaceForm();
            language.change_language_cfg_DimensionForm();
            language.change_language_cfg_ICOvarForm();
            language.change_language_cfg_VarinputForm();
            Assert.Equal("Screen property settings", language.myNewDocumentForm.Text);
            Assert.Equal("Batch setting is not supported!", language.mybtnForm.Value3);
            Assert.Equal("DGUS Tool project path: ", language.myTDocumentSpaceForm.Value5);
            // Sections that English.ini does not hold keep their Chinese texts.
            Assert.Equal("显示单位", language.myDataVarForm.label3);
            Assert.Equal("弹出菜单设置", language.myPopMenuForm.button22);
            Assert.Equal("全选", language.mycfg_DimensionForm.checkBox1);
            Assert.Equal("图标变量批量设置", language.mycfg_ICOvarForm.Text);
            Assert.Equal("变量数据录入批量设置", language.mycfg_VarinputForm.Text);
        }

        [Fact]
        public void LanguageWithoutFileIsRecordedAndKeepsTheEarlierTexts()
        {
            var language = new ClassLanguage();
            Assert.True(language.change_language("English"));
            // Klingon has no INI file, so the switch returns false, yet the requested name is
            // still written to Lang.ini.
            Assert.False(language.change_language("Klingon"));
            Assert.Contains("Language=Klingon", File.ReadAllLines(langIni));
            language.change_language_formmain();
            // "Open" comes from the English texts loaded before the failed switch.
            Assert.Equal("Open", language.myFormMain.tOpen);
        }
    }
}
