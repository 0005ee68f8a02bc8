namespace DorroRia.Wpf.Extensions.TreePropertyGrid
{
    /// <summary>
    /// What one node of a settings tree shows: caption, icon, preview image key and visibility.
    /// </summary>
    public class TreeNodeInfoVM
    {
        public string DisplayName { get; set; }
        public string ResourceImage { get; set; }
        public string TAG { get; set; }
        public string PreviewResourceImage { get; set; }
        public bool IsVisible { get; set; } = true;

        public TreeNodeInfoVM(string displayName, string resourceImage, string tag, string previewResourceImage)
        {
            DisplayName = displayName;
            ResourceImage = resourceImage;
            TAG = tag;
            PreviewResourceImage = previewResourceImage;
        }
    }
}
