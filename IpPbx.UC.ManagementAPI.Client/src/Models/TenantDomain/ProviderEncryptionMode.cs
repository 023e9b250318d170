namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    ///     This option defines, if the service provider requires media streams to be encrypted. It applies only for calls to the provider connection.
    /// </summary>
    public enum ProviderEncryptionMode
    {
        /// <summary>
        ///     No. No SRTP is required. Unencrypted media is accepted. If encryption is announced in SDP, the SIP client will try to use encryption.
        /// </summary>
        No = 0,

        /// <summary>
        ///     Mandatory. SRTP/SAVP is required. The announcement of a unencrypted media stream in SDP will lead to a refused call.
        /// </summary>
        Mandatory = 1,
    }
}
