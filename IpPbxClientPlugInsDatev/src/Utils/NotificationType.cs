/*
 * Numbers the notification kinds with explicit values that leave gaps, such as no 3, 9, 12 to 27
 * or 29, so the values cannot be treated as one contiguous range.
 */
namespace IpPbx.Client.PlugIns.Datev.Utils
{
    public enum NotificationType
    {
        CLMgrLineStateChanged = 0,
        CLMgrLineSelectionChanged = 1,
        CLMgrLineDetailsChanged = 2,
        CLMgrCallDetailsProvided = 4,
        CLMgrServerDown = 5,
        CLMgrServerUp = 6,
        CLMgrWaveDeviceChanged = 7,
        CLMgrGroupCallEstablished = 8,
        CLMgrNumberOfLinesChanged = 10,
        CLMgrClientShutDownRequested = 11,
        CLMgrLineStateChangedEx = 28,
        CLMgrSIPRegistrationStateChanged = 30,
        CLMgrWaveFilePlayed = 31,
        PubCLMgrFirstDataReceived = 32
    }
}
