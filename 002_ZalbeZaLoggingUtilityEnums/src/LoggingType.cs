/*
 * Lists log entry kinds, each with a Description text such as "SOFT ERROR".
 */
using ZalbeZa.Utilities.CorrectEnumHelper;
using System.ComponentModel;

namespace ZalbeZa.LoggingUtility.Enums
{
    public enum LoggingType
    {
        /// <summary>
        /// Empty is 0, the default of an unset LoggingType.
        /// </summary>
        [Description("EMPTY")]
        Empty,
        [Description("DEBUG")]
        Debug,
        [Description("ERROR")]
        Error,
        [Description("SOFT ERROR")]
        SoftError,
        [Description("HARD ERROR")]
        HardError
    }
}
