using DorroRia.CommonControls.UI;

namespace DorroRia.Revit.FramingExtensions4D;

/// <summary>
/// The user's settings for the session.
/// </summary>
public static class GLOBAL_SETTINGS
{
    /// <summary>
    /// Shows every node of the configuration tree, whatever the host and tool hide.
    /// </summary>
    public static bool OPEN_ALL_TREE = false;

    /// <summary>
    /// Proficiency level chosen for smart dimensions; Basic hides the advanced options.
    /// </summary>
    public static UserProficiencyLevel UserProficiencySmartDimensions = UserProficiencyLevel.Basic;
}
