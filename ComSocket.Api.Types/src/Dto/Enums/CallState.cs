/*
 * Call outcomes numbered from zero: Accepted is 0, so AcceptedByTransfer, counted on implicitly,
 * is 7.
 */
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Enums
{
    [ComVisible(true)]
    public enum CallState
    {
        Accepted = 0,
        NotAccepted,
        AskedForCallback,
        CalledBack,
        Diverted,
        DivertedToVoicemail,
        Unknown,
        AcceptedByTransfer
    }
}
