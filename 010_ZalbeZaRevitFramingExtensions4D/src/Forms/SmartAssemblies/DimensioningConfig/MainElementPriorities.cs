using System;
using System.Linq;
using ZalbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using ZalbeZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using ZalbeZa.Wpf.Extensions.ObservableCollections;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

/// <summary>
/// Which positions of elements around the main element (front, side, back) are dimensioned, in
/// priority order.
/// </summary>
public class MainElementPriorities
{
    /// <summary>
    /// One entry per position, in the enum's order, all off.
    /// </summary>
    public MainElementPriorities()
    {
        foreach (DimensionElementsInViewPosition position in Enum.GetValues(typeof(DimensionElementsInViewPosition)))
        {
            Priorities.Add(new PriorityItemOnOff<DimensionElementsInViewPosition>(position));
        }
    }

    public ObservableCollectionEx<PriorityItemOnOff<DimensionElementsInViewPosition>> Priorities { get; set; } =
        new ObservableCollectionEx<PriorityItemOnOff<DimensionElementsInViewPosition>>();

    public bool Front() => IsOn(DimensionElementsInViewPosition.Front);

    public bool Side() => IsOn(DimensionElementsInViewPosition.Side);

    public bool Back() => IsOn(DimensionElementsInViewPosition.Back);

    private bool IsOn(DimensionElementsInViewPosition position) =>
        Priorities.Any(priority => priority.Item == position && priority.IsOn);
}
