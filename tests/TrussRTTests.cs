/*
 * Runs the truss command Core on an in-memory document with a chosen selection. It checks which
 * element's "Truss Mode" parameter changes, the message printed when no grid is selected, and that
 * the add-in manifest names Core. xUnit builds a new class instance for each test, so each test
 * gets its own _document.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Xunit;
using ZalbeZa.Revit.TrussRT;

namespace ZalbeZa.Tests;

public class TrussRTTests
{
    private readonly Document _document = new Document();

    /// <summary>
    /// Builds the family, symbol and instance chain. The family name is what the tests vary, and
    /// every instance starts with "Truss Mode" set to "Wall".
    /// </summary>
    private FamilyInstance Instance(string familyName)
    {
        var family = _document.Add(new Family { Name = familyName });
        var instance = _document.Add(new FamilyInstance { Symbol = _document.Add(new FamilySymbol { Family = family }) });
        instance.AddParameter("Truss Mode", "Wall");
        return instance;
    }

    private string Run(params Element[] selected)
    {
        var uiDocument = new UIDocument(_document);
        // The command reads its input from the selection, in the order of the ids given here.
        uiDocument.Selection.SetElementIds(selected.Select(e => e.Id).ToList());
        var output = new StringWriter();
        var console = Console.Out;
        // TaskDialog.Show prints to the console, so the output is caught, returned to the test and
        // the console restored in finally.
        Console.SetOut(output);
        try
        {
            string message = null;
            // The command must report Succeeded even when it finds no grid.
            Assert.Equal(Result.Succeeded, new Core().Execute(new ExternalCommandData(new UIApplication(uiDocument)), ref message, new ElementSet()));
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    [Fact]
    public void CommandSetsTheFirstSelectedGridToRoof()
    {
        // A plain element with no symbol sits in the selection and must not stop the command.
        var wall = _document.Add(new Element());
        var column = Instance("Column");
        var grid = Instance("3D Grid Main");
        var laterGrid = Instance("3D Grid");

        // Only the first grid in selection order becomes "Roof"; a later grid and the column keep
        // "Wall".
        Run(wall, column, grid, laterGrid);

        Assert.Equal("Roof", grid.LookupParameter("Truss Mode").AsString());
        Assert.Equal("Wall", laterGrid.LookupParameter("Truss Mode").AsString());
        Assert.Equal("Wall", column.LookupParameter("Truss Mode").AsString());
    }

    [Fact]
    public void CommandTellsTheUserWhenNoGridIsSelected()
    {
        // The family name contains "3D Grid" but is not taken as a grid.
        var column = Instance("Column 3D Grid");

        var output = Run(column);

        Assert.Contains("No 3D grid is selected", output);
        Assert.Equal("Wall", column.LookupParameter("Truss Mode").AsString());
    }

    [Fact]
    public void ManifestLeadsTheHostToTheCommand()
    {
        var addIn = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZalbeZa.Revit.TrussRT.addin")).Root.Element("AddIn");
        var assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, addIn.Element("Assembly").Value));

        Assert.Equal(typeof(Core), assembly.GetType(addIn.Element("FullClassName").Value));
    }
}
