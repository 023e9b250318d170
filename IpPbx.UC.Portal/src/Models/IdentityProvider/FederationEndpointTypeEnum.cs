namespace IpPbx.UC.Portal.Models.IdentityProvider
{
    /// <summary>
    /// List of federation endpoints.
    /// </summary>
    public enum FederationEndpointTypeEnum
    {
        /// <summary>
        /// Zero is the default value, so an unset field means no provider.
        /// </summary>
        None = 0,
        MicrosoftIdentityPlatform = 1,
        GoogleIdentity = 2,
        Auth0 = 3,
    }
}
