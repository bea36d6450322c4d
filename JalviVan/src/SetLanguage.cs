using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace JalviVan
{
    /// <summary>
    /// Switches a control's texts to a language: the text resources of its designer ("$this.Text",
    /// "button1.Text", ...) are applied again for that culture, falling back through its parent
    /// cultures to the neutral ones. Layout resources are left as they are, so a language switch
    /// keeps the sizes the user set.
    /// </summary>
    public static class SetLanguage
    {
        public static void SetLang(string lang, Control control, Type type)
        {
            var resources = new ComponentResourceManager(type);
            var texts = new Dictionary<string, string>();
            for (CultureInfo culture = new CultureInfo(lang); ; culture = culture.Parent)
            {
                ResourceSet set = resources.GetResourceSet(culture, true, false);
                if (set != null)
                    foreach (DictionaryEntry entry in set)
                        if (entry.Value is string text && !texts.ContainsKey((string)entry.Key))
                            texts.Add((string)entry.Key, text);
                if (culture.Equals(CultureInfo.InvariantCulture)) break;
            }
            foreach (KeyValuePair<string, string> text in texts)
            {
                int dot = text.Key.LastIndexOf('.');
                if (dot <= 0) continue;
                string name = text.Key.Substring(0, dot);
                object target = name == "$this" ? control
                    : type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(control);
                PropertyInfo property = target?.GetType().GetProperty(text.Key.Substring(dot + 1), typeof(string));
                if (property != null && property.CanWrite)
                    property.SetValue(target, text.Value, null);
            }
        }
    }
}
