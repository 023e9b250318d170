/*
 * Enumerates why a call ended. Values 0 to 20 are plain reasons, 21 to 41 repeat each of them with
 * a TonesAvailable suffix, and 42 stands alone for waiting on the controlled device.
 */
using System.Runtime.InteropServices;
namespace ComSocket.Api.Types.Model.Enums
{
    /// <summary>Defines the possible reasons for a call disconnect</summary>
    [ComVisible(true)]
    public enum DisconnectReason
    {
        Disconnected = 0,
        Busy = 1,
        Rejected = 2,
        Canceled = 3,
        Transferred = 4,
        JoinedConference = 5,
        NoAnswer = 6,
        TooLate = 7,
        DirectCallImpossible = 8,
        WrongNumber = 9,
        Unreachable = 10,
        CallDiverted = 11,
        CallRoutingFailed = 12,
        PermissionDenied = 13,
        NetworkCongestion = 14,
        NoChannelAvailable = 15,
        NumberChanged = 16,
        IncompatibleDestination = 17,
        BadAddressFormat = 18,
        SecurityNegotiationFailed = 19,
        SubstituteNumberDenied = 20,
        /// <summary>
        /// Each TonesAvailable value is its base reason plus 21, kept in the same order:
        /// Disconnected 0 becomes 21, Busy 1 becomes 22, and SubstituteNumberDenied 20 becomes 41.
        /// </summary>
        DisconnectedTonesAvailable = 21,
        BusyTonesAvailable = 22,
        RejectedTonesAvailable = 23,
        CancelledTonesAvailable = 24,
        TransferredTonesAvailable = 25,
        JoinedConferenceTonesAvailable = 26,
        NoAnswerTonesAvailable = 27,
        TooLateTonesAvailable = 28,
        DirectCallImpossibleTonesAvailable = 29,
        WrongNumberTonesAvailable = 30,
        UnreachableTonesAvailable = 31,
        CallDivertedTonesAvailable = 32,
        CallRoutingFailedTonesAvailable = 33,
        PermissionDeniedTonesAvailable = 34,
        NetworkCongestionTonesAvailable = 35,
        NoChannelAvailableTonesAvailable = 36,
        NumberChangedTonesAvailable = 37,
        IncompatibleDestinationTonesAvailable = 38,
        BadAddressFormatTonesAvailable = 39,
        SecurityNegotiationFailedTonesAvailable = 40,
        SubstituteNumberDeniedTonesAvailable = 41,
        /// <summary>
        /// Has no plain or TonesAvailable twin, so it falls outside the plus-21 pairing.
        /// </summary>
        WaitingForControlledDevice = 42
    }
}
