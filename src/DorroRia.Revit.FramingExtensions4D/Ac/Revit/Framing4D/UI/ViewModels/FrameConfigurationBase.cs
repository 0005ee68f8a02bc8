using System.Xml.Serialization;
using DorroRia.ElementUtils.ElementTypeUtils;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace Ac.Revit.Framing4D.UI.ViewModels;

/// <summary>
/// Common data for one configuration entry in the tree: name, identifier, type and structural
/// material.
/// </summary>
public class FrameConfigurationBase
{
    private string? _name;
    private string? _displayName;
    private string? _guid;
    private DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType _ct;

    public DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType Ct
    {
        get { return _ct; }
        set { _ct = value; }
    }

    public string? Name
    {
        get { return _name; }
        set { _name = value; }
    }

    /// <summary>
    /// Helps to display more than one name in the same configuration tree. The GUID makes it possible to shown
    /// the same configuration multiple times within the configuration tree. In UI multiple configuration can be created
    /// with the same name.
    /// </summary>
    [XmlIgnore]
    public string? DisplayName
    {
        get
        {
            // A null, empty or whitespace display name falls back to Name, so entries without
            // their own label show their plain name.
            if (string.IsNullOrWhiteSpace(_displayName))
            {
                return Name;
            }
            else
            {
                return _displayName;
            }
        }
        set { _displayName = value; }
    }

    /// <summary>
    /// Is used by the tree as an identificator for configurations. Is persistant over database connection refreches.
    /// </summary>
    public string? Guid
    {
        get { return _guid; }
        set { _guid = value; }
    }

    public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

    public FrameConfigurationBase()
    {
    }

    /// <param name="name"></param>
    /// <param name="guid"></param>
    /// <param name="configurationType"></param>
    /// <param name="structuralMaterialType"></param>
    /// <param name="displayName"></param>
    public FrameConfigurationBase(string name, string guid, DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType configurationType, int structuralMaterialType, string? displayName = null)
    {
        _name = name;
        _guid = guid;
        Ct = configurationType;
        try
        {
            // Casting an int to an enum never throws, so an undefined number is kept as it is and
            // the catch never runs.
            StrMaterialType = (StructuralMaterialType)structuralMaterialType;
        }
        catch
        {
        }

        _displayName = displayName;
    }

    /// <summary>
    /// Placeholder entry with identifier "-1", type NONE and material value 0, labelled with the
    /// NONE description.
    /// </summary>
    public static FrameConfigurationBase GetNone()
    {
        return new FrameConfigurationBase(
            GetNoneString(),
            "-1",
            DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.NONE,
            0);
    }

    public static string GetNoneString()
    {
        return DorroRia.Revit.FramingExtensions4D.Classes.Utils.EnumHellper.GetDescription(DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.NONE);
    }
}
