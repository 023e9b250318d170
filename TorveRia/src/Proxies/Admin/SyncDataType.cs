/*
 * Bit flags Internal, Public and Avatars; 0x07 selects all three.
 */
using System;

namespace TorveRia.Proxies.Admin
{
    [Flags]
    public enum SyncDataType
    {
        Internal = 0x01,
        Public = 0x02,
        Avatars = 0x04
    }
}
