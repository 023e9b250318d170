/*
 * Creates, deletes, looks up and lists signal relations between users and groups, converting
 * between REST-side parameter and view types and the admin facade's signal relation entries.
 * Creating a relation first builds the allowed peers from the user enum's value lists and has the
 * parameters validate against them. It then maps the from/to ids onto user or group fields before
 * the facade stores the entry. Lookups by id fetch the relation list or view and search it in
 * memory, raising NotFoundException on a miss, while paged listing passes its arguments straight
 * to the facade.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveRia.Proxies.Admin;
using TorveRia.Proxies.Users;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Configuration.Model.Entities;
using TorroTia.Enums;
using SignalRelationEntry = TorveRia.Proxies.Admin.SignalRelationEntry;
using SignalType = TorveRia.Proxies.Admin.SignalType;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    internal class RelationsDP : DataProvider, IRelationsDP
    {
        public RelationsDP(DataProviderContext dpc) : base(dpc)
        {
        }

        /// <summary>
        /// Returns the id the facade assigns to the new entry; validation runs first, against a
        /// peer list built fresh on each call.
        /// </summary>
        public int CreateRelation(SignalRelationParameters relation)
        {
            var userEnum = libManager.GetUserEnum();
            var peers = GetGetRelationPeers(userEnum);

            relation.ValidatePeers(peers);

            var rel = new SignalRelationEntry
                {
                    Type = relation.SignalingTypeEnum == SignalingType.Status ? SignalType.Status : SignalType.IncomingCalls,
                    SiteId = relation.FromSite,
                    SignalToSiteId = relation.ToSite
                };

            // The part before the underscore picks UserId or GroupId for From, and the part after
            // picks SignalToUserId or SignalToGroupId for To; for example, group_user with From 5
            // and To 9 sets GroupId 5 and SignalToUserId 9.
            switch (relation.RelationTypeEnum)
            {
                case RelationType.user_user:
                    rel.UserId = relation.From;
                    rel.SignalToUserId = relation.To;
                    break;
                case RelationType.user_group:
                    rel.UserId = relation.From;
                    rel.SignalToGroupId = relation.To;
                    break;
                case RelationType.group_user:
                    rel.GroupId = relation.From;
                    rel.SignalToUserId = relation.To;
                    break;
                case RelationType.group_group:
                    rel.GroupId = relation.From;
                    rel.SignalToGroupId = relation.To;
                    break;
            }

            var relationId = AdminFacade.AddSignalRelation(rel).SigRelID;
            return relationId;
        }

        public void DeleteRelation(int relationId)
        {
            // The id is checked against the full relation list first, so an unknown id raises
            // NotFoundException instead of being passed to DeleteSignalRelation.
            var relations = AdminFacade.GetAllSignalRelations();
            var relation = relations.Cast<SignalRelationEntry>().FirstOrDefault(r => r.SigRelID == relationId);
            if (relation == null)
                throw new NotFoundException(string.Format("Relation with id {0} was not found.", relationId));

            AdminFacade.DeleteSignalRelation(relationId);
        }

        public SignalRelationInfo GetRelationById(int relationId)
        {
            int count;
            // User, group and filter are null so the search covers the view without those filters;
            // the match is then found in memory.
            var relations = AdminFacade.GetSignalRelationsView(null, null, null, out count);

            var relationsResult = relations.FirstOrDefault(r => r.SigRelID == relationId);
            if (relationsResult == null)
                throw new NotFoundException(string.Format("Relation with id {0} was not found.", relationId));

            return relationsResult.ToSignalRelationInfo(UrlHelper, DetermineRouteForVersion);
        }

        public DomainList<SignalRelationInfo> GetRelations(int? userId, int? groupId, int page, int pageSize, string filter = "")
        {
            int totalCount;
            // The facade returns totalCount so the DomainList can report the number of matches
            // across all pages, not only this page's.
            var relations = AdminFacade.GetSignalRelationsView(userId, groupId, filter, out totalCount, page, pageSize);
            var list = relations.Select(r => r.ToSignalRelationInfo(UrlHelper, DetermineRouteForVersion));

            return new DomainList<SignalRelationInfo>(list, page, pageSize, DetermineRouteForVersion("tenant/relations"), UrlHelper, totalCount);
        }

        /// <summary>
        /// Merges four value lists in this order: users, watched user destinations, groups and
        /// watched group destinations. The first two are tagged User and the last two Group, with
        /// site, id, text and description copied across. Each list is read by its ValueLists name,
        /// and entries appearing in more than one list are kept.
        /// </summary>
        private List<SignalRelationPeer> GetGetRelationPeers(UserEnum userEnum)
        {
            var valueListCollection = userEnum.getValueLists(ValueLists.SigRelMemberAnyType);

            var users = valueListCollection[ValueLists.UserID.ToString()].Values.AsEnumerable().Select(x => new SignalRelationPeer
            {
                SiteId = x.SiteID,
                EntityId = x.KeyInt,
                EntityType = QualilifiedEntityType.User,
                Name = x.Text,
                Description = x.Description
            }).ToList();

            users.AddRange(valueListCollection[ValueLists.UserWatchedSigRelDest.ToString()].Values.AsEnumerable().Select(x => new SignalRelationPeer
            {
                SiteId = x.SiteID,
                EntityId = x.KeyInt,
                EntityType = QualilifiedEntityType.User,
                Name = x.Text,
                Description = x.Description
            }).ToList());

            users.AddRange(valueListCollection[ValueLists.GroupID.ToString()].Values.AsEnumerable().Select(x => new SignalRelationPeer
            {
                SiteId = x.SiteID,
                EntityId = x.KeyInt,
                EntityType = QualilifiedEntityType.Group,
                Name = x.Text,
                Description = x.Description
            }).ToList());

            users.AddRange(valueListCollection[ValueLists.UserWatchedSigRelGroupDest.ToString()].Values.AsEnumerable().Select(x => new SignalRelationPeer
            {
                SiteId = x.SiteID,
                EntityId = x.KeyInt,
                EntityType = QualilifiedEntityType.Group,
                Name = x.Text,
                Description = x.Description
            }).ToList());

            return users;
        }

        public DomainList<SignalRelationPeer> GetRelationPeers()
        {
            var userEnum = libManager.GetUserEnum();
            var users = GetGetRelationPeers(userEnum);

            // Returns every peer as a single page, with page 1 and both page size and total equal
            // to the peer count.
            return new DomainList<SignalRelationPeer>(users, 1, users.Count, "tenant/relationpeers", UrlHelper, users.Count);
        }

    }
}
