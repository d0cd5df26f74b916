using System.ComponentModel;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

/// <summary>
/// One entry of a priority list: the item, whether it is on, and whether the list has it
/// selected.
/// </summary>
public class PriorityItemOnOff<T> : INotifyPropertyChanged
{
    private bool _isOn;
    private bool _isSelected;

    public PriorityItemOnOff(T item)
    {
        Item = item;
    }

    public T Item { get; }

    public bool IsOn
    {
        get => _isOn;
        set
        {
            _isOn = value;
            OnPropertyChanged(nameof(IsOn));
        }
    }

    public bool IsSelected
    {
        get => _isSelected;
        set
        {
            _isSelected = value;
            OnPropertyChanged(nameof(IsSelected));
        }
    }

    public event PropertyChangedEventHandler? PropertyChanged;
    protected void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
