/*
 * Login device types as bit flags that combine with |. 0x040 is skipped, and no member is 0.
 */
using System;

namespace TorveRia.Proxies.Admin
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
