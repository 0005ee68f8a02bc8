namespace DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// A group of rule parameters shown under one caption in a settings tab.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; set; }
        /// <summary>
        /// Caption used when the stud type gives no name.
        /// </summary>
        string GroupName { get; set; }
        StudType StudsType { get; set; }
        string DisplayName { get; set; }
    }
}
