namespace DorroRia.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;

/// <summary>
/// Where the dimensioned elements stand as seen in the view.
/// </summary>
public enum DimensionElementsInViewPosition
{
    Front,
    Back,
    Side,
}
