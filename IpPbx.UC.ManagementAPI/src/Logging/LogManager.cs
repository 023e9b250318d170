/*
 * Wraps NLog so callers get an ILogger named after a type's full name. GetLogger makes a new
 * wrapper on every call around NLog's logger of that name. The wrapper sends each call at a fixed
 * level: method enter and leave go at Trace, and errors and warnings can carry an optional
 * exception.
 */
namespace IpPbx.UC.Logging
{
    /// <summary>
    /// Hands out loggers named after their class; NLog writes them where its configuration says.
    /// </summary>
    public static class LogManager
    {
        public static ILogger GetLogger(Type type)
        {
            // The type's FullName is the logger name, so a logger for ManagementService is named
            // IpPbx.UC.ManagementAPI.ManagementService. A null type throws here when FullName is
            // read.
            return new Logger(NLog.LogManager.GetLogger(type.FullName));
        }

        private sealed class Logger : ILogger
        {
            private readonly NLog.Logger logger;

            public Logger(NLog.Logger logger)
            {
                this.logger = logger;
            }

            /// <summary>
            /// An empty methodName still logs, as "Enter " followed by nothing.
            /// </summary>
            public void LogMethodEnter(string methodName = "") => logger.Trace("Enter {0}", methodName);

            public void LogMethodLeaving(string methodName = "") => logger.Trace("Leaving {0}", methodName);

            /// <summary>
            /// The exception is passed first because NLog's overload takes it ahead of the message.
            /// </summary>
            public void Error(string message, Exception exception = null) => logger.Error(exception, message);

            public void ErrorFormat(string format, params object[] args) => logger.Error(format, args);

            public void Warn(string message, Exception exception = null) => logger.Warn(exception, message);

            public void WarnFormat(string format, params object[] args) => logger.Warn(format, args);
        }
    }
}
