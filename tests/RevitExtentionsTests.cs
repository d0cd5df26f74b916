/*
 * Passes hand-built failure lists through CantReplaceWarningSwallower and checks what it returns,
 * and checks RadiatorSymbolInfo's text. The tests expect a rollback for a CannotMakeTypeCB
 * failure, and for a failure with three attempted resolutions, with a dialog in that case. Two
 * attempts, or other failures, let the host continue.
 */
using System;
using Autodesk.Revit.DB;
using Xunit;
using ZalbeZa.Revit.Extentions.Calculate.Heating;
using ZalbeZa.Revit.Extentions.Forms;

namespace ZalbeZa.Tests;

public class RevitExtentionsTests
{
    /// <summary>
    /// Uses a new preprocessor for each call.
    /// </summary>
    private static FailureProcessingResult Preprocess(params FailureMessageAccessor[] failures) =>
        new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor(failures));

    /// <summary>
    /// A random Guid, so it does not equal the CannotMakeTypeCB id.
    /// </summary>
    private static readonly FailureDefinitionId OtherFailure = new FailureDefinitionId(Guid.NewGuid());

    [Fact]
    public void CannotMakeTypeFailureRollsBack()
    {
        var result = Preprocess(
            new FailureMessageAccessor(OtherFailure),
            new FailureMessageAccessor(new FailureDefinitionId(BuiltInFailures.FamilyFailures.CannotMakeTypeCB.Guid)));

        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, result);
    }

    [Fact]
    public void ThreeAttemptsRollBackWithADialog()
    {
        var attempt = FailureResolutionType.Default;
        var output = new System.IO.StringWriter();
        var console = Console.Out;
        // TaskDialog.Show prints here, so the console is swapped to catch the dialog text and put
        // back in finally.
        Console.SetOut(output);
        try
        {
            var result = Preprocess(new FailureMessageAccessor(OtherFailure, attempt, attempt, attempt));

            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, result);
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Contains("transaction will be rolled back", output.ToString());
    }

    [Fact]
    public void OtherFailuresLetTheHostGoOn()
    {
        var attempt = FailureResolutionType.Default;

        Assert.Equal(FailureProcessingResult.Continue, Preprocess(new FailureMessageAccessor(OtherFailure, attempt, attempt)));
    }

    [Fact]
    public void RadiatorSymbolInfoPrintsItsValues()
    {
        var document = new Document();
        var symbol = document.Add(new FamilySymbol());
        // As the first element of a new document, the symbol has id 1, and 1500 and 2 print as
        // Power and Length.
        var info = new RadiatorSymbolInfo(symbol, 1500, 2);

        Assert.Equal("symbolId=1;Power=1500;Length=2", info.ToString());
    }
}
