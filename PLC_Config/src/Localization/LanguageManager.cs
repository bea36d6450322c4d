/*
 * Keeps one application-wide set of localized strings as a merged ResourceDictionary and switches
 * it by culture code. The single eagerly created instance loads zh-CN on construction. Each
 * LoadLanguage call removes the tracked dictionary from Application.Current resources and adds the
 * new one, so only one language dictionary managed here is merged at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Globalization;

namespace PLC_Config.Localization;

public class LanguageManager : INotifyPropertyChanged
{
    private ResourceDictionary? _currentResources;

    private static readonly LanguageManager _instance = new LanguageManager();
    public static LanguageManager Instance => _instance;

    public event PropertyChangedEventHandler? PropertyChanged;

    private LanguageManager()
    {
        // 默认加载中文
        LoadLanguage("zh-CN");
    }

    public void LoadLanguage(string cultureCode)
    {
        try
        {
            // Setting Source loads the XAML, so a missing file throws here, before the old
            // dictionary is removed.
            var newResources = new ResourceDictionary()
            {
                Source = new Uri($"/PLC_Config;component/Resources/Strings.{cultureCode}.xaml",
                                UriKind.Relative)
            };

            // 移除旧资源
            Application.Current.Resources.MergedDictionaries.Remove(_currentResources);

            // 添加新资源
            Application.Current.Resources.MergedDictionaries.Add(newResources);
            _currentResources = newResources;

            // 更新当前文化
            CultureInfo.CurrentUICulture = new CultureInfo(cultureCode);

            // 通知UI更新
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CurrentCulture"));
        }
        catch
        {
            // 如果加载失败，回退到默认语言
            var fallback = new ResourceDictionary()
            {
                Source = new Uri("/PLC_Config;component/Resources/Strings.zh-CN.xaml",
                                UriKind.Relative)
            };

            Application.Current.Resources.MergedDictionaries.Remove(_currentResources);
            Application.Current.Resources.MergedDictionaries.Add(fallback);
            _currentResources = fallback;
        }
    }

    public string CurrentCulture => CultureInfo.CurrentUICulture.Name;
}
