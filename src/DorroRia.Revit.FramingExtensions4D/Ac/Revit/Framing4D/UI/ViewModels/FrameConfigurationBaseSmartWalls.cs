using System.Xml.Serialization;
using Autodesk.Revit.DB;

namespace Ac.Revit.Framing4D.UI.ViewModels;

/// <summary>
/// Configuration entry for smart walls that also carries the wall thickness.
/// </summary>
public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
{
    /// <summary>
    /// API Thickness in feet. Is set were the Thickness value is set.
    /// </summary>
    [XmlIgnore]
    public double ThicknessApi = -1;

    public FrameConfigurationBaseSmartWalls()
    {
    }

    /// <param name="name"></param>
    /// <param name="guid"></param>
    /// <param name="configurationType"></param>
    /// <param name="structuralMaterialType"></param>
    /// <param name="thicknessApi"></param>
    public FrameConfigurationBaseSmartWalls(string name, string guid, DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType configurationType,
        int structuralMaterialType, double thicknessApi) : base(name, guid, configurationType, structuralMaterialType)
    {
        ThicknessApi = thicknessApi;
    }
}
