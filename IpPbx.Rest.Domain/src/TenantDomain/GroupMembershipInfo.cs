namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Information about a User which is member of a Group
    /// </summary>
    public class GroupMembershipInfo : DomainObject
    {
        /// <summary>
        /// The database ID of the User object in IpPbx
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// The display-name of the User
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The username of the User
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// A description of the User
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// The position of the User in the call delegation list of the Group (only relevant for delegation)
        /// </summary>
        public int Position { get; set; }
    }
}
