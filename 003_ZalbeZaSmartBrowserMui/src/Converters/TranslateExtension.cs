/*
 * XAML markup extension that resolves a localized string once, when the markup is loaded: it looks
 * up Key through Localization.GetString, appends Postfix, and optionally upper-cases the result.
 */
using System;
using System.Windows.Markup;
using Ac.Mui;

namespace ZalbeZa.SmartBrowser.Mui.Converters;

public class TranslateExtension : MarkupExtension
{
	public TranslateExtension()
	{
	}

	public TranslateExtension(string key, string defaultValue)
	{
		_key = key;
		_defaultValue = defaultValue;
	}

	[ConstructorArgument("key")]
	public string Key
    {
        get { return _key; }
        set { _key = value; }
    }
	private string _key;

    [ConstructorArgument("defaultValue")]
    public string DefaultValue
    {
        get { return _defaultValue; }
        set { _defaultValue = value; }
    }
    private string _defaultValue;

    [ConstructorArgument("postfix")]
	public string Postfix
    {
        get { return _postfix; }
        set { _postfix = value; }
    }
	/// <summary>
	/// Starts empty so that ProvideValue appends nothing unless Postfix is set.
	/// </summary>
	private string _postfix = "";

    public bool ToUpper { get; set; }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        // The overload that takes a default is called only when DefaultValue is non-null;
        // otherwise the key-only lookup is used.
        var result = _defaultValue is not null ? Localization.GetString(_key, _defaultValue) + _postfix : Localization.GetString(_key) + _postfix;
        if(ToUpper)
        {
            // Parameterless ToUpper follows the current culture's casing rules.
            result = result.ToUpper();
        }
        return result;
    }
}
