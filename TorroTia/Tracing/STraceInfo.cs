using System;
using System.Diagnostics;
using System.Threading;

namespace TorroTia.Tracing
{
    /// <summary>
    /// The trace of one class: writes a line through System.Diagnostics.Trace to the configured
    /// listeners when the switch's level allows it. Each line carries the time, the thread, a
    /// four-letter level ("*Err", "Warn", "Info", "Verb"; "Alws" for Trace, which always writes),
    /// the class and the function.
    /// </summary>
    public class STraceInfo
    {
        public STraceInfo(TraceModules module, Type type)
            : this(STrace.GetSwitch(module.ToString()), type, false)
        {
        }

        public STraceInfo(string module, Type type)
            : this(STrace.GetSwitch(module), type, false)
        {
        }

        public STraceInfo(TraceSwitch traceSwitch, Type type)
            : this(traceSwitch, type, false)
        {
        }

        /// <param name="register">true: the switch is kept by its name, so STrace.GetSwitch(name) returns it.</param>
        public STraceInfo(TraceSwitch traceSwitch, Type type, bool register)
        {
            TraceSwitch = traceSwitch;
            ClassName = type != null ? type.Name : string.Empty;
            Function = string.Empty;
            if (register)
                STrace.Register(traceSwitch);
        }

        public TraceSwitch TraceSwitch { get; private set; }

        public string ClassName { get; private set; }

        /// <summary>The function named by the calls that give none.</summary>
        public string Function { get; set; }

        internal bool IsEnabled(TraceLevel level)
        {
            return level == TraceLevel.Off || TraceSwitch.Level >= level;
        }

        internal void Write(TraceLevel level, string function, string message)
        {
            System.Diagnostics.Trace.WriteLine(string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1,5} {2} {3}{4}: {5}",
                DateTime.Now, Thread.CurrentThread.ManagedThreadId, LevelText(level), ClassName,
                string.IsNullOrEmpty(function) ? string.Empty : "." + function, message));
        }

        private void Write(TraceLevel level, string function, string format, object[] args)
        {
            if (!IsEnabled(level))
                return;
            Write(level, function, args == null || args.Length == 0 ? format : string.Format(format, args));
        }

        private static string LevelText(TraceLevel level)
        {
            switch (level)
            {
                case TraceLevel.Error: return "*Err";
                case TraceLevel.Warning: return "Warn";
                case TraceLevel.Info: return "Info";
                case TraceLevel.Verbose: return "Verb";
                default: return "Alws";
            }
        }

        /// <summary>Writes whatever the switch's level.</summary>
        public void Trace(string function, string format, params object[] args) { Write(TraceLevel.Off, function, format, args); }
        public void Trace(string message) { Write(TraceLevel.Off, Function, message, null); }

        public void TraceError(string function, string format, params object[] args) { Write(TraceLevel.Error, function, format, args); }
        public void TraceError(string message) { Write(TraceLevel.Error, Function, message, null); }

        public void TraceWarning(string function, string format, params object[] args) { Write(TraceLevel.Warning, function, format, args); }
        public void TraceWarning(string message) { Write(TraceLevel.Warning, Function, message, null); }

        public void TraceInfo(string function, string format, params object[] args) { Write(TraceLevel.Info, function, format, args); }
        public void TraceInfo(string message) { Write(TraceLevel.Info, Function, message, null); }
        public void TraceInfo(object message) { Write(TraceLevel.Info, Function, message?.ToString(), null); }
        public void TraceInfo(long instance, string message) { Write(TraceLevel.Info, Function, "[" + instance + "] " + message, null); }

        public void TraceVerbose(string function, string format, params object[] args) { Write(TraceLevel.Verbose, function, format, args); }
        public void TraceVerbose(string message) { Write(TraceLevel.Verbose, Function, message, null); }

        /// <summary>Writes out what the trace listeners still hold.</summary>
        public void Flush() { System.Diagnostics.Trace.Flush(); }

        /// <summary>An error with its exception.</summary>
        public void Error(string message, Exception exception)
        {
            if (IsEnabled(TraceLevel.Error))
                Write(TraceLevel.Error, Function, message + ": " + exception);
        }

        /// <summary>Writes the exception at Error level.</summary>
        /// <param name="throwException">true where the exception was thrown and caught: its stack trace is written too.</param>
        public void TraceException(Exception ex, bool throwException = false) { TraceException(TraceLevel.Error, ex, throwException); }

        public void TraceException(Exception ex, string format, params object[] args)
        {
            if (IsEnabled(TraceLevel.Error))
                Write(TraceLevel.Error, Function, (args == null || args.Length == 0 ? format : string.Format(format, args)) + " " + Describe(ex, false));
        }

        public void TraceException(TraceLevel level, Exception ex, bool throwException)
        {
            if (IsEnabled(level))
                Write(level, Function, Describe(ex, throwException));
        }

        public void TraceExceptionVerbose(Exception ex, bool throwException = false) { TraceException(TraceLevel.Verbose, ex, throwException); }

        /// <summary>The exception at Error level; its stack trace only when the switch is at Verbose.</summary>
        public void TraceExceptionStackTraceOnVerbose(Exception ex)
        {
            TraceException(TraceLevel.Error, ex, TraceSwitch.TraceVerbose);
        }

        private static string Describe(Exception ex, bool withStackTrace)
        {
            if (ex == null)
                return "Exception: (null)";
            string text = "Exception " + ex.GetType().FullName + ": " + ex.Message;
            for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
                text += " ---> " + inner.GetType().FullName + ": " + inner.Message;
            if (withStackTrace && ex.StackTrace != null)
                text += Environment.NewLine + ex.StackTrace;
            return text;
        }
    }
}
