/*
 * Logging contract exposed to COM: a Name, one method per severity that takes the calling method's
 * name and a message, and an Error overload that takes an exception.
 */
using System;
using System.Runtime.InteropServices;

namespace ComSocket.Logger
{
    [ComVisible(true)]
    public interface IComSocketLogger
    {
        string Name { get; }

        void Error(string methodName, string message);
        void Error(Exception ex);
        void Warn(string methodName, string message);
        void Info(string methodName, string message);
        void Debug(string methodName, string message);
        void Trace(string methodName, string message);
        void Fatal(string methodName, string message);
    }
}
