namespace DorroRia.Revit.FramingExtensions4D.Resources.ML
{
    /// <summary>
    /// ML codes of the smart assemblies.
    /// </summary>
    public static class SmartAssemblies
    {
        public const string warnSettingAssemblyViewNameFailed = "warnSettingAssemblyViewNameFailed";
    }
}
