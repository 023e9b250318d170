/*
 * Port bundle kinds as single bits 0x0001 to 0x0080, combinable with |; none is 0.
 */
using System;

namespace TorveRia.Proxies.InternalNumbers
{
    [Flags]
    public enum PortBundleType
    {
        Analog = 0x0001,
        ISDN = 0x0002,
        SIP = 0x0004,
        ENUM = 0x0008,
        DorteTix = 0x0010,
        SIP_GW = 0x0020,
        BotLink = 0x0040,
        MsTeams = 0x0080
    }
}
