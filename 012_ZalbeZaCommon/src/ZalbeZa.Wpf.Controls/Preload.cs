namespace ZalbeZa.Wpf.Controls
{
    /// <summary>
    /// Created at start so that the WPF controls library loads.
    /// </summary>
    public class Preload
    {
    }
}
