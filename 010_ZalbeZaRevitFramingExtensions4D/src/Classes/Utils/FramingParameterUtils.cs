using Autodesk.Revit.DB;

namespace ZalbeZa.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingParameterUtils
    {
        /// <summary>
        /// Sets the element's parameter of that name when it has one that is not read-only.
        /// </summary>
        public static void SetParameterValue(Element element, string parameterName, string value)
        {
            var parameter = element.LookupParameter(parameterName);
            if (parameter != null && !parameter.IsReadOnly)
            {
                parameter.Set(value);
            }
        }
    }
}
