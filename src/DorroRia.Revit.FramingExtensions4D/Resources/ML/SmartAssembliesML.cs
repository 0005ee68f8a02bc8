using DorroRia.Revit.FramingExtensions4D.Classes.Utils;

namespace DorroRia.Revit.FramingExtensions4D.Resources.ML
{
    public static class SmartAssembliesML
    {
        /// <summary>
        /// The string of a smart assemblies code, or the code itself when there is none.
        /// </summary>
        public static string GetString(string code) => FramingLocalizationUtils.GetString(code, code);
    }
}
