/*
 * Holds one bindable flag and raises PropertyChanged on every set, even when the value stays the
 * same.
 */
using System.ComponentModel;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

/// <summary>
/// Whether the main element's dimensions are split where they are equal.
/// </summary>
public class MainElementSplitOnEquality : INotifyPropertyChanged
{
    private bool _splitDimensionsOnEquality;

    public bool SplitDimensionsOnEquality
    {
        get => _splitDimensionsOnEquality;
        set
        {
            _splitDimensionsOnEquality = value;
            OnPropertyChanged(nameof(SplitDimensionsOnEquality));
        }
    }

    /// <summary>
    /// Bindings subscribe here to learn that SplitDimensionsOnEquality changed.
    /// </summary>
    public event PropertyChangedEventHandler? PropertyChanged;
    protected void OnPropertyChanged(string name)
    {
        // The null-conditional invoke skips raising when nothing is subscribed.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
