using Autodesk.Revit.DB;

namespace ZalbeZa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Вспомогательный класс для двойного возврата (размер и марка).
    /// </summary>
    public class DimensionAndTag
    {
        /// <summary>
        /// Either member may be null; the constructor passes both values through unchecked, so
        /// callers must test each before use.
        /// </summary>
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }

        /// <summary>
        /// Both results are stored as given, with no validation.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            this.Tag = tag;
        }
    }
}
