using DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using DorroRia.Wpf.Extensions.ObservableCollections;

namespace DorroRia.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A tab of the settings tree: its caption, icon and visibility, and the providers it shows.
    /// </summary>
    public class NameIRuleParameterProviderExtended
    {
        public string TAG { get; set; }
        public string Name { get; set; }
        public string ImageResourceName { get; set; }
        public bool IsVisible { get; set; } = true;
        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; }
    }
}
