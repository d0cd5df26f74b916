using Autodesk.Revit.DB;
using ZalbeZa.Revit.FramingExtensions4D.Classes.Utils;

namespace ZalbeZa.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// The marks written onto a framing element.
    /// </summary>
    public class MarkParameters
    {
        public string Mark { get; set; }
        public string FmWoodGrade { get; set; }

        /// <summary>
        /// Writes Mark into "Mark" and, when asked, FmWoodGrade into "FM Wood Grade".
        /// </summary>
        public void Apply(Element element, bool applyFmWoodGrade = false)
        {
            FramingParameterUtils.SetParameterValue(element, "Mark", Mark);
            if (applyFmWoodGrade)
            {
                FramingParameterUtils.SetParameterValue(element, "FM Wood Grade", FmWoodGrade);
            }
        }
    }
}
