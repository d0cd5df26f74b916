/*
 * Holds six bindable flags for underlining notes and joining dimension corners. Each setter stores
 * its value and then raises PropertyChanged with the property's name, whether or not the value
 * changed.
 */
using System.ComponentModel;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

/// <summary>
/// Which sides of a note are underlined, and whether dimension corners are joined.
/// </summary>
public class NotePositioningSettings : INotifyPropertyChanged
{
    /// <summary>
    /// All flags start false, so a new instance has no underlines and unjoined corners.
    /// </summary>
    private bool _putNoteUnderlines;
    private bool _noteUnderlineTop;
    private bool _noteUnderlineBottom;
    private bool _noteUnderlineLeft;
    private bool _noteUnderlineRight;
    private bool _joinDimensionCorners;

    /// <summary>
    /// Setting this leaves the four side flags as they are, and setting a side flag leaves this one
    /// as it is.
    /// </summary>
    public bool PutNoteUnderlines
    {
        get => _putNoteUnderlines;
        set
        {
            _putNoteUnderlines = value;
            OnPropertyChanged(nameof(PutNoteUnderlines));
        }
    }

    public bool NoteUnderlineTop
    {
        get => _noteUnderlineTop;
        set
        {
            _noteUnderlineTop = value;
            OnPropertyChanged(nameof(NoteUnderlineTop));
        }
    }

    public bool NoteUnderlineBottom
    {
        get => _noteUnderlineBottom;
        set
        {
            _noteUnderlineBottom = value;
            OnPropertyChanged(nameof(NoteUnderlineBottom));
        }
    }

    public bool NoteUnderlineLeft
    {
        get => _noteUnderlineLeft;
        set
        {
            _noteUnderlineLeft = value;
            OnPropertyChanged(nameof(NoteUnderlineLeft));
        }
    }

    public bool NoteUnderlineRight
    {
        get => _noteUnderlineRight;
        set
        {
            _noteUnderlineRight = value;
            OnPropertyChanged(nameof(NoteUnderlineRight));
        }
    }

    public bool JoinDimensionCorners
    {
        get => _joinDimensionCorners;
        set
        {
            _joinDimensionCorners = value;
            OnPropertyChanged(nameof(JoinDimensionCorners));
        }
    }

    public event PropertyChangedEventHandler? PropertyChanged;
    /// <summary>
    /// Each setter passes nameof of its own property, so a renamed property keeps raising its
    /// matching name.
    /// </summary>
    protected void OnPropertyChanged(string name)
    {
        // The null-conditional invoke skips raising when no binding has subscribed.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
