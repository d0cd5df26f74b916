/*
 * Names the two theme choices a caller can pick: Light and Dark.
 */
namespace ZalbeZa.Wpf.Styles;

public enum ThemeType
{
    Light,
    Dark
}
