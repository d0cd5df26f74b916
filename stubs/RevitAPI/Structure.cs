// Stand-in for the host's Autodesk.Revit.DB.Structure: the structural material of a type.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined = 0,
        Steel = 1,
        Concrete = 2,
        Wood = 4
    }
}
