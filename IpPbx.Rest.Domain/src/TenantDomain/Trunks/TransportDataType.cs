/*
 * Bit flags for transported data kinds; All equals int.MaxValue, so it sets every non-sign bit.
 */
using System;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    [Flags]
    public enum TransportDataType
    {
        Sync = 1,
        InstantMessaging = 2,
        Voice = 4,
        Presence = 8,
        Video = 16,
        Collaboration = 32,
        ClientMeeting = 64,
        All = Int32.MaxValue
    }
}
