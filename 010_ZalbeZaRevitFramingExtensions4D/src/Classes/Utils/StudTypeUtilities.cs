using Autodesk.Revit.DB.Structure;
using ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses;
using ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

namespace ZalbeZa.Revit.FramingExtensions4D.Classes.Utils
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// The caption of the stud type ("enumStudType" and its name), blank where the table has
        /// none.
        /// </summary>
        public static string GetEnumName(StudType st, Config.ConfigurationType ct, StructuralMaterialType mt, string tag)
        {
            return FramingLocalizationUtils.GetString("enumStudType" + st);
        }
    }
}
