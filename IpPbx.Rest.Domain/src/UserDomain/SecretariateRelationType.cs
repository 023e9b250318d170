namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// Values 1 and 2; 0 is not a defined relation type.
    /// </summary>
    public enum SecretariateRelationType
    {
        /// <summary>
        /// Secretariate is examined as secretariate
        /// </summary>
        Secretariate = 0x01,
        /// <summary>
        /// Secretariate is examimed as manager
        /// </summary>
        Manager = 0x02,
    }
}
