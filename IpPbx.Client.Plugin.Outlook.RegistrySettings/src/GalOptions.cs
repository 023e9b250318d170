/*
 * Serializable holder of global address list timing and count settings; only the limit has a
 * nonzero default, 5000.
 */
namespace IpPbx.Client.Plugin.Outlook.RegistrySettings
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    [Serializable]
    public class GalOptions
    {
        public int GlobalAddressListWaitTime { get; set; }
        public int GlobalAddressListRestCount { get; set; }
        public int GlobalAddressListRestTime { get; set; }
        public int GlobalAddressListLimit { get; set; } = 5000;
    }
}
