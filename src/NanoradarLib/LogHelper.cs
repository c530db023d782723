/*
 * Appends one timestamped line per error to Log.txt, with the exception's text after the message.
 */
using System;
using System.IO;

namespace NanoradarLib
{
    /// <summary>Appends errors to Log.txt beside the exe.</summary>
    public static class LogHelper
    {
        private static readonly object sync = new object();

        public static void Error(string message, Exception ex = null)
        {
            try
            {
                // The lock keeps lines from concurrent callers whole, and any write failure is
                // swallowed so logging never throws to the caller.
                lock (sync)
                    File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log.txt"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + message + (ex == null ? "" : " " + ex) + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }
    }
}
