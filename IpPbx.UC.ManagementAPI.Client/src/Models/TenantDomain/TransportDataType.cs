using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    ///     Describes various types of transport data
    /// </summary>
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
        /// <summary>
        /// All is int.MaxValue, every bit but the sign, so it covers every flag. Voice | Video is
        /// 20.
        /// </summary>
        All = 0x7FFFFFFF,
    }
}
