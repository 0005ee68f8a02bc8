/*
 * Renames a Revit view to a prefixed name and reads the name back to confirm the change. It can
 * optionally retry with numbered variants, and it logs an error and returns false when the final
 * name differs from the one requested.
 */
using Autodesk.Revit.DB;

using System.Data;

using DorroRia.ElementUtils;
using DorroRia.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using DorroRia.Revit.FramingExtensions4D.Resources.ML;
using DorroRia.WorkshopDrawings.Assembly.Log;

namespace DorroRia.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        /// <summary>
        /// Установка имени вида с проверкой (если при попытке установить вид выбрасывалось исключение)
        /// </summary>
        public bool SetViewName( View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true )
        {
            try
            {
                // A null view or a blank combined name skips all work, and the method returns
                // true.
                if ( view != null && !string.IsNullOrWhiteSpace( viewNamePrefix + name ) )
                {
                    if ( tryToSetOtherNameIfFailedToSetPassedOne )
                    {
                        string newName = name;

                        string baseName = newName;

                        // Trailing digits are stripped to form the stem for numbered variants,
                        // keeping at least one character; for example, "Plan 12" becomes "Plan ".
                        while ( baseName.Length > 1 && char.IsDigit( baseName[baseName.Length - 1] ) )
                            baseName = baseName.Substring( 0, baseName.Length - 1 );

                        // Makes up to 50 tries: the given name first, then the stem plus 1, 2 and
                        // so on, so "Plan 12" is followed by "Plan 1".
                        for ( int i = 1; i <= 50; i++ )
                        {
                            try
                            {
                                view.SetViewName( viewNamePrefix + newName );
                                // Success is confirmed by reading the name back rather than
                                // relying on the call not throwing.
                                if ( view.GetViewName() == viewNamePrefix + newName )
                                    break;

                                if ( baseName[baseName.Length - 1] != ' ' )
                                    baseName += " ";

                                newName = baseName + i.ToString();
                            }
                            catch
                            {
                                // A rename that throws produces the same next candidate as one
                                // that silently leaves a different name.
                                newName = ( baseName[baseName.Length - 1] != ' ' ? baseName + " " : baseName ) + i.ToString();
                            }
                        }
                    }
                    else
                        try { view.SetViewName( viewNamePrefix + name ); } catch { }

                    // The check is against the originally requested name, so a numbered variant
                    // set by the loop also returns false and is logged.
                    if ( view.GetViewName() != viewNamePrefix + name )
                    {
                        if ( addErrorsToLog )
                            AssemblyErrorLoger.Log( ReportItemType.Error, view, string.Format( SmartAssembliesML.GetString( SmartAssemblies.warnSettingAssemblyViewNameFailed ), viewNamePrefix + name ) );

                        return false;
                    }
                }
            }
            catch { }

            return true;
        }

    }
}
