/*
 * Unsigned flag mask whose only member, ALL, sets all 32 bits.
 */
using System;

namespace TorveRia.Proxies.GlobalConfig
{
    [Flags]
    public enum ValueLists : uint
    {
        ALL = 0xFFFFFFFF
    }

}
