namespace DorroRia.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Reads this assembly's ML strings.
    /// </summary>
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// The string for the code in the session's language, or defaultValue when there is none.
        /// </summary>
        public static string GetString(string code, string defaultValue) =>
            Ac.Mui.Localization.GetString(typeof(FramingLocalizationUtils).Assembly, code, defaultValue);
    }
}
