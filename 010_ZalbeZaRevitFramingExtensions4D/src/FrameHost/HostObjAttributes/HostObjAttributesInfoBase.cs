namespace ZalbeZa.Revit.FramingExtensions4D.FrameHost.HostObjAttributes
{
    /// <summary>
    /// Saved information about a host type (wall, floor or roof type).
    /// </summary>
    public class HostObjAttributesInfoBase
    {
        public HostObjAttributesInfoBase()
        {
        }

        public HostObjAttributesInfoBase(Autodesk.Revit.DB.HostObjAttributes frameHostType)
        {
        }
    }
}
