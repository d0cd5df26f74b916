/*
 * Loads the WPF resource dictionaries holding the data templates a TreeConfigMainWindow needs and
 * merges them into that window's resources. SetTemplateDictionaries adds the general set of ten:
 * combo box styles, headers, assembly, part, joint, hip and valley, dimensioning, marking and
 * numbering templates. SetTrussNumberingTemplateDictionaries adds one more for truss member marks
 * and can be called on its own. Each dictionary is read from the FramingExtensions4D assembly
 * through a pack URI at the moment its Source is set, so a wrong resource path throws there,
 * before anything is merged.
 */
using ZalbeZa.CommonControls.UI.TreeConfiguration;
using System;
using System.Windows;

public static class TreeConfigWindowHelper
{
    /// <summary>
    /// Call before the window resolves any template from these dictionaries; each call creates and
    /// adds new instances without checking for ones already merged.
    /// </summary>
    public static void SetTemplateDictionaries(TreeConfigMainWindow window)
    {
        // Setting Source loads and parses the XAML immediately, so all ten files are read before
        // the first Add.
        var comboBoxResource = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\ComboBox.xaml", UriKind.RelativeOrAbsolute)
        };
        var headerTemplates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        var templates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\Templates.xaml", UriKind.RelativeOrAbsolute)
        };
        var configTemplates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        var partConfigTabTemplates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\View\\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        var jointConfigTabTemplates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Classes\\Joins\\CustomFramingJoins\\ViewModel\\CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        var hipAndValleyTemplates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Classes\\Roof\\HipValley\\HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        var dimensionDefaultConfigTemplates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Forms\\FramingDimensioning\\UI\\Resources\\TemplateResources\\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        var markingConfigTemplates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Classes\\CNC\\MarkingConfig\\Templates.xaml", UriKind.RelativeOrAbsolute)
        };
        var numberingSetupTemplates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\Classes\\Mark\\NumberingSetup\\View\\NumberingSetupTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        // WPF searches merged dictionaries from the last added back to the first, so where two
        // define the same key, the later one in this order wins; a key in
        // NumberingSetupTabTemplates would hide one in ComboBox.xaml.
        window.Resources.MergedDictionaries.Add(comboBoxResource);
        window.Resources.MergedDictionaries.Add(headerTemplates);
        window.Resources.MergedDictionaries.Add(templates);
        window.Resources.MergedDictionaries.Add(configTemplates);
        window.Resources.MergedDictionaries.Add(partConfigTabTemplates);
        window.Resources.MergedDictionaries.Add(jointConfigTabTemplates);
        window.Resources.MergedDictionaries.Add(hipAndValleyTemplates);
        window.Resources.MergedDictionaries.Add(dimensionDefaultConfigTemplates);
        window.Resources.MergedDictionaries.Add(markingConfigTemplates);
        window.Resources.MergedDictionaries.Add(numberingSetupTemplates);
    }

    /// <summary>
    /// This window is used elsewhere and so we load additional templates only when it is needed.
    /// </summary>
    public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
    {
        // Loaded only on this call, so windows that never call it do not parse this file.
        var trussNumberingSetupTemplates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/ZalbeZa.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        // Added last when called after SetTemplateDictionaries, so its keys take precedence over
        // the general set.
        window.Resources.MergedDictionaries.Add(trussNumberingSetupTemplates);
    }
}
