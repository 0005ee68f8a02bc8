using System.IO;
using DorroRia.Utilities.AppDomainUtils;

namespace DorroRia.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// The file name for the session's language: English keeps the name, another language
        /// gets its code before the extension ("Tab_2D.png" in German is "Tab_2D_de.png").
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            string language = ConfigAppDomain.GetDesiredLanguage();
            if (string.IsNullOrWhiteSpace(language) || language == "en")
            {
                return fileName;
            }
            return Path.GetFileNameWithoutExtension(fileName) + "_" + language + Path.GetExtension(fileName);
        }
    }
}
