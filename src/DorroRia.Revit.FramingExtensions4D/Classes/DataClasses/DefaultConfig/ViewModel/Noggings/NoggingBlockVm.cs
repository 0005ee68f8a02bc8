namespace DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// Settings of one nogging block; Index counts the blocks from 0.
    /// </summary>
    public class NoggingBlockVm : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public int Index { get; set; }

        /// <summary>
        /// Caption suffix of the block: a space and its number from 1 (" 1", " 2", ...).
        /// </summary>
        public string GetIndexString() => " " + (Index + 1);
    }
}
