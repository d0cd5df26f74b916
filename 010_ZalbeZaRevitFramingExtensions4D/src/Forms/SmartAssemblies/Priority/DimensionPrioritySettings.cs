using System;
using System.Collections.Generic;
using System.Linq;
using ZalbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

/// <summary>
/// The order in which kinds of elements are dimensioned, and where notes go.
/// </summary>
public class DimensionPrioritySettings
{
    /// <summary>
    /// One entry per dimensionable item type, in the enum's order.
    /// </summary>
    public List<PriorityItemOnOff<DimensionableItemType>> Priority { get; set; } =
        Enum.GetValues(typeof(DimensionableItemType)).Cast<DimensionableItemType>()
            .Select(type => new PriorityItemOnOff<DimensionableItemType>(type)).ToList();

    public NotePositioningSettings NotePositioningSettings { get; set; } = new NotePositioningSettings();
}
