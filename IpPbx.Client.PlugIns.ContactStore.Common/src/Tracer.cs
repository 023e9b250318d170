using System;
using System.Diagnostics;

namespace IpPbx.Client.PlugIns.ContactStore.Common
{
    /// <summary>
    /// Trace output of the contact store and its plug-ins through System.Diagnostics.Trace.
    /// CurrentTraceLevel takes the numbers of <see cref="TraceLevel"/>: 0 traces nothing, 1 errors,
    /// 2 warnings too, 3 information too.
    /// </summary>
    public static class Tracer
    {
        public static int CurrentTraceLevel { get; set; }

        public static void TraceInformation(string format, params object[] args)
        {
            Write(TraceLevel.Info, format, args);
        }

        public static void TraceWarning(string format, params object[] args)
        {
            Write(TraceLevel.Warning, format, args);
        }

        public static void TraceError(string format, params object[] args)
        {
            Write(TraceLevel.Error, format, args);
        }

        public static void TraceException(Exception ex, string format, params object[] args)
        {
            Write(TraceLevel.Error, format + " > " + ex, args);
        }

        public static void TraceExceptionAsWarning(Exception ex, string format, params object[] args)
        {
            Write(TraceLevel.Warning, format + " > " + ex?.Message, args);
        }

        private static void Write(TraceLevel level, string format, object[] args)
        {
            if ((int)level > CurrentTraceLevel)
            {
                return;
            }

            // Messages that are not format strings (e.g. with braces) are written as given.
            string message;
            try
            {
                message = args == null || args.Length == 0 ? format : string.Format(format, args);
            }
            catch (FormatException)
            {
                message = format;
            }

            Trace.WriteLine(message, level.ToString());
        }
    }
}
