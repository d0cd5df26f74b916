using System;
using System.Collections.ObjectModel;
using ZalbeZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace ZalbeZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
  /// <summary>
  /// Edits where dimensions are made: one entry per position of elements in a view.
  /// </summary>
  public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
  {
    public ObservableCollection<DimensionSideAndJoinBetweenItem> DimensionSides { get; } = new ObservableCollection<DimensionSideAndJoinBetweenItem>();

    /// <summary>
    /// Fills DimensionSides, one item per position.
    /// </summary>
    public void Load()
    {
      DimensionSides.Clear();
      foreach (DimensionElementsInViewPosition position in Enum.GetValues(typeof(DimensionElementsInViewPosition)))
      {
        DimensionSides.Add(new DimensionSideAndJoinBetweenItem { Position = position });
      }
    }
  }
}
