/*
 * Reads one principal's signaling relationships through the read-only service and shapes them for
 * the portal. GetRelationshipViewModelList drops self-relations and groups the rest by counterpart
 * name. Parse then folds each group into one RelationshipViewModel whose flags show which call and
 * status signaling the principal sends or receives. GetRelationIds queries the service again and
 * returns the ids linking the principal with a chosen counterpart in either direction.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Models.Users;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.Portal.Models.DataProviders
{
    public class ReadOnlyRelationshipsDataProvider
    {
        private readonly IReadOnlyUsersRelationshipsService relationshipsService;
        /// <summary>
        /// The principal whose relationships are read and interpreted, set by the private
        /// constructor that the public one chains to.
        /// </summary>
        internal readonly int principalId;

        public ReadOnlyRelationshipsDataProvider(IReadOnlyUsersRelationshipsService relationshipsService, int principalId) : this(principalId)
        {
            this.relationshipsService = relationshipsService;
        }

        private ReadOnlyRelationshipsDataProvider(int principalId)
        {
            this.principalId = principalId;
        }

        public async Task<List<RelationshipViewModel>> GetRelationshipViewModelList()
        {
            // Drops only relations where the principal is both sender and receiver.
            var relations = (await this.relationshipsService.GetRelationshipsAsync(this.principalId)).Where(r => r.From != this.principalId || r.To != this.principalId);
            var dictionary = new Dictionary<string, List<SignalRelationInfo>>();
            foreach (var r in relations)
            {
                // The counterpart name comes from whichever end is not the principal. For example,
                // for principal 5, a relation From 8 To 5 is filed under FromName.
                string name = r.From != this.principalId ? r.FromName : r.ToName;

                // Grouping is by name, so two counterparts that share a name end up in one view
                // model.
                if (dictionary.ContainsKey(name))
                {
                    dictionary[name].Add(r);
                }
                else
                {
                    dictionary.Add(name, new List<SignalRelationInfo> { r });
                }
            }
            return this.Parse(this.principalId, dictionary);
        }

        private List<RelationshipViewModel> Parse(int currentUserId, Dictionary<string, List<SignalRelationInfo>> relations)
        {
            var result = new List<RelationshipViewModel>();
            foreach (var pair in relations)
            {
                var relationshipVM = new RelationshipViewModel { Name = pair.Key };
                foreach (var value in pair.Value)
                {
                    // Selection is replaced for each relation, so the last relation decides it.
                    // The signaling flags are only ever set to true, so they accumulate across the
                    // group.
                    relationshipVM.Selection = new Principal();
                    relationshipVM.Selection.IsUser = value.RelationType == RelationTypes.UserToUser;
                    // For example, principal 5 with "Ann" relations From 5 To 8 Calls and From 8
                    // To 5 Status yields one model with SignalIncommingCalls and
                    // ReceiveStatusMessages both true.
                    if (currentUserId == value.To)
                    {
                        this.SetRelationForReceiver(value, relationshipVM);
                    }

                    if (currentUserId == value.From)
                    {
                        this.SetRelationForSender(value, relationshipVM);
                    }
                }
                result.Add(relationshipVM);
            }
            return result;
        }

        /// <summary>
        /// The principal sends, so the counterpart is the To end. It is a group for GroupToGroup
        /// and UserToGroup, and a user for GroupToUser and UserToUser.
        /// </summary>
        private void SetRelationForSender(SignalRelationInfo value, RelationshipViewModel relationshipVM)
        {
            if (value.SignalingType == SignalingTypes.Calls)
            {
                relationshipVM.SignalIncommingCalls = true;
            }

            if (value.SignalingType == SignalingTypes.Status)
            {
                relationshipVM.SendStatusMessages = true;
            }

            relationshipVM.Selection.Id = value.To;
            relationshipVM.Selection.Name = value.ToName;

            if (value.RelationType == RelationTypes.GroupToGroup || value.RelationType == RelationTypes.UserToGroup)
            {
                relationshipVM.Selection.IsUser = false;
                return;
            }

            if (value.RelationType == RelationTypes.GroupToUser || value.RelationType == RelationTypes.UserToUser)
            {
                relationshipVM.Selection.IsUser = true;
            }
        }

        /// <summary>
        /// The principal receives, so the counterpart is the From end. It is a group for
        /// GroupToGroup and GroupToUser, and a user otherwise for the two User-ended types.
        /// </summary>
        private void SetRelationForReceiver(SignalRelationInfo value, RelationshipViewModel relationshipVM)
        {
            if (value.SignalingType == SignalingTypes.Calls)
            {
                relationshipVM.ReceiveCallSignaling = true;
            }

            if (value.SignalingType == SignalingTypes.Status)
            {
                relationshipVM.ReceiveStatusMessages = true;
            }

            relationshipVM.Selection.Id = value.From;
            relationshipVM.Selection.Name = value.FromName;

            if (value.RelationType == RelationTypes.GroupToGroup || value.RelationType == RelationTypes.GroupToUser)
            {
                relationshipVM.Selection.IsUser = false;
                return;
            }

            if (value.RelationType == RelationTypes.UserToGroup || value.RelationType == RelationTypes.UserToUser)
            {
                relationshipVM.Selection.IsUser = true;
            }
        }

        /// <summary>
        /// Matches Selection.Id in either direction and for any signaling type, so one counterpart
        /// may yield several ids. No match gives an empty list.
        /// </summary>
        public async Task<List<int>> GetRelationIds(RelationshipViewModel relationshipViewModel)
        {
            var relationships = await this.relationshipsService.GetRelationshipsAsync(this.principalId);
            var result = new List<int>();
            var userId = relationshipViewModel.Selection.Id;
            foreach (var relation in relationships)
            {
                if ((relation.From == this.principalId && relation.To == userId) || (relation.From == userId && relation.To == this.principalId))
                {
                    result.Add(relation.Id);
                }
            }
            return result;
        }
    }
}
