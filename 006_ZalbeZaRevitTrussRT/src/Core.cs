/*
 * Picks the first selected family instance whose family name passes the left-part check against
 * FAMILY_GRID_LEFTPART and hands it to the Modify3DGrid overload that takes an instance.
 */
using Autodesk.Revit.DB;

namespace ZalbeZa.Revit.TrussRT
{
    public partial class Core
    {
        private void Modify3DGrid(bool auto, string trussmode)
        {
            FamilyInstance grid = null;
            Ac.Mui.MuiProgress.Status("Reading model...");
            var els = ZalbeZa.ElementUtils.SelectionUtils.GetSelectionElements(uiApp.ActiveUIDocument);
            foreach (Element e in els)
            {
                if (e is FamilyInstance fi)
                {
                    if (ZalbeZa.Utilities.StringUtils.CompareByLeft(fi.Symbol.Family.Name, FAMILY_GRID_LEFTPART))
                    {
                        grid = fi;
                        // Later matches in the selection are ignored.
                        break;
                    }
                }
            }
            // If nothing matched, grid is still null when passed on.
            Modify3DGrid(grid, auto, trussmode);
        }
    }
}
