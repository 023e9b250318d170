/*
 * Wraps an NLog logger for one type so each leveled call becomes a log event tagged with the class
 * and method names. The constructor fixes the logger name and class name once. Error, Warn, Info,
 * Debug, Trace and Fatal with a method name all route through the private Log helper, while
 * Error(Exception) goes straight to NLog.
 */
using NLog;
using System;
using System.Runtime.InteropServices;

namespace ComSocket.Logger
{
    [ComVisible(true)]
    public class ComSocketLogger : IComSocketLogger
    {
        private readonly NLog.Logger _logger;
        private readonly string ClassName;

        public ComSocketLogger(Type declaringType)
        {
            // The logger is named by the type's full name, while ClassName keeps only the short
            // name; a null type leaves ClassName null.
            _logger = LogManager.GetLogger(declaringType?.FullName);
            ClassName = declaringType?.Name;
        }

        public string Name => _logger.Name;

        public void Error(string methodName, string message)
        {
            Log(LogLevel.Error, methodName, message);
        }

        /// <summary>
        /// Skips Log, so this event carries no ClassName or MethodName properties.
        /// </summary>
        public void Error(Exception ex)
        {
            _logger.Error(ex);
        }

        public void Warn(string methodName, string message)
        {
            Log(LogLevel.Warn, methodName, message);
        }

        public void Info(string methodName, string message)
        {
            Log(LogLevel.Info, methodName, message);
        }

        public void Debug(string methodName, string message)
        {
            Log(LogLevel.Debug, methodName, message);
        }

        public void Trace(string methodName, string message)
        {
            Log(LogLevel.Trace, methodName, message);
        }

        public void Fatal(string methodName, string message)
        {
            Log(LogLevel.Fatal, methodName, message);
        }

        private void Log(LogLevel level, string methodName, string message)
        {
            var logEvent = new LogEventInfo(level, Name, message);
            logEvent.Properties["ClassName"] = ClassName;
            logEvent.Properties["MethodName"] = methodName;
            _logger.Log(logEvent);
        }
    }
}
