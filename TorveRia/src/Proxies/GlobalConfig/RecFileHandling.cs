/*
 * Recording file flags; None is 0, and 0x03 sets both options.
 */
using System;

namespace TorveRia.Proxies.GlobalConfig
{
    [Flags]
    public enum RecFileHandling
    {
        None = 0x00,
        Integrated = 0x01,
        KeepInDestinationPath = 0x02
    }
}
