/*
 * Numbers the states a telephone line can be in, each with an explicit value, from Inactive at
 * zero up to Disabled at fourteen.
 */
namespace IpPbx.Client.PlugIns.Datev.Utils
{
    public enum LineState
    {
        Inactive = 0,
        HookOffInternal = 1,
        HookOffExternal = 2,
        Ringing = 3,
        Dialing = 4,
        Alerting = 5,
        Knocking = 6,
        Busy = 7,
        Active = 8,
        OnHold = 9,
        ConferenceActive = 10,
        ConferenceOnHold = 11,
        Terminated = 12,
        Transferring = 13,
        Disabled = 14
    }
}
