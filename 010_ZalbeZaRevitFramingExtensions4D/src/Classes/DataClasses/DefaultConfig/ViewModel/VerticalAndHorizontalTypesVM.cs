/*
 * Pairs two settings groups, one for vertical and one for horizontal framing elements, each
 * holding type, width, depth, depth-by-layer and use-for-all values as RuleParameterExtended
 * objects, with no logic of its own.
 */
using ZalbeZa.Revit.FramingExtensions4D.Forms.RP;

namespace ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }

        /// <summary>
        /// The empty constructor leaves both settings groups null until a caller assigns them.
        /// </summary>
        public VerticalAndHorizontalTypesVM()
        {
            
        }
    }

    public class TypeSettingsVM
    {
        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }
        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; }
    }
}
