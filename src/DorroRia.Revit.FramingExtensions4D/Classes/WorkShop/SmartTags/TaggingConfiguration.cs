namespace DorroRia.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags
{
    /// <summary>
    /// Configuration that determines how and where elements are tagged.
    /// </summary>
    public class TaggingConfiguration
    {
    }
}
