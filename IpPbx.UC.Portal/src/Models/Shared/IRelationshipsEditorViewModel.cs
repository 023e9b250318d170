/*
 * Contract for a relationships editor view model. It holds an Id, a read-only PrincipalType, and
 * settable ActionInfo entries for getting, editing, deleting and adding relationships.
 */
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.Models.Shared
{
    public interface IRelationshipsEditorViewModel
    {
        int Id { get; set; }

        PrincipalType PrincipalType { get; }

        ActionInfo GetRelationshipsAction { get; set; }

        ActionInfo EditRelationshipAction { get; set; }

        ActionInfo DeleteRelationshipAction { get; set; }

        ActionInfo AddRelationshipAction { get; set; }
    }
}
