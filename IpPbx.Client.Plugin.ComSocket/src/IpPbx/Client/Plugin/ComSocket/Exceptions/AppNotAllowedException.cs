using Microsoft.AspNetCore.SignalR;

namespace IpPbx.Client.Plugin.ComSocket.Exceptions
{
    /// <summary>
    /// Raised to a caller whose app may not use a hub (not classified, or MS Teams without its
    /// licence); the message reaches the caller.
    /// </summary>
    public class AppNotAllowedException : HubException
    {
        public AppNotAllowedException(string message) : base(message)
        {
        }
    }

    /// <summary>Raised to a caller for a hub method that this client cannot carry out.</summary>
    public class NotSupportedByClientException : HubException
    {
        public NotSupportedByClientException(string method) : base(method + " is not supported by this client.")
        {
        }
    }
}
