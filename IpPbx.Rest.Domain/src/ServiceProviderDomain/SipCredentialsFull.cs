namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    /// <summary>
    /// Read model that adds the provider profile name to the writable credentials.
    /// </summary>
    public class SipCredentialsFull : SipCredentialsFullWrite
    {
        /// <summary>
        /// The name of the VoIP provider, if any
        /// </summary>
        public string ProviderProfileName { get; set; }
    }
}
