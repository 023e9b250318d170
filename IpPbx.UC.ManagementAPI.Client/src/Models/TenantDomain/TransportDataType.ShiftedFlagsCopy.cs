/*
 * Seven single-bit flags with values 1 through 64, combinable with bitwise OR.
 */
using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    [Flags]
    public enum TransportDataType
    {
        Sync = 1 << 0,
        InstantMessaging = 1 << 1,
        Voice = 1 << 2,
        Presence = 1 << 3,
        Video = 1 << 4,
        Collaboration = 1 << 5,
        ClientMeeting = 1 << 6,

        /// <summary>
        /// int.MaxValue sets bits 0 to 30, so All covers every flag above.
        /// </summary>
        All = int.MaxValue
    }
}
