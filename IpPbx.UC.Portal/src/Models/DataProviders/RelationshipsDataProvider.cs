/*
 * Turns relationship view models into signaling relations between one principal and a selected
 * user or group, and works out which stored relations to add or remove. Parse expands each ticked
 * option into a SignalRelationInfo and gets its relation type from GetRelationType. The instance
 * methods fetch stored relations through the relationships service and compare them with the
 * parsed set using GetDifference and IsSameRelation. Additions are mapped to
 * SignalRelationParameters through AutoMapper, while deletions return only relation identifiers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Models.Users;

namespace IpPbx.UC.Portal.Models.DataProviders
{
    public class RelationshipsDataProvider : ReadOnlyRelationshipsDataProvider
    {
        /// <summary>
        /// The same service instance is also handed to the base class, and it is queried again on
        /// every diff method call.
        /// </summary>
        private readonly IPrincipalRelationshipsService relationshipsService;
        /// <summary>
        /// Converts SignalRelationInfo items into the SignalRelationParameters that the create
        /// methods return.
        /// </summary>
        private readonly IMapper mapper;
        /// <summary>
        /// With the three-argument constructor this field keeps the enum's default value. It is
        /// read only by Parse, when that method calls GetRelationType.
        /// </summary>
        private readonly PrincipalType principalType;

        public RelationshipsDataProvider(IPrincipalRelationshipsService relationshipsService, int principalId, IMapper mapper)
            : base(relationshipsService, principalId)
        {
            this.relationshipsService = relationshipsService;
            this.mapper = mapper;
        }

        public RelationshipsDataProvider(IPrincipalRelationshipsService relationshipsService, int principalId,
            PrincipalType principalType, IMapper mapper)
            : this(relationshipsService, principalId, mapper)
        {
            this.principalType = principalType;
        }

        /// <summary>
        /// Get the relation identifiers we need to delete
        /// </summary>
        public async Task<IEnumerable<int>> GetRelationsToDelete(RelationshipViewModel relationshipDetails)
        {
            // Each call fetches the principal's relations afresh, so calling both
            // GetRelationsToDelete and GetRelationsToCreate queries the service twice.
            var (currentRelations, newRelations) = await GetRelationsForOtherPrincipal(relationshipDetails);
            var difference = GetDifference(currentRelations, newRelations, ChangeContext.Delete);
            // The projection over the difference list is lazy and is not copied into a list,
            // unlike the create path.
            return difference.Select(r => r.Id);
        }

        /// <summary>
        /// Get the relations we need to create
        /// </summary>
        public async Task<IEnumerable<SignalRelationParameters>> GetRelationsToCreate(RelationshipViewModel relationshipDetails)
        {
            var (currentRelations, newRelations) = await GetRelationsForOtherPrincipal(relationshipDetails);
            var difference = GetDifference(currentRelations, newRelations, ChangeContext.Create);
            return difference.Select(r => mapper.Map<SignalRelationParameters>(r)).ToList();
        }

        /// <summary>
        /// Get the list of users and/or groups that are avaible, based on the relations already created, to be used as relation targets
        /// </summary>
        public static List<Principal> GetAvailableUsersAndGroups(List<Principal> usersAndGroups, IEnumerable<SignalRelationInfo> relations)
        {
            // When there are no relations, the caller's own list instance is returned rather than
            // a copy.
            if (!relations.Any())
            {
                return usersAndGroups;
            }
            return RemoveAlreadyRelatedUsers(relations, usersAndGroups);
        }


        private static List<Principal> RemoveAlreadyRelatedUsers(IEnumerable<SignalRelationInfo> relations, List<Principal> usersAndGroups)
        {
            // The list is copied so that RemoveAll does not alter the caller's list.
            var availableUsersAndGroups = new List<Principal>(usersAndGroups);
            foreach (var relation in relations)
            {
                // The match is by name against ToName only. Relations that Parse builds for
                // incoming signaling set only FromName, so they remove nothing here.
                availableUsersAndGroups.RemoveAll(x => x.Name.Equals(relation.ToName));
            }
            return availableUsersAndGroups;
        }

        /// <summary>
        /// Get current relations and new relations for an entity
        /// </summary>
        private async Task<Tuple<IEnumerable<SignalRelationInfo>, IEnumerable<SignalRelationInfo>>> GetRelationsForOtherPrincipal(RelationshipViewModel relationshipDetails)
        {
            // The principal's relations are loaded, and currentRelations stays a deferred filter
            // over them. That filter is re-run each time GetDifference enumerates it.
            var userRelationships = await relationshipsService.GetRelationshipsAsync(principalId);
            var partnerId = relationshipDetails.Selection.Id;
            // A stored relation counts as being with the partner when either endpoint has the
            // partner's id and either endpoint name equals the selected name, so relations in both
            // directions are included.
            var currentRelations = userRelationships.Where(r
                => (r.From == partnerId || r.To == partnerId) && (r.FromName.Equals(relationshipDetails.Selection.Name) || r.ToName.Equals(relationshipDetails.Selection.Name)));
            var newRelations = Parse(relationshipDetails);
            return Tuple.Create(currentRelations, newRelations);
        }

        /// <summary>
        /// Get a list of all passed users and groups as principals
        /// </summary>
        public List<Principal> GetAllUsersAndGroups(IEnumerable<UserWebInfo> users, IEnumerable<GroupInfo> groups)
        {
            // Users come first and groups are appended after them. IsUser records which is which,
            // since ids from the two sources are not otherwise told apart.
            var usersAndGroups = users.Select(user => new Principal { Id = user.UserID, Name = user.Name, IsUser = true }).ToList();
            usersAndGroups.AddRange(groups.Select(group => new Principal { Id = group.Id, Name = group.Name, IsUser = false }));
            return usersAndGroups;
        }

        /// <summary>
        /// Get a list of relations to create from a user and/or group using the selected call signaling using the selected status signaling
        /// </summary>
        public List<SignalRelationParameters> GetRelationshipsToCreate(IEnumerable<RelationshipViewModel> relationships)
        {
            var modelRelationships = new List<SignalRelationParameters>();
            foreach (var relationship in relationships)
            {
                var sourceRelationships = Parse(relationship);
                foreach (var query in sourceRelationships)
                {
                    modelRelationships.Add(mapper.Map<SignalRelationParameters>(query));
                }
            }
            return modelRelationships;
        }

        /// <summary>
        /// Each of the four flags adds one relation. Outgoing relations go from the principal to
        /// the selection, and incoming ones go from the selection to the principal. For example,
        /// ticking SignalIncommingCalls and ReceiveStatusMessages gives a Calls relation from
        /// principalId to Selection.Id and a Status relation from Selection.Id to principalId. No
        /// flags gives an empty list.
        /// </summary>
        private List<SignalRelationInfo> Parse(RelationshipViewModel relationshipViewModel)
        {
            var relations = new List<SignalRelationInfo>();
            var isUserRelated = relationshipViewModel.Selection.IsUser;
            // Outgoing relations record the selection's name as ToName, and incoming ones record
            // it as FromName. IsSameRelation depends on this when matching on names.
            if (relationshipViewModel.SignalIncommingCalls)
            {
                relations.Add(new SignalRelationInfo
                {
                    To = relationshipViewModel.Selection.Id,
                    From = principalId,
                    SignalingType = SignalingTypes.Calls,
                    RelationType = GetRelationType(principalType, isUserRelated, isSender: true),
                    FromSite = relationshipViewModel.Selection.ToSite,
                    ToSite = relationshipViewModel.Selection.FromSite,
                    ToName = relationshipViewModel.Selection.Name
                });
            }
            if (relationshipViewModel.ReceiveCallSignaling)
            {
                relations.Add(new SignalRelationInfo
                {
                    To = principalId,
                    From = relationshipViewModel.Selection.Id,
                    SignalingType = SignalingTypes.Calls,
                    RelationType = GetRelationType(principalType, isUserRelated, isSender: false),
                    FromSite = relationshipViewModel.Selection.FromSite,
                    ToSite = relationshipViewModel.Selection.ToSite,
                    FromName = relationshipViewModel.Selection.Name
                });
            }
            if (relationshipViewModel.SendStatusMessages)
            {
                relations.Add(new SignalRelationInfo
                {

                    To = relationshipViewModel.Selection.Id,
                    From = principalId,
                    SignalingType = SignalingTypes.Status,
                    RelationType = GetRelationType(principalType, isUserRelated, isSender: true),
                    FromSite = relationshipViewModel.Selection.ToSite,
                    ToSite = relationshipViewModel.Selection.FromSite,
                    ToName = relationshipViewModel.Selection.Name
                });
            }
            if (relationshipViewModel.ReceiveStatusMessages)
            {

                relations.Add(new SignalRelationInfo
                {
                    To = principalId,
                    From = relationshipViewModel.Selection.Id,
                    SignalingType = SignalingTypes.Status,
                    RelationType = GetRelationType(principalType, isUserRelated, isSender: false),
                    FromSite = relationshipViewModel.Selection.FromSite,
                    ToSite = relationshipViewModel.Selection.ToSite,
                    FromName = relationshipViewModel.Selection.Name
                });
            }

            return relations;
        }

        /// <summary>
        /// The type follows the actual direction of the relation. For a User principal and a group
        /// selection, isSender true gives UserToGroup and false gives GroupToUser. For a Group
        /// principal and a user selection, sender gives GroupToUser. Two users always give
        /// UserToUser, and two groups always give GroupToGroup.
        /// </summary>
        private static string GetRelationType(PrincipalType principalType, bool isUserRelated, bool isSender)
        {
            switch (principalType)
            {
                case PrincipalType.User:
                    return isUserRelated
                        ? RelationTypes.UserToUser
                        : isSender
                            ? RelationTypes.UserToGroup
                            : RelationTypes.GroupToUser;
                case PrincipalType.Group:
                    return isUserRelated
                        ? (isSender
                            ? RelationTypes.GroupToUser
                            : RelationTypes.UserToGroup)
                        : RelationTypes.GroupToGroup;
                default:
                    // Any principal type other than User or Group makes Parse throw here.
                    throw new ArgumentException($"Unsupported principal type: {principalType}");
            }
        }

        /// <summary>
        /// Get the difference between the current relations and the new relations to create
        /// </summary>
        public static IEnumerable<SignalRelationInfo> GetDifference(IEnumerable<SignalRelationInfo> currentRelations, IEnumerable<SignalRelationInfo> newRelations, ChangeContext changeContext)
        {
            // This is a set difference under IsSameRelation, and it compares every pair. For
            // example, with current {A, B} and new {B, C}, Create yields {C} and Delete yields
            // {A}.
            var difference = new List<SignalRelationInfo>();
            if (changeContext == ChangeContext.Create)
            {
                difference.AddRange(newRelations.Where(r1 => !currentRelations.Any(r2 => IsSameRelation(r1, r2))));
            }

            if (changeContext == ChangeContext.Delete)
            {
                difference.AddRange(currentRelations.Where(r1 => !newRelations.Any(r2 => IsSameRelation(r1, r2))));
            }

            return difference;
        }

        /// <summary>
        /// Get user or group relations within the given group
        /// </summary>
        public async Task<IEnumerable<SignalRelationInfo>> GetRelationsWithinGroup(int groupId)
        {
            var queryResult = await relationshipsService.GetRelationshipsAsync(groupId);
            // Only group-to-group relations whose From and To are both this group are kept, which
            // means a group signaling its own members.
            return queryResult.Where(r => r.RelationType == RelationTypes.GroupToGroup && r.From == groupId && r.To == groupId);
        }
      
        /// <summary>
        /// Get the list of SignalRelationParameters to create for the within group relations
        /// </summary>
        public async Task<IEnumerable<SignalRelationParameters>> GetRelationsWithinGroupForCreation(int groupId, List<SignalRelationInfo> newRelationsWithinGroup)
        {
            var currentRelationsWithinGroup = await GetRelationsWithinGroup(groupId);
            var difference = GetDifference(currentRelationsWithinGroup, newRelationsWithinGroup, ChangeContext.Create);
            // Only the within-group relations that are not already stored are returned for
            // creation, using the same Create difference as for partner relations.
            return difference.Select(r => mapper.Map<SignalRelationParameters>(r)).ToList();
        }

        /// <summary>
        /// Get the identifiers of the within group relations to remove
        /// </summary>
        public async Task<IEnumerable<int>> GetRelationsWithinGroupForRemoval(int groupId, List<SignalRelationInfo> newRelationsWithinGroup)
        {
            var currentRelationsWithinGroup = await GetRelationsWithinGroup(groupId);
            // Stored within-group relations that are missing from the new list are returned by id
            // for removal.
            var difference = GetDifference(currentRelationsWithinGroup, newRelationsWithinGroup, ChangeContext.Delete);
            return difference.Select(r => r.Id);
        }

        /// <summary>
        /// Compare corresponding properties of the two <see cref="SignalRelationInfo"/> objects to determinate if they represent the same relation
        /// </summary>
        private static bool IsSameRelation(SignalRelationInfo r1, SignalRelationInfo r2)
                => r1.From == r2.From && r1.To == r2.To && r1.SignalingType == r2.SignalingType && r1.RelationType == r2.RelationType && (r1.FromName == r2.FromName || r1.ToName == r2.ToName);

        /// <summary>
        /// Indicated in which context <see cref="SignalRelationInfo"/> objects should be compared when determining the difference in a relation
        /// </summary>
        public enum ChangeContext
        {
            /// <summary>
            /// Determinate the relations to be created
            /// </summary>
            Create,

            /// <summary>
            /// Determinate the relations to be removed
            /// </summary>
            Delete
        }
    }
}
