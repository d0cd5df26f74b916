// Plays the host's part: builds a stand-in document, runs each command and failures preprocessor
// as the host would, and calls each library part's main public call, printing what comes back.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ZalbeZa.CommonControls.UI.TreeConfiguration.Classes;
using ZalbeZa.Geometry;
using ZalbeZa.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using ZalbeZa.GeometryAnalyzer.Models;
using ZalbeZa.LoggingUtility.Enums;
using Autodesk.Revit.UI;
using ZalbeZa.Revit.Extentions.Forms;
using ZalbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses;
using ZalbeZa.Revit.FramingExtensions4D.Forms;
using ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using ZalbeZa.Revit.TrussRT;
using ZalbeZa.SmartBrowser.Mui;
using ZalbeZa.Wpf.Preload;
using ZalbeZa.Utilities.CorrectEnumHelper;

namespace Example;

/// <summary>
/// Main runs the sections in a fixed order against one shared Document. Each section prints a
/// heading and then the results of its calls, so the output can be checked section by section.
/// </summary>
internal static class Program
{
    /// <summary>
    /// The file name of a picture's resource path.
    /// </summary>
    private static string Picture(string path) => path?.Substring(path.LastIndexOf('\\') + 1);

    private static void Main()
    {
        // As the add-ins' windows do at their start.
        Preloader.Load();
        // Elements added in later sections, such as the truss grid and the radiator symbol, all
        // live in this one document.
        var document = new Document();

        Console.WriteLine("== 001 GeometryParsers: preset cuts");
        // The collector gets a null element and an empty face list; the only data it is given is
        // the two preset cuts.
        var collector = new CutsPrecollectorEmpty { Cuts = [new CutInfo(), new CutInfo()] };
        Console.WriteLine("cuts collected: " + collector.CollectPossibleCuts(null, new List<FaceInfo>()).Count);

        Console.WriteLine("== 002 LoggingUtility.Enums: log labels");
        // Enum.GetValues yields every LoggingType member; GetDescription prints its Description
        // text or, if it has none, the member name.
        foreach (LoggingType type in Enum.GetValues(typeof(LoggingType)))
        {
            Console.WriteLine(type + " -> " + type.GetDescription());
        }

        Console.WriteLine("== 003 SmartBrowser.Mui: a dialog's texts before and after translation");
        // The using disposes the form and its controls once both descriptions have been printed.
        using (var dialog = new Dialog())
        {
            Console.WriteLine("before: " + dialog.Describe());
            // The texts are printed before and after this call, so any caption it changes shows up
            // as a difference between the two lines.
            SmartBrowserMui.SetControlsText(dialog);
            Console.WriteLine("after:  " + dialog.Describe());
        }

        Console.WriteLine("== 006 TrussRT: the host runs \"Modify 3D Grid\" on the selection");
        var gridFamily = document.Add(new Family { Name = "3D Grid Truss" });
        // The family carries the name and the instance reaches it through its symbol; the Truss
        // Mode parameter starts as Wall, so the before and after lines show any change the command
        // makes.
        var grid = document.Add(new FamilyInstance { Symbol = document.Add(new FamilySymbol { Family = gridFamily }) });
        grid.AddParameter("Truss Mode", "Wall");
        var uiDocument = new UIDocument(document);
        uiDocument.Selection.SetElementIds([grid.Id]);
        Console.WriteLine("Truss Mode before: " + grid.LookupParameter("Truss Mode").AsString());
        // Execute takes the message by ref, so a variable must exist; the same variable is reused
        // for the run with nothing selected.
        string message = null;
        Console.WriteLine("command: " + new Core().Execute(new ExternalCommandData(new UIApplication(uiDocument)), ref message, new ElementSet()));
        Console.WriteLine("Truss Mode after: " + grid.LookupParameter("Truss Mode").AsString());
        uiDocument.Selection.SetElementIds([]);
        Console.WriteLine("with nothing selected: " + new Core().Execute(new ExternalCommandData(new UIApplication(uiDocument)), ref message, new ElementSet()));

        Console.WriteLine("== 009 Geometry: a set of lines keeps one of each");
        var a = new XYZ(0, 0, 0);
        var b = new XYZ(1, 2, 3);
        // The same segment is given twice in one direction and once reversed. LineComparer decides
        // which count as equal, and HashSet keeps the first of each equal group, so the loop
        // prints only the lines that remain.
        var lines = new HashSet<Line>(new LineComparer())
        {
            Line.CreateBound(a, b), Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3)), Line.CreateBound(b, a)
        };
        foreach (var line in lines)
        {
            Console.WriteLine(line.GetEndPoint(0) + " - " + line.GetEndPoint(1));
        }

        Console.WriteLine("== 010 FramingExtensions4D: the smart-assemblies settings tree");
        var settings = new SmartAssembliesSettingsVM();
        var tree = new SmartAssembliesTreeWindowVM(settings) { ProjectDocument = document };
        foreach (var node in tree.TreeNodes)
        {
            Console.WriteLine(node.DisplayName);
            // The foreach casts each tab to TreeViewTabProviderBase; a tab of any other
            // ITreeViewTabProvider type would throw InvalidCastException.
            foreach (TreeViewTabProviderBase tab in node.TabsProvider)
            {
                // Picture keeps the text after the last backslash, so "a\b\c.png" gives "c.png"; a
                // path with no backslash is printed whole, and null stays null.
                Console.WriteLine("  " + tab.DisplayName + ": " + Picture(tab.TabInnerImage));
            }
        }
        // Two settings are changed on the shared VM after the tree was built, so the Openings line
        // below shows whether its picture follows the settings.
        settings.PositioningRule = DimensionPositioningRules.VariableEqualSharingDimension;
        settings.JoinOpeningsInOneLine = true;
        // Single throws unless the first node holds exactly one OpeningsTabProvider.
        var openings = tree.TreeNodes[0].TabsProvider.OfType<OpeningsTabProvider>().Single();
        Console.WriteLine("after a settings change, Openings: " + Picture(openings.TabInnerImage));

        Console.WriteLine("== 010 FramingExtensions4D: the framing settings tree for a floor");
        var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
        // All five nodes come from the VM built for FloorFrame, so each line shows that host
        // type's caption, visibility and preview.
        foreach (var node in new[] { floor.WallFraming, floor.DoorFraming, floor.Ridge, floor.Nogging, floor.DetailsOnStud })
        {
            Console.WriteLine(node.TAG + ": \"" + node.DisplayName + "\" visible=" + node.IsVisible + " preview=" + node.PreviewResourceImage);
        }
        Console.WriteLine("king stud preview: " + floor.GetPreviewImage("WindowFraming", StudType.KingStud));

        Console.WriteLine("== 010 FramingExtensions4D: a part-configuration tab under the pointer");
        var nailing = new CncNailingTab();
        Console.WriteLine(nailing.DisplayName + ": " + Picture(nailing.TabInnerImage));
        // The caption's two pictures are both named Edge; the tab's pictures are printed after
        // entering and after leaving, showing what each command sets.
        nailing.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "Edge", DisplayImageSecondary = "Edge" });
        Console.WriteLine("over the Edge group: " + Picture(nailing.TabInnerImage) + ", " + Picture(nailing.TabOutterImage));
        nailing.MouseLeaveCommand.Execute(null);
        Console.WriteLine("pointer gone: " + Picture(nailing.TabInnerImage));

        Console.WriteLine("== 011 Extentions: the host processes a transaction's failures");
        var swallower = new CantReplaceWarningSwallower();
        // There are three failures: one with a built-in definition, one with a new id and three
        // resolution types (all Default), and one with a new id and none. Each goes through
        // PreprocessFailures alone, so each result is printed separately.
        var cannotMakeType = new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB);
        var retried = new FailureMessageAccessor(new FailureDefinitionId(Guid.NewGuid()),
            FailureResolutionType.Default, FailureResolutionType.Default, FailureResolutionType.Default);
        var other = new FailureMessageAccessor(new FailureDefinitionId(Guid.NewGuid()));
        Console.WriteLine("cannot make type: " + swallower.PreprocessFailures(new FailuresAccessor([cannotMakeType])));
        Console.WriteLine("three attempts: " + swallower.PreprocessFailures(new FailuresAccessor([retried])));
        Console.WriteLine("other failure: " + swallower.PreprocessFailures(new FailuresAccessor([other])));
        var symbol = document.Add(new FamilySymbol { Name = "Radiator 600" });
        // The symbol is passed with 1200 and 0.8; the string concatenation prints the object
        // through its ToString.
        Console.WriteLine("radiator: " + new ZalbeZa.Revit.Extentions.Calculate.Heating.RadiatorSymbolInfo(symbol, 1200, 0.8));
    }
}

/// <summary>
/// A small dialog whose controls' names key this program's Strings.resx.
/// </summary>
internal class Dialog : System.Windows.Forms.Form
{
    public Dialog()
    {
        Name = "dialog";
        Text = "Dialog";
        // The Name is the key the translation step looks up; the Text is what Describe shows
        // before that step.
        Controls.Add(new System.Windows.Forms.Label { Name = "labelTitle", Text = "Title" });
        Controls.Add(new System.Windows.Forms.Button { Name = "buttonOk", Text = "OK" });
        Controls.Add(new System.Windows.Forms.Button { Name = "buttonCancel", Text = "Cancel" });
    }

    /// <summary>
    /// Only direct children are listed, in the order they were added; the form's own Name and Text
    /// are left out.
    /// </summary>
    public string Describe() => string.Join(", ", Controls.Cast<System.Windows.Forms.Control>().Select(c => c.Name + "=" + c.Text));
}
