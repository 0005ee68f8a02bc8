namespace DorroRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Sheathing settings handed to the part configuration tabs' RefreshTabImages, none of which
    /// reads them yet.
    /// </summary>
    public class SheathingConfigurationVM
    {
    }
}
