namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// NTP server details and configuration of the source to manage firmware
    /// </summary>
    public class ProviderHardphoneSettings
    {
        /// <summary>
        /// Name or URL of the NTP server.
        /// </summary>
        public string SntpServer { get; set; }

        /// <summary>
        /// URL of the source of firmware.
        /// </summary>
        public string FirmwareUri { get; set; }

        /// <summary>
        /// Holds the root certificate when conversation to a https-based source of firmware should be trusted.
        /// </summary>
        public string FirmwareHttpsRootCertificate { get; set; }

    }
}
