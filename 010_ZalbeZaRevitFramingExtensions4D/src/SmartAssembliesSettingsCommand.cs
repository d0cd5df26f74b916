/*
 * Builds the settings view model, wraps it in a tree-window view model tied to the active
 * document, and shows that as a modal tree configuration window.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ZalbeZa.CommonControls.UI.TreeConfiguration;
using ZalbeZa.Revit.FramingExtensions4D.Forms;

namespace ZalbeZa.Revit.FramingExtensions4D;

/// <summary>
/// The add-in's command: opens the smart-assemblies settings tree for the active document.
/// </summary>
[Transaction(TransactionMode.Manual)]
public class SmartAssembliesSettingsCommand : IExternalCommand
{
    public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
    {
        var settings = new SmartAssembliesSettingsVM();
        var treeWindowVM = new SmartAssembliesTreeWindowVM(settings)
        {
            ProjectDocument = commandData.Application.ActiveUIDocument.Document
        };
        var window = new TreeConfigMainWindow(treeWindowVM);
        // The template dictionaries are set before ShowDialog, so the window has them when it is
        // first shown.
        TreeConfigWindowHelper.SetTemplateDictionaries(window);
        window.ShowDialog();
        // Succeeded is returned whatever the dialog ends with, because the result of ShowDialog is
        // not read.
        return Result.Succeeded;
    }
}
