namespace DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// Caption of an option group on a tab page, declared in the page's XAML and passed as the
    /// parameter of the tab's hover commands. Its image fields name the picture variants shown
    /// while the pointer is over the group.
    /// </summary>
    public class UiGroupCaption
    {
        /// <summary>
        /// Suffix of the 2D picture, as in "&lt;name&gt;_2D_&lt;DisplayImage&gt;.png".
        /// </summary>
        public string DisplayImage { get; set; }

        /// <summary>
        /// Suffix of the 3D picture, as in "&lt;name&gt;_3D_&lt;DisplayImageSecondary&gt;.png".
        /// </summary>
        public string DisplayImageSecondary { get; set; }
    }
}
