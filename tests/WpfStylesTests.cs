/*
 * Checks that AvailableThemeResources gives a common resource set plus one matching set for each
 * theme type.
 */
using Xunit;
using ZalbeZa.Wpf.Styles;

namespace ZalbeZa.Tests;

public class WpfStylesTests
{
    [Fact]
    public void AvailableThemeResourcesGivesCommonAndOneSetPerTheme()
    {
        var resources = new AvailableThemeResources();

        Assert.IsType<CommonTheme>(resources.CommonResources);
        Assert.IsType<LightTheme>(resources.ThemesResources[ThemeType.Light]);
        Assert.IsType<DarkTheme>(resources.ThemesResources[ThemeType.Dark]);
        // The count of two means the dictionary holds only the light and dark entries.
        Assert.Equal(2, resources.ThemesResources.Count);
    }
}
