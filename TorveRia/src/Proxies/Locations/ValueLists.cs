/*
 * Flags choosing which time-zone name lists to fill; ALL sets every bit.
 */
using System;

namespace TorveRia.Proxies.Locations
{
    [Flags]
    public enum ValueLists : uint
    {
        None = 0,
        TimeZoneDisplayNames = 0x00000001,
        TimeZoneNames = 0x00000002,
        ALL = 0xFFFFFFFF
    }
}
