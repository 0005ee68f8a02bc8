/*
 * Keeps process-wide settings as named values in the current AppDomain's data slots through
 * SetValue and GetValue, which swallow errors and fall back to a default when a key is unset. Each
 * typed Get/Set pair wraps one fixed key, so a getter sees whatever the matching setter or
 * InitAppDomain last stored. Other classes, such as ApplicationData, read the same keys to build
 * folder names. IsWoodFramingClt and IsSmartDocumentation derive modes by comparing the stored
 * sub-product value with fixed strings.
 */
using System;
using System.Windows;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using DorroRia.Utilities.WebUtils;
using DorroRia.ProgressBar;

namespace DorroRia.Utilities.AppDomainUtils
{
    public class ConfigAppDomain
    {
        /// <summary>
        /// Key names for the language, panel-name and vendor values; the matching getters and
        /// SetDesiredLanguage read these fields at call time.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

        /// <summary>
        /// Reads the LibraryPathFull key, which is separate from the LibraryPath key written by
        /// SetComponentLibaryPath.
        /// </summary>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            return GetValue("PelreLiaRevitBidExtentionsG78.LibraryPathFull", "");
        }
        /// <summary>
        /// Określa ścieżkę do biblioteki komponentów
        /// </summary>
        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsG78.LibraryPath", path);
            }
            catch { }
        }
        /// <summary>
        /// Pobiera ścieżkę do biblioteki
        /// </summary>
        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsG78.LibraryPath", "");
        }
        /// <summary>
        /// Określa ścieżkę do biblioteki komponentów
        /// </summary>
        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("DorroRia.Domain.LibraryPath", path);
            }
            catch { }
        }

        /// <summary>
        /// Pobiera ścieżkę do biblioteki
        /// </summary>
        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("DorroRia.Domain.LibraryPath", "");
            }
            catch { }
            return "";
        }

        /// <summary>
        /// Pobiera ścieżkę do folderu danych aplikacji
        /// </summary>
        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "");
            }
            catch { }
            return "";
        }

        /// <summary>
        /// Stores value under code for the current AppDomain. A later call with the same code
        /// replaces it, and any exception is ignored.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch { }
        }
        /// <summary>
        /// Returns the stored object's ToString, so a non-string value stored under the key is
        /// converted. An unset key, a null value or any exception gives defaulValue.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                object result = AppDomain.CurrentDomain.GetData(code);
                if (result != null)
                    return result.ToString();
                else
                    return defaulValue;

            }
            catch { }
            return defaulValue;
        }

        /// <summary>
        /// True when either the main or the CLT sub-product key equals DOCUMENTATION exactly.
        /// String == is case-sensitive, so 'documentation' does not match.
        /// </summary>
        public static bool IsSmartDocumentation()
        {
            if (GetValue("ApplicationData_SubProductG78", "") == "DOCUMENTATION")
                return true;

            if (GetValue("ApplicationData_SubProductG78CLT", "") == "DOCUMENTATION")
                return true;

            return false;
        }

        /// <summary>
        /// Both checks read the same key, so this is true for CLT or OAK only.
        /// </summary>
        public static bool IsWoodFramingClt()
        {
            if (GetValue("ApplicationData_SubProductG78", "") == "CLT")
                return true;

            if (GetValue("ApplicationData_SubProductG78", "") == "OAK")
                return true;

            return false;
        }

        /// <summary>
        /// ApplicationData.GetFileName uses this to switch to the static sub-product folder.
        /// </summary>
        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            if (IsWoodFramingClt())
                return true;

            if (IsSmartDocumentation())
                return true;

            return false;
        }

        /// <summary>
        /// Initializes application domain with parameters fow helpfiles and versioning
        /// </summary>
        /// <param name="LocalizationLanguage">Localization language short name for localized help</param>
        /// <param name="ApplicationData_ProductG78">Company name for IsolatedStorage</param>
        /// <param name="ApplicationData_SubProductG78">Product name for IsolatedStorage</param>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductG78, string ApplicationData_SubProductG78, string HelpURL)
        {
            // Stores the language, the help URL and the product and sub-product names that
            // ApplicationData reads, then hides the progress cancel button and clears the active
            // function. SetValue swallows its own errors, so only a throw from
            // Progress.HideCancelButton reaches this catch, and in that case ActiveFunction is not
            // cleared.
            try
            {
                SetValue("PelreLiaRevitBidExtentionsG78.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsG78.HelpURL", HelpURL);
                SetValue("ApplicationData_ProductG78", ApplicationData_ProductG78);
                SetValue("ApplicationData_SubProductG78", ApplicationData_SubProductG78);

                Progress.HideCancelButton();
                SetValue("PelreLiaRevitBidExtentionsG78.ActiveFunction", "");
            }
            catch (Exception)
            {
            }
        }

        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductG78, string ApplicationData_SubProductG78, string HelpURL, string ComponentDisplayName)
        {
            // The display name is set even if the base call hit an error, because that call
            // swallows its exceptions.
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductG78, ApplicationData_SubProductG78, HelpURL);
            SetComponentDisplayName(ComponentDisplayName);
        }

        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            SetValue("PelreLiaRevitBidExtentionsG78.ComponentDisplayName", ComponentDisplayName);
        }

        public static void SetComponentName(string componentName)
        {
            SetValue("PelreLiaRevitBidExtentionsG78.ComponentName", componentName);
        }

        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsG78.ComponentDisplayName", "");
        }

        public static void SetActiveFunction(string value)
        {
            SetValue("PelreLiaRevitBidExtentionsG78.ActiveFunction", value);

        }

        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsG78.ActiveFunction", "");
        }

        /// <summary>
        /// Falls back to a fixed component name when none has been set.
        /// </summary>
        public static string GetComponentName()
        {
            return GetValue("PelreLiaRevitBidExtentionsG78.ComponentName", "tools4revit");
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            SetValue("PelreLiaRevitBidExtentionsG78.DisplayVersion", displayVersion);
        }
        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsG78.DisplayVersion", "");
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            SetValue("PelreLiaRevitBidExtentionsG78.ProgramDataForlder", programDataForlder);
        }
        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsG78.ProgramDataForlder", "");
        }

        /// <summary>
        /// Opens the configured help URL through HttpLinkLauncher; any failure is ignored.
        /// </summary>
        public static void ShowHelp()
        {
            try
            {
                var url = GetHelpUrl();
                if (url != null)
                    HttpLinkLauncher.OpenLink(url);
            }
            catch (Exception)
            {
            }
        }

        public static string GetHelpUrl(string defaultValue = "")
        {
            return GetValue("PelreLiaRevitBidExtentionsG78.HelpURL", defaultValue);
        }

        /// <summary>
        /// Określa systemową jednostkę dla biblioteki komponentów, czyt ytór bibloteke czytac cm czy mm
        /// </summary>
        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch { }
        }
        /// <summary>
        /// Pobiera systemową jednostkę dla biblioteki komponentów, czyt ytór bibloteke czytac cm czy mm
        /// </summary>
        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch { }
            return "";
        }

        /// <summary>
        /// Finds the component parameter whose Key is AppGuid, then reads the AppDomain key made of
        /// its value plus HelpUrl, so a value X reads the key XHelpUrl. A missing parameter, a
        /// blank value, a blank URL or any exception all give an empty string.
        /// </summary>
        public static string GetHelpAdress(Ac.Products.Component component)
        {
            try
            { 
                var kodParametr = component.Parameters.Find(x => x.Key == "AppGuid");

                if (kodParametr != null)
                {
                    if (!string.IsNullOrWhiteSpace(kodParametr.Value))
                    { 
                        var adres = ConfigAppDomain.GetValue(kodParametr.Value + "HelpUrl", "");
                        if(!string.IsNullOrWhiteSpace(adres))
                        {
                            return adres;
                        }
                    }
                }

                return string.Empty;
            }
            catch
            {
            }

            return string.Empty;
        }

        /// <summary>
        /// Określa lokalizację ze SmartDoca
        /// </summary>
        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            // Null, empty or whitespace input is stored as en, so this method never stores a blank
            // language.
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
                twoLetterIsoLanguage = "en";

            ConfigAppDomain.SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        /// <summary>
        /// Pobiera lokalizację ze SmartDoca do SmartDoca
        /// </summary>
        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            return ConfigAppDomain.GetValue(DesiredLanguageDomainKey, defaultValue);
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return ConfigAppDomain.GetValue(SmartDockVendorDomainKey, defaultValue);
        }

        /// <summary>
        /// The panel name falls back to a fixed label when the key is unset.
        /// </summary>
        public static string GetPanelNameBySmartDock()
        {
            return ConfigAppDomain.GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }
    }
}
