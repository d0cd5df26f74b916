using System.Diagnostics;

namespace Ac.Mui
{
    /// <summary>
    /// Progress shown while a command works.
    /// </summary>
    public static class MuiProgress
    {
        /// <summary>
        /// Writes the status text to the trace.
        /// </summary>
        public static void Status(string text)
        {
            Trace.WriteLine(text);
        }
    }
}
