namespace ZalbeZa.Wpf.Common
{
    /// <summary>
    /// Created at start so that the common WPF library loads.
    /// </summary>
    public class Preload
    {
    }
}
