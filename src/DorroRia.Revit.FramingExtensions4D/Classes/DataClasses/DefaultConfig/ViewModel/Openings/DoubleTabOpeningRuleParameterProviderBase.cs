using DorroRia.Revit.FramingExtensions4D.Forms.RP;
using DorroRia.Wpf.Extensions.ObservableCollections;

namespace DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// Opening settings shown on two tabs. A parameter whose ValueObject is a collection of
    /// providers holds the nested settings of the second tab.
    /// </summary>
    public class DoubleTabOpeningRuleParameterProviderBase : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public ObservableCollectionEx<RuleParameterExtended> RuleParameters { get; set; } = new ObservableCollectionEx<RuleParameterExtended>();
    }
}
