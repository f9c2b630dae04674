/*
 * Appends one line per call to a single log file. LogInfo, LogDebug and LogError each pass their
 * level tag to Write, which stamps the local time to the millisecond and names the sender's type.
 * One shared lock makes the appends happen one at a time, so lines from concurrent callers don't
 * interleave.
 */
using System;
using System.IO;

namespace Player.Logging
{
    /// <summary>
    /// Appends timestamped lines to Player.log beside the program.
    /// </summary>
    public static class Logger
    {
        private static readonly object fileLock = new object();
        private static readonly string logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Player.log");

        public static void LogInfo(object sender, string text)
        {
            Write("INFO", sender, text);
        }

        public static void LogDebug(object sender, string text)
        {
            Write("DEBUG", sender, text);
        }

        /// <summary>
        /// Logs a failure while doing <paramref name="what"/>, with the whole exception.
        /// </summary>
        public static void LogError(object sender, string what, Exception ex)
        {
            // Concatenating ex uses its ToString, so the message and the stack trace are both
            // logged.
            Write("ERROR", sender, "Error " + what + ": " + ex);
        }

        private static void Write(string level, object sender, string text)
        {
            // A null sender is written as "-" instead of failing on GetType.
            string source = sender == null ? "-" : sender.GetType().FullName;
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + level + " [" + source + "] " + text + Environment.NewLine;
            lock (fileLock)
            {
                File.AppendAllText(logFile, line);
            }
        }
    }
}
