namespace TorveRia.Proxies.Admin
{
    /// <summary>
    /// Controller states: idle (0), scanning (1), waiting for scan (2).
    /// </summary>
    public enum SPhoneCtrlState
    {
        SPhoneCtrlStateIdle = 0,
        SPhoneCtrlStateScanning = 1,
        SPhoneCtrlStateWaitingforScan = 2
    }
}
