namespace DorroRia.Revit.FramingExtensions4D.Forms.AssemblyErrorReport
{
    /// <summary>
    /// Severity of an entry in the assembly error report.
    /// </summary>
    public enum ReportItemType
    {
        Error,
        Warning,
    }
}
