namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    /// <summary>
    /// No is 0; there is no preferred mode for the provider.
    /// </summary>
    public enum ProviderEncryptionMode
    {
        /// <summary>do not offer encryption to the trunk</summary>
        No,
        /// <summary>force encryption, refuse calls to the trunk that can not be encrypted</summary>
        Mandatory
    }
}
