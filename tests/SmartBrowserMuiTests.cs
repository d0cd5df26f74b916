/*
 * Checks SmartBrowserMui's string lookups, its translation of a form's named controls, and
 * TranslateExtension's fallback and postfix.
 */
using System.Windows.Forms;
using Xunit;
using ZalbeZa.SmartBrowser.Mui;
using ZalbeZa.SmartBrowser.Mui.Converters;

namespace ZalbeZa.Tests;

public class SmartBrowserMuiTests
{
    [Fact]
    public void GetStringWithDefaultReadsTheSmartBrowsersTableNotTheCallers()
    {
        // "greeting" is in this assembly's table only.
        Assert.Equal("none", SmartBrowserMui.GetString("greeting", "none"));
    }

    [Fact]
    public void GetStringWithArgumentsReadsTheCallersTableAndFormats()
    {
        // The caller's entry is a format string filled with the arguments. A key that is missing
        // comes back as itself.
        Assert.Equal("Hello, Ann!", SmartBrowserMui.GetString("greeting", new object[] { "Ann" }));
        Assert.Equal("missing", SmartBrowserMui.GetString("missing", new object[] { "Ann" }));
    }

    private class Dialog : Form
    {
    }

    [Fact]
    public void SetControlsTextTranslatesTheDialogsNamedControls()
    {
        using var form = new Dialog { Name = "formMain", Text = "Form" };
        var panel = new Panel { Name = "panel" };
        var button = new Button { Name = "buttonOk", Text = "OK" };
        panel.Controls.Add(button);
        form.Controls.Add(panel);
        form.Controls.Add(new Label { Name = "labelTitle", Text = "Title" });

        // The button inside the panel is translated too, while the form's own Text stays "Form".
        SmartBrowserMui.SetControlsText(form);

        Assert.Equal("Form", form.Text);
        Assert.Equal("Apply", button.Text);
        Assert.Equal("Smart Browser", form.Controls["labelTitle"].Text);
    }

    [Fact]
    public void TranslateExtensionFallsBackAndAddsPostfix()
    {
        var withDefault = new TranslateExtension("buttonOk", "Ok") { Postfix = ":", ToUpper = true };
        var withoutDefault = new TranslateExtension { Key = "buttonOk", Postfix = "…" };

        // With a default, the result is upper-cased and the postfix added. Without one, the key
        // itself comes back with the postfix.
        Assert.Equal("OK:", withDefault.ProvideValue(null));
        Assert.Equal("buttonOk…", withoutDefault.ProvideValue(null));
    }
}
