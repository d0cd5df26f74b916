/*
 * One row of dimension settings for a view position: whether to create dimensions there and
 * whether to join them between positions. Only CreateDimensions raises PropertyChanged, so
 * Position and JoinDimensionsBetweenPositions change without notifying bindings. Name is computed
 * from Position for display and is not serialized.
 */
using ZalbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using Ac.Mui;
using ZalbeZa.Revit.FramingExtensions4D.Annotations;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
{
    /// <summary>
    /// A public field, so it is serialized; it is also what Name is computed from.
    /// </summary>
    public DimensionElementsInViewPosition Position;
    private bool _createDimensions;
    public bool CreateDimensions
    {
        get => _createDimensions;
        set
        {
            _createDimensions = value;
            OnPropertyChanged();
        }
    }
    public bool JoinDimensionsBetweenPositions { get; set; }
    [XmlIgnore]
    public string Name
    {
        // Front, Back and Side map to localized labels; any other value shows its enum name.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => Position switch
        {
            DimensionElementsInViewPosition.Front => Localization.GetString("labelFrontElementsInView"),
            DimensionElementsInViewPosition.Back => Localization.GetString("labelBackElementsInView"),
            DimensionElementsInViewPosition.Side => Localization.GetString("labelSideElementsInView"),
            _ => Position.ToString(),
        };
    }
    public DimensionSideAndJoinBetweenItem() { }

    public event PropertyChangedEventHandler? PropertyChanged;
    [NotifyPropertyChangedInvocator]
    protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
