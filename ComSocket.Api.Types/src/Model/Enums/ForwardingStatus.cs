using System.Runtime.InteropServices;
namespace ComSocket.Api.Types.Model.Enums
{
    /// <summary>Defines the current status of a forwarding</summary>
    [ComVisible(true)]
    public enum ForwardingStatus
    {
        /// <summary>
        /// Uses explicit values so that the numbers passed across COM stay stable.
        /// </summary>
        Off = 0,
        On = 1
    }
}
