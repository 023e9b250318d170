using System;

namespace TorroTia.Exceptions
{
    /// <summary>The base of the library's exceptions; MessageResource names the SMessageResources text the message came from.</summary>
    public class SBaseException : Exception
    {
        public SBaseException(string message)
            : base(message)
        {
        }

        public SBaseException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public SBaseException(SMessageResources resource, params object[] args)
            : base(new SLocalizedMessage(resource, args).Message)
        {
            MessageResource = resource.ToString();
        }

        public string MessageResource { get; protected internal set; }
    }
}
