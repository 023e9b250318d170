using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// Provides informations about the connector (version and language).
    /// </summary>
    public class ProductInfo
    {
        /// <summary>
        /// The connector version.
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// The operating language.
        /// </summary>
        public string Language { get; set; }

    }
}
