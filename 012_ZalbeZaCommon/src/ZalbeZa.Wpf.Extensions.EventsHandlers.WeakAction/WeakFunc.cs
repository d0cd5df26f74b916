namespace ZalbeZa.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// A function that does not keep its target alive.
    /// </summary>
    public class WeakFunc<T>
    {
    }
}
