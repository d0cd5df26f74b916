namespace ZalbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// A group's caption on a part-configuration page, with the picture suffixes (plan and 3D)
    /// shown while the pointer is over the group.
    /// </summary>
    public class UiGroupCaption
    {
        public string DisplayImage { get; set; }
        public string DisplayImageSecondary { get; set; }
    }
}
