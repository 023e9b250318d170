using System;
using JetBrains.Annotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// Each member is a distinct power of two, so values combine with bitwise OR, for example Phone
    /// | SIP = 20. There is no zero member, so an empty combination has no name.
    /// </summary>
    [Flags, PublicAPI]
    public enum LoginDeviceType
    {
        /// <summary>
        /// Default
        /// </summary>
        Default = 1,

        /// <summary>
        /// COM client
        /// </summary>
        COMClient = 2,

        /// <summary>
        /// Phone
        /// </summary>
        Phone = 4,

        /// <summary>
        /// H.323 device
        /// </summary>
        H323 = 8,

        /// <summary>
        /// SIP device
        /// </summary>
        SIP = 16,

        /// <summary>
        /// Port
        /// </summary>
        Port = 32,
    }
}
