using System.Runtime.InteropServices;
namespace ComSocket.Api.Types.Model.Enums
{
    /// <summary>Defines the call state used for DATEV callbacks.</summary>
    [ComVisible(true)]
    public enum DatevCallState
    {
        /// <summary>Incoming call has been accepted.</summary>
        Accepted = 0,

        /// <summary>Incoming call has not been accepted.</summary>
        NotAccepted = 1,

        /// <summary>Requested callback for incoming call.</summary>
        AskedForCallback = 2,

        /// <summary>Callback for incoming call has been made.</summary>
        CalledBack = 3,

        /// <summary>Incoming call has been diverted.</summary>
        Diverted = 4,

        /// <summary>Incoming call has been diverted to voicebox.</summary>
        DivertedVoicemail = 5,

        /// <summary>Incoming call has not been answered.</summary>
        Unknown = 6,

        /// <summary>Incoming call has been transferred to a different phone line and has been later accepted there.</summary>
        AcceptedByTransfer = 7
    }
}
