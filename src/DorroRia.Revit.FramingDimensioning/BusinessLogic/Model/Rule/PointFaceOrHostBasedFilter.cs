namespace DorroRia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

/// <summary>
/// Which point-based elements a rule takes: all of them, only face-based ones or only hosted ones.
/// </summary>
public enum PointFaceOrHostBasedFilter
{
    None,
    OnlyFaceBased,
    OnlyHosted,
}
