/*
 * Keeps one process-wide log book. Add writes an exception's full text, prefixed with the local
 * time in yyyy-MM-dd HH:mm:ss form, to the trace as an error, then appends it as one line to the
 * log file.
 */
using System;
using System.Diagnostics;
using System.IO;
using TALDAREN.Log.Providers;
using TALDAREN.Model;

namespace TALDAREN.Log
{
    /// <summary>
    /// The application's log book: appends each entry to the log file (Globals.LogFileName) and to the trace.
    /// </summary>
    public sealed class LogBook
    {
        /// <summary>
        /// Built when the type is initialized; the private constructor keeps it the only instance.
        /// </summary>
        private static readonly LogBook instance = new LogBook();
        private readonly object sync = new object();

        private LogBook()
        {
        }

        public static LogBook Instance
        {
            get { return instance; }
        }

        public void Add(ExceptionLogProvider provider)
        {
            var text = string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, provider.Message);
            Trace.TraceError(text);
            lock (sync)
            {
                // I/O and access errors are dropped, so a failed file write never reaches the
                // caller; by then the trace copy has already been written.
                try
                {
                    File.AppendAllText(Globals.LogFileName, text + Environment.NewLine);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }
    }
}
