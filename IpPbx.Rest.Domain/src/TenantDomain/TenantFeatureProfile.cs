namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Model for user feature profile.
    /// </summary>
    public class TenantFeatureProfile : FeatureProfile
    {
        /// <summary>
        /// True, if profile is the "Default" profile.
        /// </summary>
        public bool IsDefault { get; set; }
    }
}
