/*
 * Flags choosing which value lists to fill; ALL sets all 32 bits.
 */
using System;

namespace TorveRia.Proxies.PublicNumbers
{
    [Flags]
    public enum ValueLists : uint
    {
        InternalNumberID = 0x00000001,
        ALL = 0xFFFFFFFF
    }
}
