/*
 * Bit flags with the same values as the Admin namespace's LoginDeviceType. 0x040 is unused, and no
 * member is 0.
 */
using System;

namespace TorveRia.Proxies.GlobalConfig
{
    [Flags]
    public enum LoginDeviceType
    {
        LoginDeviceTypeDefault = 0x001,
        LoginDeviceTypeCOMClient = 0x002,
        LoginDeviceTypePhone = 0x004,
        LoginDeviceTypePortablePhone = 0x008,
        LoginDeviceTypeSIP = 0x010,
        LoginDeviceTypePort = 0x020,
        LoginDeviceTypeMobile = 0x080,
    }
}
