using System;

namespace TorveRia.Proxies.Admin
{
    /// <summary>
    /// Combinable flags; All sets every bit of a positive 32-bit int, including bits not yet
    /// assigned.
    /// </summary>
    [Flags]
    public enum TransportDataType
    {
        Sync = 0x01,
        IM = 0x02,
        Voice = 0x04,
        Presence = 0x08,
        Video = 0x10,
        Collaboration = 0x20,
        ClientMeeting = 0x40,
        All = 0x7FFFFfff, // flexible but paranoid way of defining 'Signed 32-bit integer'
    }
}
