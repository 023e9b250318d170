using System;

namespace TorveRia.Proxies.Files
{
    /// <summary>
    /// Combinable scope flags; 0x0010 and 0x0020 are unused. ALL sets every bit of a positive
    /// 32-bit int.
    /// </summary>
    [Flags]
    public enum FileScope
    {
        User = 0x0001,
        UserDefault = 0x0002,
        Group = 0x0004,
        GroupDefault = 0x0008,
        Global = 0x0040,
        SystemDefault = 0x0080,
        ALL = 0x7FFFFfff, // flexible but paranoid way of defining 'Signed 32-bit integer'
    }
}
