/*
 * Loads the XAML resource dictionaries for the configuration tabs and merges them into a
 * TreeConfigMainWindow, so the window can resolve its templates. The tabs covered are the combo
 * box and header helpers, smart assemblies, part configuration, custom joins, hip/valley,
 * dimensioning, CNC marking and mark numbering. SetTemplateDictionaries adds this general set.
 * Truss member numbering templates reach a window only through
 * SetTrussNumberingTemplateDictionaries. Each call creates new dictionaries and appends them, so
 * calling a method twice on one window merges the same templates again.
 */
using System;
using System.Windows;
using DorroRia.CommonControls.UI.TreeConfiguration;

namespace DorroRia.Revit.FramingExtensions4D;

/// <summary>
/// Helper class for configuring the main window templates in the Frame FramingExtensions4D Configuration.
/// </summary>
public static class TreeConfigWindowHelper
{
    public static void SetTemplateDictionaries(TreeConfigMainWindow window)
    {
        // Setting Source loads the dictionary from the assembly at once. A wrong pack path or a
        // XAML error therefore throws here, before any dictionary has been merged into the window.
        var dictionaryHelperCombobox = new ResourceDictionary()
            {Source = new Uri("pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\ComboBox.xaml", UriKind.RelativeOrAbsolute)};
        var dictionaryHelperTab = new ResourceDictionary()
            { Source = new Uri("pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute) };


        var dictionarySmartAssemblies = new ResourceDictionary {Source = new Uri("pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\Templates.xaml", UriKind.RelativeOrAbsolute) };
        var dictionarySmartAssembliesConfig = new ResourceDictionary { Source = new Uri("pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute) };

        // ReSharper disable once StringLiteralTypo
        var dictionarySmartSubSystems = new ResourceDictionary { Source = new Uri("pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\View\\TabTemplates.xaml", UriKind.RelativeOrAbsolute) };
        
        var dictionaryCustomFramingJoins = new ResourceDictionary { Source = new Uri("pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Classes\\Joins\\CustomFramingJoins\\ViewModel\\CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
        var dictionaryHipValleyConfigVm = new ResourceDictionary { Source = new Uri("pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Classes\\Roof\\HipValley\\HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
        var dictionaryDimensioning = new ResourceDictionary { Source = new Uri("pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Forms\\FramingDimensioning\\UI\\Resources\\TemplateResources\\TabTemplates.xaml", UriKind.RelativeOrAbsolute) };
        var dictionaryCNC= new ResourceDictionary { Source = new Uri("pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Classes\\CNC\\MarkingConfig\\Templates.xaml", UriKind.RelativeOrAbsolute) };
            
        var dictionaryMarkNumbering= new ResourceDictionary { Source = new Uri("pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\Classes\\Mark\\NumberingSetup\\View\\NumberingSetupTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
        var dictionaryTrussNumbering= new ResourceDictionary { Source = new Uri("pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            
        // In WPF, when merged dictionaries define the same key, the one added later wins. This
        // order therefore decides which template is used for a shared key: the two helper
        // dictionaries go first, so any later tab dictionary overrides them.
        window.Resources.MergedDictionaries.Add(dictionaryHelperCombobox);
        window.Resources.MergedDictionaries.Add(dictionaryHelperTab);

        window.Resources.MergedDictionaries.Add(dictionarySmartAssemblies);
        window.Resources.MergedDictionaries.Add(dictionarySmartAssembliesConfig);

        window.Resources.MergedDictionaries.Add(dictionarySmartSubSystems);
        window.Resources.MergedDictionaries.Add(dictionaryCustomFramingJoins);
        window.Resources.MergedDictionaries.Add(dictionaryHipValleyConfigVm);
        window.Resources.MergedDictionaries.Add(dictionaryDimensioning);
        window.Resources.MergedDictionaries.Add(dictionaryCNC);
        window.Resources.MergedDictionaries.Add(dictionaryMarkNumbering);
    }

    /// <summary>
    /// Adds only the truss member mark tab templates, on top of whatever the window already has
    /// merged.
    /// </summary>
    public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
    {
        var dictionaryTrussNumbering= new ResourceDictionary { Source = new Uri("pack://application:,,,/DorroRia.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
        // This dictionary is appended last, so it takes precedence for any key that an earlier
        // merged dictionary also defines.
        window.Resources.MergedDictionaries.Add(dictionaryTrussNumbering);
    }
}
