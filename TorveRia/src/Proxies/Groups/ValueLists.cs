/*
 * One bit per ID kind from 0x01 to 0x10; ALL sets every bit of the unsigned mask.
 */
using System;

namespace TorveRia.Proxies.Groups
{
    [Flags]
    public enum ValueLists : uint
    {
        InternalNumberID = 0x01,
        UserID = 0x02,
        GroupID = 0x04,
        LocationID = 0x08,
        ProfileID = 0x10,
        ALL = 0xFFFFFFFF
    }

}
