/*
 * Log stamps the message with the local time to the millisecond and the tag in brackets, then does
 * all console and file output under the lock; the other methods only add a prefix or the method
 * name and pick a default colour.
 */
namespace MisaDex.Infrastructure.Diagnostics
{
    using System;
    using System.IO;

    /// <summary>
    /// Writes each line to the console in the given colour and appends it to the day's log file
    /// in ApplicationConstants.ApplicationLogDir. One lock serializes the writers of all threads.
    /// </summary>
    public static class LoggingBase
    {
        private static readonly object _lockThis = new object();

        public static void Log(LoggingTag tag, string message, ConsoleColor color = ConsoleColor.Gray)
        {
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}", DateTime.Now, tag, message);

            lock (_lockThis)
            {
                // Restoring the colour inside the lock keeps lines of other threads out of this
                // line's colour.
                ConsoleColor previousColor = Console.ForegroundColor;
                Console.ForegroundColor = color;
                Console.WriteLine(line);
                Console.ForegroundColor = previousColor;

                // CreateDirectory does nothing when the folder exists; the file name reads the
                // clock again, so a line stamped just before midnight can go to the next day's
                // file.
                Directory.CreateDirectory(ApplicationConstants.ApplicationLogDir);
                File.AppendAllText(ApplicationConstants.ApplicationLogDir + DateTime.Now.ToString("yyyy-MM-dd") + ".log", line + Environment.NewLine);
            }
        }

        public static void LogError(LoggingTag tag, string message, ConsoleColor color = ConsoleColor.Red)
        {
            Log(tag, "ERROR: " + message, color);
        }

        public static void LogWarn(LoggingTag tag, string message, ConsoleColor color = ConsoleColor.Yellow)
        {
            Log(tag, "WARNING: " + message, color);
        }

        public static void LogBeginMethod(LoggingTag tag, string methodName)
        {
            Log(tag, "Begin " + methodName);
        }

        public static void LogEndMethod(LoggingTag tag, string methodName)
        {
            Log(tag, "End " + methodName);
        }
    }
}
