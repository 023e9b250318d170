namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    ///     Enum describes the possible types of SIP device credentials.
    /// </summary>
    public enum CredentialType
    {
        /// <summary>
        /// None is the zero default, distinct from Password and Certificate.
        /// </summary>
        None = 0,
        Password = 1,
        Certificate = 2,
    }
}
