/*
 * Unsigned flag mask with only None (0) and ALL (all 32 bits).
 */
using System;

namespace TorveRia.Proxies.FaxServerConfig
{
    [Flags]
    public enum ValueLists : uint
    {
        None = 0x00000000,
        ALL = 0xFFFFFFFF
    }

}
