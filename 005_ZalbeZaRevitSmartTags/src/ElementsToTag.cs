/*
 * Bundles a view, elements or linked elements, and a tagging configuration into one settable
 * holder.
 */
using System.Collections.Generic;
using ZalbeZa.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using ZalbeZa.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using Autodesk.Revit.DB;

namespace ZalbeZa.Revit.SmartTags;

internal class ElementsToTag
{
    public View View { get; set; }

    /// <summary>
    /// Null until a caller assigns a list.
    /// </summary>
    public List<ElementOrLinkedElement> ElementsComb { get; set; }

    public TaggingConfiguration TagConfig { get; set; }
}
