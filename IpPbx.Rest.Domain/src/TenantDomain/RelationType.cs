namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// This enumeration defines possible relation types with is used to describe a relation between two
    /// entities in the IP PBX configuration.
    /// </summary>
    public enum RelationType : short
    {
        /// <summary>User to user signaling relation</summary>
        user_user = 0,

        /// <summary>group to group signaling relation</summary>
        group_group = 1,

        /// <summary>user to group signaling relation</summary>
        user_group = 2,

        /// <summary>group to user signaling relation</summary>
        group_user = 3
    };
}
