using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace ZalbeZa.Revit.TrussRT
{
    /// <summary>
    /// The add-in's command: sets the truss mode of the selected 3D grid.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public partial class Core : IExternalCommand
    {
        private const string FAMILY_GRID_LEFTPART = "3D Grid";

        private UIApplication uiApp;

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            uiApp = commandData.Application;
            Modify3DGrid(false, "Roof");
            return Result.Succeeded;
        }

        /// <summary>
        /// Sets the grid's "Truss Mode". Without a grid the user is told, unless the call is
        /// automatic.
        /// </summary>
        private void Modify3DGrid(FamilyInstance grid, bool auto, string trussmode)
        {
            if (grid == null)
            {
                if (!auto)
                {
                    TaskDialog.Show("Modify 3D Grid", "No 3D grid is selected.");
                }
                return;
            }
            using (var transaction = new Transaction(grid.Document, "Modify 3D Grid"))
            {
                transaction.Start();
                grid.LookupParameter("Truss Mode").Set(trussmode);
                transaction.Commit();
            }
        }
    }
}
