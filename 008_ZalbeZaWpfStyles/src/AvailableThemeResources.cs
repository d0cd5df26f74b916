using System.Collections.Generic;

namespace ZalbeZa.Wpf.Styles;

/// <summary>
/// Вспомогательный класс для доступа из конфигурации и XAML-расширений к доступным источникам ресурсов программной темы
/// </summary>
class AvailableThemeResources
{
    public IThemeResources CommonResources
    {
        get;
        set;
    }

    public Dictionary<ThemeType, IThemeResources> ThemesResources
    {
        get;
        set;
    } = [];

    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();
        // The property initializer creates the dictionary before this body runs, so Add works
        // here; adding the same theme type twice throws.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
