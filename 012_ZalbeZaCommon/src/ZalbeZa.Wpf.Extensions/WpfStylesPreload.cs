namespace ZalbeZa.Wpf.Extensions
{
    /// <summary>
    /// Created at start so that the WPF extensions library loads.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
