using System.Windows.Controls;

namespace ZalbeZa.Wpf.Styles.Controls;

/// <summary>
/// A vector image: the template set on it (an icon resource) draws it.
/// </summary>
public class XamlImage : Control
{
}
