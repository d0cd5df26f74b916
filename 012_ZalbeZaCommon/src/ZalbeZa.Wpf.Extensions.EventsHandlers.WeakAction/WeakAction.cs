namespace ZalbeZa.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// An action on a parameter that does not keep its target alive.
    /// </summary>
    public class WeakAction<T>
    {
    }
}
