/*
 * Enumerates the states a phone line can be in, from inactive and ringing, through active, hold
 * and conference, to the transient LSWaitingFor states.
 */
using System.Runtime.InteropServices;
namespace ComSocket.Api.Types.Model.Enums
{
    /// <summary>Defines the state of a line</summary>
    [ComVisible(true)]
    public enum LineState
    {
        /// <summary>
        /// LSNone sits at -1, below every real state.
        /// </summary>
        LSNone = -1,
        LSInactive = 0,
        LSHookOffInternal = 1,
        LSHookOffExternal = 2,
        LSRinging = 3,
        LSDialing = 4,
        LSAlerting = 5,
        LSKnocking = 6,
        LSBusy = 7,
        LSActive = 8,
        LSOnHold = 9,
        LSConferenceActive = 10,
        LSConferenceOnHold = 11,
        LSTerminated = 12,
        LSTransferring = 13,
        LSDisabled = 14,
        LSDirectCall = 15,
        LSWaitingForControlledDev = 16,
        LSWaitingForConnect = 17,
        LSWaitingForConDc = 18,
        LSWaitingForDiscon = 19,
        LSWaitingForOnHold = 20,
        LSWaitingForConfHold = 21,
        LSWaitingForConfAct = 22,
        LSWaitingForTransfer = 23,
        LSWaitingForDialAck = 24,
        LSWaitingForOnHoldTrans = 25,
        LSActiveAlerting = 26,
        LSActiveAlertingDC = 27,
        /// <summary>
        /// LSMaxLineStates is 28, one past LSActiveAlertingDC at 27, so it counts the states 0 to
        /// 27 rather than naming one.
        /// </summary>
        LSMaxLineStates = 28
    }
}
