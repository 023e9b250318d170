using System;

namespace TorveRia.Proxies.InternalNumbers
{
    /// <summary>
    /// Unlike the other ValueLists, ALL here stops at 0x7FFFFFFF and leaves the top bit clear.
    /// </summary>
    [Flags]
    public enum ValueLists : uint
    {
        PortBundleID = 0x01,
        PortID = 0x02,
        ALL = 0x7FFFFfff  // flexible but paranoid way of defining 'Signed 32-bit integer'
    }

}
