/*
 * Flags choosing which value lists to request; ALL sets every bit.
 */
namespace TorveRia.Proxies.Firmware
{
    using System;    

    [FlagsAttribute()]
    public enum ValueLists : uint
    {
        InternalNumberID = 1U,
        ALL = 4294967295U,
    }
}
