using System.Diagnostics;

namespace STUICore.Logging
{
    /// <summary>
    /// Writes the messages of the user interface to the trace listeners.
    /// </summary>
    public static class UILoger
    {
        /// <summary>
        /// Writes the message through System.Diagnostics.Trace, with its level as the category.
        /// </summary>
        /// <param name="message">Text to write.</param>
        /// <param name="level">Level of the message.</param>
        public static void Log(string message, LogLevelEnum level)
        {
            Trace.WriteLine(message, level.ToString());
        }
    }
}
