using System.Runtime.InteropServices;
namespace ComSocket.Api.Types.Model.Enums
{
    /// <summary>Describes the direction of a phone call</summary>
    [ComVisible(true)]
    public enum Direction
    {
        /// <summary>Undefined</summary>
        Unknown = 0,

        /// <summary>Incoming call</summary>
        Incoming = 1,

        /// <summary>Outgoing call</summary>
        Outgoing = 2
    }
}
