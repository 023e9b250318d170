namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// diversifies the encryption level which is used on voip communication with the provider
    /// </summary>
    public enum ProviderEncryptionMode
    {
        /// <summary>
        /// the voip connection will be encrypted via TLS only
        /// </summary>
        No,

        /// <summary>
        /// the voip connection will be encrypted  via TLS with SRTP
        /// </summary>
        Mandatory
    }
}
