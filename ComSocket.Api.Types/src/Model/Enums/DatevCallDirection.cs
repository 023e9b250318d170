using System.Runtime.InteropServices;
namespace ComSocket.Api.Types.Model.Enums
{
    /// <summary>Defines the call direction used for DATEV callbacks.</summary>
    [ComVisible(true)]
    public enum DatevCallDirection
    {
        /// <summary>Incoming call.</summary>
        Incoming = 0,

        /// <summary>Outgoing call.</summary>
        Outgoing = 1
    }
}
