namespace DorroRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Advanced CNC export settings handed to the CNC tabs' RefreshTabImages, none of which reads
    /// them yet.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
