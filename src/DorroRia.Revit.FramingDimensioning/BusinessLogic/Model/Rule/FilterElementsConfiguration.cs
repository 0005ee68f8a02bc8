namespace DorroRia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

/// <summary>
/// The element filter settings of a dimensioning rule.
/// </summary>
public class FilterElementsConfiguration
{
    public PointFaceOrHostBasedFilter FaceOrHostBasedFilter { get; set; }
}
