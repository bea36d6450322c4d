/*
 * Checks that the main form opens with its texts in the chosen language and with a document
 * already loaded. The nested Language fixture stages Terminal.ini and the language files, writes
 * the language name into Lang.ini, and on Dispose restores or deletes Lang.ini. The theory runs
 * once per language inside that fixture and reads the form's private controls through Field.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalviVan;
using JalviVan.Controls;
using Xunit;

namespace Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Reads an instance field by name, public or not, and casts it to T; an unknown name makes
        /// GetField return null, so the GetValue call throws.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Puts the program's files where it looks: Config\Terminal.ini under the runner's folder,
        /// and Lang.ini recording the language, with English.ini beside it, under the program's
        /// folder (which under xunit on Mono ends without a separator). Lang.ini is put back after.
        /// </summary>
        internal sealed class Language : IDisposable
        {
            static readonly string appBase = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            readonly string langIni = appBase + "Language/Lang.ini";
            readonly string terminal = Path.Combine(Application.StartupPath, "Config", "Terminal.ini");
            readonly string[] saved;

            public Language(string name)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(terminal));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Terminal.ini"), terminal, true);
                Directory.CreateDirectory(appBase + "Language");
                string shipped = Path.Combine(appBase, "Language", "English.ini");
                // Copying a file onto itself throws, so the copy runs only when the two paths
                // differ; without a trailing separator on appBase, the concatenated path lands
                // beside the program's folder rather than in it.
                if (Path.GetFullPath(shipped) != Path.GetFullPath(appBase + "Language/English.ini"))
                    File.Copy(shipped, appBase + "Language/English.ini", true);
                // Null when no Lang.ini existed, so Dispose deletes the written file instead of
                // restoring its lines.
                saved = File.Exists(langIni) ? File.ReadAllLines(langIni) : null;
                ClassINI.WritePrivateProfileString("Language", "Language", name, langIni);
            }

            public void Dispose()
            {
                ClassINI.FilePath = null;
                File.Delete(terminal);
                if (saved == null) File.Delete(langIni);
                else File.WriteAllLines(langIni, saved);
            }
        }

        [Theory]
        [InlineData("Chinese", "新建", "常用控件", "请新建或打开一个工程", "新建 保存 生成 导出")]
        [InlineData("English", "New", "Common controls", "Please create or open a project", "New Save Build Export")]
        public void MainOpensTheWindowWithItsTextsAndAPage(string language, string tNew, string tab, string status, string captions)
        {
            // The usings are nested, so the form is disposed before the fixture restores Lang.ini
            // and deletes Terminal.ini.
            using (new Language(language))
            using (var form = new DaltaTo.Form1())
            {
                form.Show();
                // Runs the pending window messages so that the form's start-up handlers finish
                // before any text is read.
                Application.DoEvents();
                Assert.Equal(tNew, Field<ToolStripButton>(form, "tNew").Text);
                Assert.Equal(tab, Field<TabPage>(form, "tabPage13").Text);
                Assert.Equal(status, Field<ToolStripStatusLabel>(form, "tStatuslab").Text);
                // Joins the four labels' texts in this order, which gives "New Save Build Export"
                // for English.
                Assert.Equal(captions, string.Join(" ", new[] { "myButton61", "myButton65", "myButton64", "myButton62" }.Select(b => Field<Label>(form, b).Text)));
                var space = Field<DocumentSpace>(form, "tDocumentSpace1");
                Assert.NotNull(space.tempeditor.Document);
                Assert.Same(space.currentDocument, space.tempeditor.Document);
            }
        }
    }
}
