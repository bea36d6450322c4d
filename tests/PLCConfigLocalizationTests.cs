using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;
using Xunit;

namespace Tests
{
    public class PLCConfigLocalizationTests
    {
        // WPF cannot load under Mono: the built PLC_Config.dll (copied beside the tests) is read
        // for its resources only, where LanguageManager's pack URIs point.
        [Fact]
        public void BothLanguageDictionariesAreCompiledIntoTheAssembly()
        {
            string dir = Path.GetDirectoryName(typeof(PLCConfigLocalizationTests).Assembly.Location);
            var assembly = Assembly.ReflectionOnlyLoadFrom(Path.Combine(dir, "PLC_Config.dll"));
            var names = new List<string>();
            using (var reader = new ResourceReader(assembly.GetManifestResourceStream("PLC_Config.g.resources")))
                foreach (DictionaryEntry entry in reader)
                    names.Add((string)entry.Key);
            Assert.Contains("resources/strings.zh-cn.baml", names);
            Assert.Contains("resources/strings.en-us.baml", names);
        }
    }
}
