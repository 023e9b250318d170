namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// Numbers 0 to 3 are fixed; there is a separate TenantDomain.NumberType.
    /// </summary>
    public enum NumberType
    {
        /// <summary>User's voice number</summary>
        User = 0,
        /// <summary>User's group number</summary>
        Group = 1,
        /// <summary>Substituted number of the caller for the called party</summary>
        Substituted = 2,
        /// <summary>Fax number</summary>
        Fax = 3
    }
}
