/*
 * Holds a Revit dimension and an independent tag as one pair; both stay reassignable after
 * construction.
 */
using Autodesk.Revit.DB;

namespace DorroRia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
public class DimensionAndTag(Dimension dimension, IndependentTag tag)
{
    public Dimension Dimension { get; set; } = dimension;
    public IndependentTag Tag { get; set; } = tag;
}
