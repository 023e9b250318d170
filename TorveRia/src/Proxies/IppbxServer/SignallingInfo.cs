/*
 * Keeps an in-memory, lock-guarded copy of group memberships and signal relations for one local
 * site, and answers which local users should receive a given signal type from a given local user.
 * Both lists are filled once through the internal constructor and then kept current by the On*
 * handlers, which add, remove or update entries one at a time. All reads take the read lock and
 * all mutations take the write lock on a single ReaderWriterLockSlim. Query results are built into
 * new lists before the lock is released.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using IpPbx.Configuration.Model.Entities;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;
using TorroTia.Tracing;

namespace TorveRia.Proxies.IppbxServer
{
    /// <summary>
    /// Relations and memberships are matched only through their integer IDs, and site filtering
    /// always compares against localSiteID.
    /// </summary>
    internal class SignallingInfo
    {
        /// <summary>
        /// Stays 0 when the parameterless constructor is used, so relation site checks then only
        /// match relations stored with site 0.
        /// </summary>
        private int localSiteID;
        private List<Membership> memberships = new List<Membership>();
        private List<SignalRelation> relations = new List<SignalRelation>();

        /// <summary>
        /// Guards both lists together, so a query never sees memberships and relations from
        /// different points in an update.
        /// </summary>
        private ReaderWriterLockSlim rwLock = new ReaderWriterLockSlim();

        private static STraceInfo ClassTrace = new STraceInfo(TraceModules.Membership, typeof(SignallingInfo));

        public SignallingInfo()
        {
        }

        /// <summary>
        /// The arrays are copied into new lists, so later changes to the caller's arrays do not
        /// affect this instance.
        /// </summary>
        internal SignallingInfo(int localSiteID, Membership[] memberships, SignalRelation[] relations)
        {
            this.memberships = new List<Membership>(memberships);
            this.relations = new List<SignalRelation>(relations);
            this.localSiteID = localSiteID;
        }

        internal int Count
        {
            get
            {
                rwLock.EnterReadLock();
                try
                {
                    return relations == null ? 0 : relations.Count;
                }
                finally
                {
                    rwLock.ExitReadLock();
                }
            }
        }

        internal List<int> GetSignalReceiversForLocalUser(int userId, SignalType signalType)
        {
            rwLock.EnterReadLock();
            try
            {
                // Sender relations are those on the local site whose Type shares at least one bit
                // with signalType and that name the user directly or one of the user's groups. For
                // example, user 5 in group 9 and a relation with GroupId 9, Type 3, signal type 1
                // give 3 & 1 = 1, so it matches. If that relation's SignalToGroupId is 12, with
                // members 7 and 8, the result is [7, 8].
                ClassTrace.TraceVerbose(nameof(GetSignalReceiversForLocalUser), "LocalSite: {0}", localSiteID);

                // Get all signalrelations which have the same membership and local site ids than the given one
                IEnumerable<SignalRelation> relationsFromMemberships =
                    from relation in this.relations
                    join membership in this.memberships on relation.GroupId equals membership.GroupID
                    where membership.UserID == userId && relation.SiteId == this.localSiteID && (relation.Type & (int)signalType) > 0
                    select relation;

                // Get all signalrelations which have the same userid and local site ids than the given one
                IEnumerable<SignalRelation> relationsFromMembershipsAlso =
                    from relation in this.relations
                    where relation.UserId == userId && relation.SiteId == this.localSiteID && (relation.Type & (int)signalType) > 0
                    select relation;

                // Merge relations
                IEnumerable<SignalRelation> relations = relationsFromMemberships.Union(relationsFromMembershipsAlso);

                // ToList forces the deferred union to run here, and the second query below
                // enumerates it again.
                ClassTrace.TraceVerbose(nameof(GetSignalReceiversForLocalUser), "Found Relations: {0}", relations.ToList().Count);

                // Get all remote user ids
                IEnumerable<int> remoteUserIdsDirect =
                    from relation in relations
                    where relation.SignalToSiteId == this.localSiteID && relation.SignalToUserId != null
                    select relation.SignalToUserId.Value;

                // Get all remote user ids via memberships
                IEnumerable<int> remoteUserIdsFromMemberships =
                    from relation in relations
                    join membership in this.memberships on relation.SignalToGroupId equals membership.GroupID
                    where relation.SignalToSiteId == this.localSiteID
                    select membership.UserID;

                // Merge lists and remove duplicates
                List<int> remoteUserIds = remoteUserIdsDirect.Union(remoteUserIdsFromMemberships).Distinct().ToList();

                // Only targets whose SignalToSiteId is the local site are counted, and a user
                // reached both directly and through a group appears once.
                ClassTrace.TraceVerbose(nameof(GetSignalReceiversForLocalUser), "Found Users: {0}", remoteUserIds.Count);

                // The list is fully built, so the caller can use it after the read lock is
                // released.
                return remoteUserIds;
            }
            finally
            {
                rwLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Returns true when at least one membership or relation was dropped, which tells the
        /// caller whether the cached data changed.
        /// </summary>
        internal bool OnRemovedUser(int userID)
        {
            rwLock.EnterWriteLock();
            try
            {
                int removedMemberships, removedRelations;
                // Memberships carry no site, so every membership of the user is removed.
                removedMemberships = this.memberships.RemoveAll(delegate(Membership membership)
                {
                    return membership.UserID == userID;
                });
                removedRelations = this.relations.RemoveAll(delegate(SignalRelation relation)
                {
                    // Relations are removed whether the user is the sender or the target, but only
                    // on the local site side; a relation to a user on another site is kept.
                    return (relation.UserId == userID && relation.SiteId == this.localSiteID) ||
                           (relation.SignalToUserId == userID && relation.SignalToSiteId == this.localSiteID);
                });

                return removedMemberships + removedRelations > 0;
            }
            finally
            {
                rwLock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Mirrors OnRemovedUser for groups and returns true only if something was removed.
        /// </summary>
        internal bool OnRemovedGroup(int groupID)
        {
            rwLock.EnterWriteLock();
            try
            {
                int removedMemberships, removedRelations;
                removedMemberships = this.memberships.RemoveAll(delegate(Membership membership)
                {
                    return membership.GroupID == groupID;
                });
                removedRelations = this.relations.RemoveAll(delegate(SignalRelation relation)
                {
                    // Removes relations where the group is either the local sender group or the
                    // local target group.
                    return (relation.GroupId == groupID && relation.SiteId == this.localSiteID) ||
                           (relation.SignalToGroupId == groupID && relation.SignalToSiteId == this.localSiteID);
                });

                return removedMemberships + removedRelations > 0;
            }
            finally
            {
                rwLock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Removes every entry with the same group and user pair, so duplicates added by OnAdd are
        /// cleared together.
        /// </summary>
        internal void OnRemoved(TMembership removedMembership)
        {
            rwLock.EnterWriteLock();
            try
            {
                this.memberships.RemoveAll(delegate(Membership membership)
                {
                    return membership.GroupID == removedMembership.GroupID && membership.UserID == removedMembership.UserID;
                });
            }
            finally
            {
                rwLock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Adds without a duplicate check, so the same pair added twice is stored twice.
        /// </summary>
        internal void OnAdd(TMembership membership)
        {
            // The copy is built before taking the write lock, which keeps the time spent holding
            // the lock short.
            Membership newMemership = new Membership();
            newMemership.UserID = membership.UserID;
            newMemership.GroupID = membership.GroupID;
            newMemership.Position = membership.Position;

            rwLock.EnterWriteLock();
            try
            {
                this.memberships.Add(newMemership);
            }
            finally
            {
                rwLock.ExitWriteLock();
            }
        }

        /// <summary>
        /// This method and the next two read under the rwLock read lock.
        /// </summary>
        internal Membership getMembership(int groupId, int userId)
        {
            rwLock.EnterReadLock();
            try
            {
                // Returns null when the user is not in the group.
                return this.memberships.FirstOrDefault(x => x.UserID == userId && x.GroupID == groupId);
            }
            finally
            {
                rwLock.ExitReadLock();
            }
        }

        internal List<Membership> getMemberships(int groupId)
        {
            rwLock.EnterReadLock();
            try
            {
                // A new list is returned, so callers can enumerate it while other threads change
                // the memberships.
                return this.memberships.Where(x => x.GroupID == groupId).ToList();
            }
            finally
            {
                rwLock.ExitReadLock();
            }
        }

        internal bool IsUserMemberOfGroup(int userId, int groupId)
        {
            rwLock.EnterReadLock();
            try
            {
                return this.memberships.Any(x => x.GroupID == groupId && x.UserID == userId);
            }
            finally
            {
                rwLock.ExitReadLock();
            }
        }

        /// <summary>
        /// A SigRelID that is not found leaves the list unchanged.
        /// </summary>
        internal void OnRemovedRelation(int sigRelId)
        {
            rwLock.EnterWriteLock();
            try
            {
                this.relations.RemoveAll(delegate(SignalRelation signalrelation)
                {
                    return signalrelation.SigRelID == sigRelId;
                });
            }
            finally
            {
                rwLock.ExitWriteLock();
            }
        }

        internal void OnAddRelation(TSignalRelation relation)
        {
            SignalRelation newRelation = new SignalRelation();
            // Copies the incoming values into a new SignalRelation before it is added under the
            // write lock.
            CallbackEventArgs.ApplyPropertyValues(newRelation, relation);

            rwLock.EnterWriteLock();
            try
            {
                this.relations.Add(newRelation);
            }
            finally
            {
                rwLock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Updates an existing relation in place. An unknown SigRelID is ignored rather than added.
        /// </summary>
        internal void OnChangedRelation(TSignalRelation relation)
        {
            rwLock.EnterWriteLock();
            try
            {
                SignalRelation existingRelation = this.relations.Where(x => x.SigRelID == relation.SigRelID).FirstOrDefault();
                // Values are applied to the stored object while the write lock is held, so readers
                // never see a half-updated relation.
                if (existingRelation != null)
                {
                    CallbackEventArgs.ApplyPropertyValues(existingRelation, relation);
                }
            }
            finally
            {
                rwLock.ExitWriteLock();
            }
        }
    }
}
