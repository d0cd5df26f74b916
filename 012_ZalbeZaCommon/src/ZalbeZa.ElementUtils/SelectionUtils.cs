using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace ZalbeZa.ElementUtils
{
    public static class SelectionUtils
    {
        /// <summary>
        /// The elements of the selection's ids, in selection order.
        /// </summary>
        public static List<Element> GetSelectionElements(UIDocument uidoc)
        {
            return uidoc.Selection.GetElementIds().Select(id => uidoc.Document.GetElement(id)).ToList();
        }
    }
}
