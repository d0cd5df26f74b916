using Autodesk.Revit.DB;

namespace ZalbeZa.Revit.FramingExtensions4D.Classes.Framing.Update;

/// <summary>
/// Tells whether an opening's curve may be framed.
/// </summary>
public interface IOpeningCurveValidator
{
    bool IsCurveValidForFrame(Curve c);
}
