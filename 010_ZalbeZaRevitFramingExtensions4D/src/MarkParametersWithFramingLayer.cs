/*
 * Mark parameters that also write the Framing and Framing Layer parameters onto an element before
 * applying the base mark values.
 */
using ZalbeZa.Revit.FramingExtensions4D.Classes.Mark;
using ZalbeZa.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;

public class MarkParametersWithFramingLayer : MarkParameters
{
    public string Framing { get; set; }
    public string FramingLayer { get; set; } = "";

    public MarkParametersWithFramingLayer()
    {
    }

    /// <summary>
    /// "new" hides the base Apply, so the two extra parameters are written only when called through
    /// this type; a call through a MarkParameters reference runs only the base method.
    /// </summary>
    public new void Apply(Element element, bool applyFmWoodGrade = false)
    {
        FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
        FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);
        base.Apply(element, applyFmWoodGrade);
    }
}
