/*
 * Pairs a Revit Element with a KeyValue in one holder whose two public fields callers can read or
 * reassign.
 */
using Autodesk.Revit.DB;

using ZalbeZa.ElementExtentions.StorageClasses;

namespace ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public KeyValue KeyValue;
        /// <summary>
        /// Stores both arguments as given without checks, so either field can be null.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
