namespace ZalbeZa.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A setting stored on an element under its key.
    /// </summary>
    public class KeyValue
    {
    }
}
