/*
 * Same three bit flags as the Admin SyncDataType; 0x07 selects all.
 */
using System;

namespace TorveRia.Proxies.InternalNumbers
{
    [Flags]
    public enum SyncDataType
    {
        Internal = 0x01,
        Public = 0x02,
        Avatars = 0x04
    }
}
