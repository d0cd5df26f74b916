namespace ZalbeZa.Wpf.Styles;

/// <summary>
/// Created at start so that the styles library loads.
/// </summary>
public class WpfStylesPreload
{
}
