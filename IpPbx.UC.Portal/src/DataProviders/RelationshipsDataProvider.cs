/*
 * Works out which signaling relationships a principal (a user or a group) must gain or lose so
 * that its stored relations match what a relationship view model asks for. Parse turns the view
 * model's four flags into candidate SignalRelationInfo records, and GetRelationType picks each
 * record's type from the principal's kind and the partner's kind. GetDifference compares those
 * records with the ones the relationships service returns, ignoring Ids. Relations to create are
 * mapped to SignalRelationParameters through AutoMapper, while relations to delete are reported
 * only by their Id. It also builds a combined user and group list and filters out principals
 * already in a relation.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Models.DataProviders;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Models.Users;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace IpPbx.UC.Portal.DataProviders
{
    public class RelationshipsDataProvider : ReadOnlyRelationshipsDataProvider
    {
        private readonly IPrincipalRelationshipsService relationshipsService;
        private readonly IMapper mapper;
        private readonly PrincipalType principalType;

        public enum ChangeContext { Create, Delete }

        /// <summary>
        /// This overload leaves principalType at the enum's default value; Parse passes that value
        /// to GetRelationType, which throws ArgumentException for anything but User or Group.
        /// </summary>
        public RelationshipsDataProvider(IPrincipalRelationshipsService relationshipsService, int principalId, IMapper mapper) : base(relationshipsService, principalId)
        {
            this.relationshipsService = relationshipsService;
            this.mapper = mapper;
        }

        public RelationshipsDataProvider(IPrincipalRelationshipsService relationshipsService, int principalId, PrincipalType principalType, IMapper mapper) : this(relationshipsService, principalId, mapper)
        {
            this.principalType = principalType;
        }

        /// <summary>
        /// Returns the Ids of stored relations between this principal and the selected partner that
        /// no flag in the view model still requests; the Select runs only when the caller
        /// enumerates the result.
        /// </summary>
        public async Task<IEnumerable<int>> GetRelationsToDelete(RelationshipViewModel relationshipDetails)
        {
            var relations = await GetRelationsForOtherPrincipal(relationshipDetails);
            return GetDifference(relations.Item1, relations.Item2, ChangeContext.Delete)
                .Select(r => r.Id);
        }

        /// <summary>
        /// Yields the relations the view model requests that are not already stored, mapped to
        /// service parameters and materialized as a list.
        /// </summary>
        public async Task<IEnumerable<SignalRelationParameters>> GetRelationsToCreate(RelationshipViewModel relationshipDetails)
        {
            var relations = await GetRelationsForOtherPrincipal(relationshipDetails);

            return GetDifference(relations.Item1, relations.Item2, ChangeContext.Create)
                .Select(r => mapper.Map<SignalRelationParameters>(r))
                .ToList();
        }

        /// <summary>
        /// With no relations the input list itself is returned, not a copy; otherwise a new,
        /// filtered list is returned.
        /// </summary>
        public List<Principal> GetAvailableUsersAndGroups(List<Principal> usersAndGroups, IEnumerable<SignalRelationInfo> relations)
        {
            if (!relations.Any())
            {
                return usersAndGroups;
            }
            return RemoveAlreadyRelatedUsers(relations, usersAndGroups);
        }

        /// <summary>
        /// Removes from a copy while enumerating the original, because removing from a List inside
        /// its own foreach would throw. Every principal whose Id is either end of any relation is
        /// dropped: for a relation From 5 To 9, principals 5 and 9 both go. A later relation that
        /// hits an already removed principal leaves the copy unchanged.
        /// </summary>
        private List<Principal> RemoveAlreadyRelatedUsers(IEnumerable<SignalRelationInfo> relations, List<Principal> usersAndGroups)
        {
            var users = new List<Principal>(usersAndGroups);
            foreach (var relation in relations)
            {
                foreach (var user in usersAndGroups)
                {
                    if (user.Id == relation.To || user.Id == relation.From)
                    {
                        users.Remove(user);
                    }
                }
            }
            return users;
        }

        /// <summary>
        /// Item1 holds the stored relations of principalId that touch the partner in either
        /// direction, and Item2 holds the relations the view model now asks for. Item1 is a
        /// deferred LINQ query over the fetched list, so it is filtered again each time
        /// GetDifference enumerates it.
        /// </summary>
        private async Task<Tuple<IEnumerable<SignalRelationInfo>, IEnumerable<SignalRelationInfo>>> GetRelationsForOtherPrincipal(RelationshipViewModel relationshipDetails)
        {
            var principalRelations = await relationshipsService.GetRelationshipsAsync(principalId);

            var partnerId = relationshipDetails.Selection.Id;
            var currentPrincipalRelations = from relation in principalRelations
                                            where relation.From == partnerId || relation.To == partnerId
                                            select relation;
            IEnumerable<SignalRelationInfo> newPrincipalRelations = Parse(relationshipDetails);

            return Tuple.Create(currentPrincipalRelations, newPrincipalRelations);
        }

        /// <summary>
        /// Users come first, then groups; IsUser is the only field that tells the two kinds apart.
        /// </summary>
        public List<Principal> GetAllUsersAndGroups(IEnumerable<UserWebInfo> users, IEnumerable<GroupInfo> groups)
        {
            var allUsersAndGroups = users.Select(user => new Principal
            {
                Id = user.UserID,
                Name = user.Name,
                IsUser = true
            }).ToList();

            allUsersAndGroups.AddRange(
                groups.Select(group => new Principal
                {
                    Id = group.Id,
                    Name = group.Name,
                    IsUser = false
                }));

            return allUsersAndGroups;
        }

        /// <summary>
        /// Parses and maps each view model without comparing against stored relations, so identical
        /// relations coming from different view models are all kept.
        /// </summary>
        public List<SignalRelationParameters> GetRelationshipsToCreate(IEnumerable<RelationshipViewModel> relationships)
        {
            var principalRelations = new List<SignalRelationParameters>();

            foreach (var relation in relationships)
            {
                foreach (var parsedRelation in Parse(relation))
                {
                    principalRelations.Add(mapper.Map<SignalRelationParameters>(parsedRelation));
                }
            }

            return principalRelations;
        }

        /// <summary>
        /// Each set flag adds one relation. SignalIncommingCalls and SendStatusMessages point from
        /// principalId to the selection, while ReceiveCallSignaling and ReceiveStatusMessages point
        /// the other way. With all four flags set the list holds four relations, two of type Calls
        /// and two of type Status; with none set it is empty.
        /// </summary>
        private List<SignalRelationInfo> Parse(RelationshipViewModel relationshipViewModel)
        {
            var relationTokens = new List<SignalRelationInfo>();
            var isLinkedPrincipalAUser = relationshipViewModel.Selection.IsUser;
            if (relationshipViewModel.SignalIncommingCalls)
            {
                relationTokens.Add(new SignalRelationInfo
                {
                    To = relationshipViewModel.Selection.Id,
                    From = principalId,
                    SignalingType = SignalingTypes.Calls,
                    RelationType = GetRelationType(principalType, isLinkedPrincipalAUser, true)
                });
            }
            if (relationshipViewModel.ReceiveCallSignaling)
            {
                relationTokens.Add(new SignalRelationInfo
                {
                    To = principalId,
                    From = relationshipViewModel.Selection.Id,
                    SignalingType = SignalingTypes.Calls,
                    RelationType = GetRelationType(principalType, isLinkedPrincipalAUser, false)
                });
            }
            if (relationshipViewModel.SendStatusMessages)
            {
                relationTokens.Add(new SignalRelationInfo
                {
                    To = relationshipViewModel.Selection.Id,
                    From = principalId,
                    SignalingType = SignalingTypes.Status,
                    RelationType = GetRelationType(principalType, isLinkedPrincipalAUser, true)
                });
            }
            if (relationshipViewModel.ReceiveStatusMessages)
            {
                relationTokens.Add(new SignalRelationInfo
                {
                    To = principalId,
                    From = relationshipViewModel.Selection.Id,
                    SignalingType = SignalingTypes.Status,
                    RelationType = GetRelationType(principalType, isLinkedPrincipalAUser, false)
                });
            }
            return relationTokens;
        }

        /// <summary>
        /// The type names the sender's kind first. For a User principal and a group selection, an
        /// outgoing relation is UserToGroup and an incoming one is GroupToUser. A Group principal
        /// with a user selection gives GroupToUser outgoing and UserToGroup incoming. When both
        /// ends are the same kind, direction does not change the type.
        /// </summary>
        private string GetRelationType(PrincipalType principalType, bool isUserRelated, bool isSender)
        {
            switch (principalType)
            {
                case PrincipalType.User:
                    if (!isUserRelated)
                    {
                        return isSender ? RelationTypes.UserToGroup : RelationTypes.GroupToUser;
                    }
                    return RelationTypes.UserToUser;

                case PrincipalType.Group:
                    if (isUserRelated)
                    {
                        return isSender ? RelationTypes.GroupToUser : RelationTypes.UserToGroup;
                    }
                    return RelationTypes.GroupToGroup;

                default:
                    throw new ArgumentException(String.Format("Unsupported principal type: {0}", principalType));
            }
        }

        /// <summary>
        /// Create returns the new relations that have no match among the current ones, and Delete
        /// returns the current relations that have no match among the new ones. Matching uses
        /// IsSameRelation, which ignores Id, so a stored relation carrying an Id still matches a
        /// parsed one without it. Each relation is checked against every one on the other side, so
        /// the cost grows with the product of the two counts.
        /// </summary>
        public IEnumerable<SignalRelationInfo> GetDifference(IEnumerable<SignalRelationInfo> currentRelations, IEnumerable<SignalRelationInfo> newRelations, ChangeContext changeContext)
        {
            List<SignalRelationInfo> difference = new List<SignalRelationInfo>();
            
            if (changeContext == ChangeContext.Create)
            {
                difference.AddRange(
                    newRelations.Where(r1 => !currentRelations.Any(r2 => IsSameRelation(r1, r2)))
                    );
            }

            if (changeContext == ChangeContext.Delete)
            {
                difference.AddRange(
                    currentRelations.Where(r1 => !newRelations.Any(r2 => IsSameRelation(r1, r2)))
                    );
            }
            
            return difference;
        }

        /// <summary>
        /// Keeps only GroupToGroup relations whose two ends are both the group itself.
        /// </summary>
        public async Task<IEnumerable<SignalRelationInfo>> GetRelationsWithinGroup(int groupId)
        {
            var principalRelations = await relationshipsService.GetRelationshipsAsync(groupId);
            return principalRelations.Where(r => r.RelationType == RelationTypes.GroupToGroup && r.From == groupId && r.To == groupId);
        }

        /// <summary>
        /// Applies the same Create comparison as GetRelationsToCreate, but against the group's
        /// self-relations instead of its relations with a partner.
        /// </summary>
        public async Task<IEnumerable<SignalRelationParameters>> GetRelationsWithinGroupForCreation(int groupId, List<SignalRelationInfo> newRelationsWithinGroup)
        {
            var currentRelationsWithinGroup = await GetRelationsWithinGroup(groupId);
            return GetDifference(currentRelationsWithinGroup, newRelationsWithinGroup, ChangeContext.Create)
                .Select(r => mapper.Map<SignalRelationParameters>(r))
                .ToList();
        }

        /// <summary>
        /// Returns the Ids of the group's self-relations that no longer appear in
        /// newRelationsWithinGroup.
        /// </summary>
        public async Task<IEnumerable<int>> GetRelationsWithinGroupForRemoval(int groupId, List<SignalRelationInfo> newRelationsWithinGroup)
        {
            var currentRelationsWithinGroup = await GetRelationsWithinGroup(groupId);
            return GetDifference(currentRelationsWithinGroup, newRelationsWithinGroup, ChangeContext.Delete)
                .Select(r => r.Id);
        }

        private static bool IsSameRelation(SignalRelationInfo r1, SignalRelationInfo r2)
        {
            return r1.From == r2.From
                &&
                r1.To == r2.To
                &&
                r1.SignalingType == r2.SignalingType
                &&
                r1.RelationType == r2.RelationType;
        }
    }
}
