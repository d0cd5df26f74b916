namespace ZalbeZa.Wpf.Styles;

/// <summary>
/// A source of theme resources.
/// </summary>
public interface IThemeResources
{
}
