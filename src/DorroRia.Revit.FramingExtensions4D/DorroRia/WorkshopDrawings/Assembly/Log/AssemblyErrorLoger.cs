using System.Collections.Generic;
using Autodesk.Revit.DB;
using DorroRia.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;

namespace DorroRia.WorkshopDrawings.Assembly.Log
{
    /// <summary>
    /// Collects the entries of the assembly error report.
    /// </summary>
    public static class AssemblyErrorLoger
    {
        /// <summary>
        /// The report's entries, in the order they were logged.
        /// </summary>
        public static List<(ReportItemType Type, Element Element, string Message)> Items { get; } = new List<(ReportItemType, Element, string)>();

        public static void Log(ReportItemType type, Element element, string message)
        {
            Items.Add((type, element, message));
        }
    }
}
