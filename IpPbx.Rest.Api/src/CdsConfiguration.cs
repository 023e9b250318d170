/*
 * Holds one process-wide CDS address, built lazily on the first read of Instance. The constructor
 * takes it from IpPbxConfiguration, and SetCdsConfiguration can later replace it for every caller
 * that reads Adress.
 */
using System;
using System.Net;
using IpPbx.Rest.Api.Infrastructure.Configuration;

namespace IpPbx.Rest.Api
{
    public sealed class CdsConfiguration
    {
        private static readonly Lazy<CdsConfiguration> lazy = new Lazy<CdsConfiguration>(() => new CdsConfiguration());

        public static CdsConfiguration Instance => lazy.Value;

        private CdsConfiguration()
        {
            SetDefaultValues();
        }

        public IPAddress Adress { get; private set; }

        public void SetCdsConfiguration(IPAddress address)
        {
            Adress = address;
        }

        private void SetDefaultValues()
        {
            var ipPbxConfiguration = new IpPbxConfiguration();
            // Falls back to the loopback address when the configuration returns no address.
            Adress = ipPbxConfiguration.GetIpPbxAddress()?? IPAddress.Parse("127.0.0.1");
        }
    }
}
