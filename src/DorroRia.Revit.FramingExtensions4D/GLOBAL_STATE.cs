using Autodesk.Revit.DB.Structure;
using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses;
using DorroRia.Revit.FramingExtensions4D.Classes.Utils;

namespace DorroRia.Revit.FramingExtensions4D;

/// <summary>
/// The session's state: the frame host and the material of the tool that is running.
/// </summary>
public static class GLOBAL_STATE
{
    /// <summary>
    /// Host of the frame being configured; WallFrame (0) unless a floor or roof tool sets it.
    /// </summary>
    public static FrameHostType FRAME_HOST_TYPE = FrameHostType.WallFrame;

    /// <summary>
    /// Structural material of the active tool (steel, concrete or wood).
    /// </summary>
    public static StructuralMaterialType TOOL_MATERIAL = StructuralMaterialType.Wood;

    public static bool IsSteelTool() => TOOL_MATERIAL == StructuralMaterialType.Steel;

    public static bool IsConcreteTool() => TOOL_MATERIAL == StructuralMaterialType.Concrete;

    public static bool IsRoof() => FRAME_HOST_TYPE == FrameHostType.RoofFrame;

    /// <summary>
    /// Localized name of the current host: "Wall", "Floor" or "Roof".
    /// </summary>
    public static string GetFrameHostString()
    {
        switch (FRAME_HOST_TYPE)
        {
            case FrameHostType.FloorFrame:
                return FramingLocalizationUtils.GetString("globalCaptionFloor", "Floor");
            case FrameHostType.RoofFrame:
                return FramingLocalizationUtils.GetString("globalCaptionRoof", "Roof");
            default:
                return FramingLocalizationUtils.GetString("globalCaptionWall", "Wall");
        }
    }
}
