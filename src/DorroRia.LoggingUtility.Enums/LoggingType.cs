/*
 * Logging severity levels numbered zero to four, each carrying display text in a Description
 * attribute.
 */
using System.ComponentModel;

namespace DorroRia.LoggingUtility.Enums
{
    public enum LoggingType
    {
        /// <summary>
        /// Zero is the enum's default, so unset LoggingType values read as Empty.
        /// </summary>
        [Description("EMPTY")]
        Empty = 0,

        [Description("DEBUG")]
        Debug = 1,

        [Description("ERROR")]
        Error = 2,

        [Description("SOFT ERROR")]
        SoftError = 3,

        [Description("HARD ERROR")]
        HardError = 4,
    }
}
