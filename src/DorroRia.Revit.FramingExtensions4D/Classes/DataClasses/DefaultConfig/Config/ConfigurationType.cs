using System.ComponentModel;

namespace DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config
{
    /// <summary>
    /// Kind of frame a configuration builds. Wood is the default member.
    /// </summary>
    public enum ConfigurationType
    {
        Wood = 0,
        WoodLog,
        Siding,
        VerticalSiding,
        Batting,
        [Description("<None>")]
        NONE,
    }
}
