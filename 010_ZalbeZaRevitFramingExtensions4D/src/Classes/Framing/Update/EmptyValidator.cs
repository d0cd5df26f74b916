/*
 * Opening-curve validator that accepts every curve without checking it.
 */
using Autodesk.Revit.DB;

namespace ZalbeZa.Revit.FramingExtensions4D.Classes.Framing.Update;

public class EmptyValidator : IOpeningCurveValidator
{
    public bool IsCurveValidForFrame(Curve c)
    {
        // Holds even for null, because c is never read.
        return true;
    }
}
