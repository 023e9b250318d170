using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace TorroTia.Tracing
{
    /// <summary>
    /// The process-wide side of tracing: the switches by name (their levels come from app.config
    /// &lt;system.diagnostics&gt;&lt;switches&gt;), the log file and the reload of the config file.
    /// </summary>
    public class STrace
    {
        private static readonly Dictionary<string, TraceSwitch> ms_Switches = new Dictionary<string, TraceSwitch>(StringComparer.OrdinalIgnoreCase);
        private static FileSystemWatcher ms_ConfigWatcher;
        private const string LogFileListenerName = "STraceLogFile";

        /// <summary>The switch of that name, made once; its level is read from the config file (default Warning).</summary>
        public static TraceSwitch GetSwitch(string name)
        {
            lock (ms_Switches)
            {
                TraceSwitch traceSwitch;
                if (!ms_Switches.TryGetValue(name, out traceSwitch))
                {
                    traceSwitch = new TraceSwitch(name, name, "Warning");
                    ms_Switches.Add(name, traceSwitch);
                }
                return traceSwitch;
            }
        }

        internal static void Register(TraceSwitch traceSwitch)
        {
            lock (ms_Switches)
            {
                if (!ms_Switches.ContainsKey(traceSwitch.DisplayName))
                    ms_Switches.Add(traceSwitch.DisplayName, traceSwitch);
            }
        }

        /// <summary>Writes a multi-line text as one block when the trace's switch allows the level.</summary>
        public static void WriteBlock(STraceInfo trace, TraceLevel level, string text)
        {
            if (trace == null || !trace.IsEnabled(level))
                return;
            trace.Write(level, trace.Function, "-----" + Environment.NewLine + text + Environment.NewLine + "-----");
        }

        /// <summary>
        /// Sends the trace to a log file as well (it replaces the log file set before). An
        /// existing file that is larger than maxFileSize, or any existing file when append is
        /// false, is kept as ".old" and a new one begun. Every line is flushed as it is written,
        /// so flushInterval and maxTotalSize change nothing here.
        /// </summary>
        public static void SetLogFile(FileInfo logFile, int flushInterval, long maxFileSize, long maxTotalSize, bool append)
        {
            lock (ms_Switches)
            {
                if (logFile.Directory != null && !logFile.Directory.Exists)
                    logFile.Directory.Create();
                logFile.Refresh();
                if (logFile.Exists && (!append || logFile.Length > maxFileSize))
                {
                    string old = logFile.FullName + ".old";
                    if (File.Exists(old))
                        File.Delete(old);
                    File.Move(logFile.FullName, old);
                }
                TraceListener previous = System.Diagnostics.Trace.Listeners[LogFileListenerName];
                if (previous != null)
                {
                    System.Diagnostics.Trace.Listeners.Remove(previous);
                    previous.Close();
                }
                StreamWriter writer = new StreamWriter(logFile.FullName, true);
                System.Diagnostics.Trace.Listeners.Add(new TextWriterTraceListener(writer, LogFileListenerName));
                System.Diagnostics.Trace.AutoFlush = true;
            }
        }

        /// <summary>Watches the application's config file and re-reads the switch levels and listeners when it changes.</summary>
        public static void InitConfigFileReloader()
        {
            string config = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            if (ms_ConfigWatcher != null || string.IsNullOrEmpty(config) || !File.Exists(config))
                return;
            ms_ConfigWatcher = new FileSystemWatcher(Path.GetDirectoryName(Path.GetFullPath(config)), Path.GetFileName(config));
            ms_ConfigWatcher.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.Size;
            ms_ConfigWatcher.Changed += (sender, e) => System.Diagnostics.Trace.Refresh();
            ms_ConfigWatcher.EnableRaisingEvents = true;
        }
    }
}
