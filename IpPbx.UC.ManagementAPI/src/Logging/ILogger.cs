using System.Runtime.CompilerServices;

namespace IpPbx.UC.Logging
{
    /// <summary>
    /// The logger of the portal and its service layer.
    /// </summary>
    public interface ILogger
    {
        void LogMethodEnter([CallerMemberName] string methodName = "");

        void LogMethodLeaving([CallerMemberName] string methodName = "");

        void Error(string message, Exception exception = null);

        void ErrorFormat(string format, params object[] args);

        void Warn(string message, Exception exception = null);

        void WarnFormat(string format, params object[] args);
    }
}
