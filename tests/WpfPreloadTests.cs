/*
 * Checks that Preloader.Load leaves the shared common and WPF style assemblies loaded in the
 * current application domain.
 */
using System;
using System.Linq;
using Xunit;
using ZalbeZa.Wpf.Preload;

namespace ZalbeZa.Tests;

public class WpfPreloadTests
{
    [Fact]
    public void LoadLoadsTheSharedUiLibraries()
    {
        Preloader.Load();

        // Only simple names are compared, so any version of each assembly passes.
        var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToList();
        Assert.Contains("ZalbeZa.Common", loaded);
        Assert.Contains("ZalbeZa.Wpf.Styles", loaded);
    }
}
