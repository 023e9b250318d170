using System;

namespace IpPbx.Web.Model
{
    /// <summary>
    /// Type of phone caused current login.
    /// </summary>
    [Flags]
    public enum LoginDeviceType
    {
        /// <summary>
        /// Because this is a flags enum, Default is 0x1 rather than 0. A value of 0 means that no
        /// device bit is set. Each member holds one separate bit.
        /// </summary>
        Default = 0x1, // "Unknown" maps to "Default" here because of mark LoginDeviceType is mask
        DesktopClient = 0x2,
        DesktopPhone = 0x4,
        PortablePhone = 0x8,
        SIP = 0x10,
        Port = 0x20,
        External = 0x40,
        MobileClient = 0x80,
    }
}
