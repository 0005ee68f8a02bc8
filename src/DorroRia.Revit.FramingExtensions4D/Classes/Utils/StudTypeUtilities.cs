using Autodesk.Revit.DB.Structure;
using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses;
using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

namespace DorroRia.Revit.FramingExtensions4D.Classes.Utils
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// Localized name of the stud type, under the code "enumStudType&lt;Member&gt;"; empty when
        /// the code has no string. The same name serves every configuration, material and tab.
        /// </summary>
        public static string GetEnumName(StudType studType, ConfigurationType configurationType, StructuralMaterialType materialType, string tabTag) =>
            FramingLocalizationUtils.GetString("enumStudType" + studType, "");
    }
}
