using Ac.Mui;


using System.Xml.Serialization;


namespace DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// Plain tab with only a caption and a tag. It has no hover pictures.
    /// </summary>
    public class TreeWindowTab : DorroRia.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderBase
    {
        /// <summary>
        /// Both values are stored as given, with no localization.
        /// </summary>
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
