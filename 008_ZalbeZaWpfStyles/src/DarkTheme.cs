namespace ZalbeZa.Wpf.Styles;

/// <summary>
/// The dark theme's resources.
/// </summary>
public class DarkTheme : IThemeResources
{
}
