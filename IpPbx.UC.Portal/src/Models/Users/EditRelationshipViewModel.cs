namespace IpPbx.UC.Portal.Models.Users
{
    using IpPbx.UC.Portal.Models.Shared;

    /// <summary>
    /// Model for edit relationship partial view.
    /// </summary>
    public class EditRelationshipViewModel
    {
        /// <summary>
        /// Gets or sets the identifier of the user or the group.
        /// </summary>
        public int PrincipalId { get; set; }

        /// <summary>
        /// Gets or sets the type of the principal.
        /// </summary>
        public PrincipalType PrincipalType { get; set; }

        /// <summary>
        /// Gets or sets the details of a single relationship.
        /// </summary>
        public RelationshipViewModel Relationship { get; set; }

        /// <summary>
        /// Gets or sets the controller name that handles Http actions on Users or Groups.
        /// </summary>
        public string PrincipalRelationshipsController { get; set; }
    }
}
