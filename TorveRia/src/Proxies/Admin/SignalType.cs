namespace TorveRia.Proxies.Admin
{
    /// <summary>
    /// Signal kinds as single bits 1 to 128, with Unknown at 0. MaxSignalType at 256 is the next
    /// bit above the highest.
    /// </summary>
    public enum SignalType
    {
        Unknown = 0,
        Status = 1,
        IncomingCalls = 2,
        StatusExtended = 4,
        CallForwardingState = 8,
        CallForwardingStateExtended = 16,
        UserState = 32,
        InstantMessaging = 64,
        InterCom = 128,
        MaxSignalType = 256
    }
}
