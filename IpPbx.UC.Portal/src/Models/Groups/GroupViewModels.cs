namespace IpPbx.UC.Portal.Models.Groups
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using IpPbx.UC.Portal.Models.DataAnnotations;
    using IpPbx.UC.Portal.Models.Shared;
    using IpPbx.UC.Portal.Models.Users;

    /// <summary>
    /// The groups page: the actions its grid and popups call.
    /// </summary>
    public class GroupsListViewModel
    {
        public ActionInfo CreateAction { get; set; }

        public ActionInfo EditAction { get; set; }

        public ActionInfo DeleteAction { get; set; }

        public ActionInfo DeleteBulkAction { get; set; }
    }

    /// <summary>
    /// One row of the groups grid.
    /// </summary>
    public class GroupViewModel
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string CallingType { get; set; }

        public bool IsEveryoneGroup { get; set; }

        public string[] InternalNumbers { get; set; }

        public string[] PublicNumbers { get; set; }
    }

    /// <summary>
    /// What the create and edit forms of a group share: its name, members and call distribution.
    /// </summary>
    public abstract class BaseGroupViewModel
    {
        [RequiredNoWhitespace]
        [Display(Name = "Groups_GroupName", ResourceType = typeof(Resources.Resources))]
        public string Name { get; set; }

        public string Description { get; set; }

        public string CallingType { get; set; }

        public int RingingTime { get; set; }

        public IEnumerable<GroupMembershipViewModel> AvailableUsers { get; set; } = new List<GroupMembershipViewModel>();

        public IEnumerable<GroupMembershipViewModel> AssignedUsers { get; set; } = new List<GroupMembershipViewModel>();

        /// <summary>The members the form posts.</summary>
        public int[] AssignedUserIds { get; set; }
    }

    /// <summary>
    /// The create-group popup: a group with its first number and relationships.
    /// </summary>
    public class CreateGroupViewModel : BaseGroupViewModel, ICreateNumberMapping
    {
        public string InternalNumber { get; set; }

        public string InternalNumberErrorMessage { get; set; }

        public IEnumerable<string> SuggestedPublicNumbers { get; set; }

        public string PublicNumber { get; set; }

        public bool ShowInPhonebook { get; set; }

        public List<RelationshipViewModel> Relationships { get; set; }

        public ActionInfo AddRelationshipAction { get; set; }
    }

    /// <summary>
    /// The edit page of a group: its data, numbers, relationships and the actions the page calls.
    /// </summary>
    public class EditGroupViewModel : BaseGroupViewModel, IRelationshipsEditorViewModel, INumbersEditorViewModel, IAlternativeNumbersEditorsViewModel
    {
        public int Id { get; set; }

        public bool IsEveryoneGroup { get; set; }

        public string[] InternalNumbers { get; set; }

        public string[] PublicNumbers { get; set; }

        public string[] AlternativeNumbers { get; set; }

        public GroupRelationshipsViewModel GroupRelationships { get; set; }

        public ActionInfo EditGroupAction { get; set; }

        public ActionInfo CancelEditingAction { get; set; }

        public PrincipalType PrincipalType => PrincipalType.Group;

        public ActionInfo GetRelationshipsAction { get; set; }

        public ActionInfo EditRelationshipAction { get; set; }

        public ActionInfo DeleteRelationshipAction { get; set; }

        public ActionInfo AddRelationshipAction { get; set; }

        public string PrincipalNumbersController => "GroupNumbers";

        public string NumbersType => "Voice";

        public string DescriptionText => Resources.Resources.NumbersEditor_Group_Description;

        public ActionInfo AddNumberAction { get; set; }

        public ActionInfo EditNumberAction { get; set; }

        public ActionInfo DeleteNumberAction { get; set; }

        public ActionInfo AddAlternativeNumberAction { get; set; }

        public ActionInfo DeleteAlternativeNumberAction { get; set; }
    }

    /// <summary>
    /// Whether the members of a group signal calls and status to each other.
    /// </summary>
    public class GroupRelationshipsViewModel
    {
        public bool? CallSignaling { get; set; }

        public bool? StatusSignaling { get; set; }
    }
}
