/*
 * Holds which geometry positions (front, side, back) are switched on, raising PropertyChanged on
 * each change, and keeps front on whenever side or back is. SettingsChanged has a
 * PropertyChangedEventHandler signature, so it can be attached to this or another object's
 * PropertyChanged event. When attached to its own event, forcing Front raises the event again and
 * re-enters the handler; the guards then find nothing to change, which ends the loop.
 */
using System.ComponentModel;
using System.Xml.Serialization;

public class VisibilityVM : INotifyPropertyChanged
{
    /// <summary>
    /// The defaults are consistent with the rule: Side is on, so Front is on and read-only.
    /// </summary>
    private bool _back = false;
    private bool _front = true;
    private bool _side = true;
    private bool _isMainGeometryFrontReadOnly = true;

    public VisibilityVM() { }
    /// <summary>
    /// Copies only Front, Side and Back; IncludePrecastConcreateToConreate and the read-only flag
    /// keep their defaults.
    /// </summary>
    public VisibilityVM(VisibilityVM from)
    {
        Back = from.Back;
        Front = from.Front;
        Side = from.Side;
    }

    public bool Front
    {
        get => _front;
        set
        {
            _front = value;
            OnPropertyChanged(nameof(Front));
        }
    }

    public bool Side
    {
        get => _side;
        set
        {
            _side = value;
            OnPropertyChanged(nameof(Side));
        }
    }

    public bool Back
    {
        get => _back;
        set
        {
            _back = value;
            OnPropertyChanged(nameof(Back));
        }
    }
    /// <summary>
    /// Changes here raise no notification.
    /// </summary>
    public bool IncludePrecastConcreateToConreate { get; set; }

    public event PropertyChangedEventHandler? PropertyChanged;
    protected void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }

    [XmlIgnore]
    public bool IsMainGeometryFrontReadOnly
    {
        get => _isMainGeometryFrontReadOnly;
        set
        {
            _isMainGeometryFrontReadOnly = value;
            OnPropertyChanged(nameof(IsMainGeometryFrontReadOnly));
        }
    }

    /// <summary>
    /// Keeps Front on whenever Side or Back is shown. With neither, Front is made editable again.
    /// Otherwise IsMainGeometryFrontReadOnly becomes true and Front is forced true. The checks
    /// avoid raising notifications when nothing changes.
    /// </summary>
    public void SettingsChanged(object sender, PropertyChangedEventArgs e)
    {
        try
        {
            // Example: Side and Back both false unlocks Front and leaves its value as is; Back
            // turned true with Front false sets read-only, then sets Front to true.
            if (!Side && !Back)
            {
                if (IsMainGeometryFrontReadOnly)
                {
                    IsMainGeometryFrontReadOnly = false;
                }
            }
            else
            {
                if (!IsMainGeometryFrontReadOnly)
                {
                    IsMainGeometryFrontReadOnly = true;
                }
                if (!Front)
                {
                    Front = true;
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// MemberwiseClone also copies the PropertyChanged delegate, so the copy notifies the same
    /// subscribers as the original, unlike the copy constructor.
    /// </summary>
    public VisibilityVM GetCopy()
    {
        return (VisibilityVM)MemberwiseClone();
    }
}
