namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Tenant wide authentication setting; null leaves it unset.
    /// </summary>
    public class AuthenticationSettings
    {
        /// <summary>
        /// If <see langword="true"/> tenant users can request remote inquiries, if <see langword="false"/>
        /// they cannot
        /// </summary>
        public bool? AuthenticationEnabled { get; set; }
    }
}
