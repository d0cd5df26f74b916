namespace ZalbeZa.Revit.FramingExtensions4D.WorkshopDrawings.Assembly.Log
{
    /// <summary>
    /// The kind of an entry in the assembly error report.
    /// </summary>
    public enum ReportItemType
    {
        error
    }
}
