namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// None is 0 and leaves the credentials unchanged.
    /// </summary>
    public enum UserCredentialEditType
    {
        /// <summary>Do not change anything</summary>
        None, 
        /// <summary>Remove existing password or 2FA and create password reset request</summary>
        RemoveAndCreateResetRequest, 
        SetPassword
    }
}
