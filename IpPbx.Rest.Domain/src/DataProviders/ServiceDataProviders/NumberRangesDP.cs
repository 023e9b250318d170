/*
 * Serves reading, creation, editing and deletion of one trunk's number ranges, and reports which
 * public numbers those ranges would leave behind. Every method first finds the trunk among all
 * trunk infos from the port bundle enumerator and throws NotFoundException when it is absent. It
 * then runs ExecuteIDFilter with the trunk's group id, and only after that reads the bundle for
 * that group from PrimaryCollection and the trunk's port entry inside it. Changes are made on
 * those in-memory entries and written back through the bundle's Update(true). After a create or an
 * edit, the admin facade is asked to find and persist free numbers for the range.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Routing;

using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.ServiceProviderDomain;

using TorveRia.Proxies.Admin;
using TorveRia.Proxies.PortBundle;

using PortEntry = TorveRia.Proxies.PortBundle.PortEntry;

#endregion Using Directives

namespace IpPbx.Rest.Domain.DataProviders.ServiceDataProviders
{
    /// <summary>
    /// Has no fields of its own; libManager, UrlHelper and DetermineRouteForVersion are not
    /// declared here, so they come from the DataProvider base.
    /// </summary>
    internal class NumberRangesDP : DataProvider, INumberRangesDP
    {
        /// <summary>
        /// All state arrives through the context handed to the base constructor.
        /// </summary>
        public NumberRangesDP(DataProviderContext dpc) : base(dpc)
        {
        }

        /// <summary>
        /// Get available NumberRange by id
        /// </summary>
        /// <returns>NumberRangeData</returns>
        public NumberRange GetNumberRangeById(int trunkId, int numberRangeId)
        {
            var pbe = libManager.GetPortBundleEnum();
            // The trunk is found by scanning every trunk info for a matching TrunkId. Its
            // TrunkGroupId is the key of the bundle that holds the trunk's port entry, while the
            // trunk id itself keys the port entry inside that bundle.
            var trunk = pbe.GetAllTrunkInfos().FirstOrDefault(t => t.TrunkId == trunkId);
            if (trunk == null)
            {
                throw new NotFoundException("Trunk not found.");
            }
            // The filter runs with the group id before PrimaryCollection is read, and the next
            // lookup uses the same id; every method here keeps this order.
            pbe.ExecuteIDFilter(trunk.TrunkGroupId);
            var br = pbe.PrimaryCollection.GetObjectByPrimaryKey(trunk.TrunkGroupId);
            var pe = br.PortEntryCollection.GetObjectByPrimaryKey(trunkId);
            // Checking membership first turns an unknown range id into a NotFoundException before
            // any lookup by that key.
            if (!pe.PortNumberRangeEntryCollection.ContainsObjectByPrimaryKey(numberRangeId))
            {
                throw new NotFoundException("Number Range not found.");
            }
            PortNumberRangeEntry numberRange = pe.PortNumberRangeEntryCollection.GetObjectByPrimaryKey(numberRangeId);
            // The NumberType cast converts by underlying integer value, so the domain NumberType
            // and PortNumberRangeType must keep matching numeric members. The Url is built from
            // the versioned route name with the range id as the route value.
            return new NumberRange
            {
                NumberRangeId = numberRangeId,
                AreaCode = numberRange.AreaCode,
                CountryCode = numberRange.CountryCode,
                HeadNumber = numberRange.HeadNumber,
                NumberType = (IpPbx.Rest.Domain.ServiceProviderDomain.NumberType)(numberRange.NumberType),
                Realm = numberRange.Realm,
                TailNumberStart = numberRange.TailNumberStart,
                TailNumberEnd = numberRange.TailNumberEnd,
                Url = UrlHelper.Link(DetermineRouteForVersion("serviceprovider/numberranges"),
                            new { id = numberRangeId })
            };
        }

        /// <summary>
        /// All NumberRanges for requested trunkId
        /// </summary>
        public List<NumberRange> GetNumberRanges(int trunkId)
        {
            var pbe = libManager.GetPortBundleEnum();
            var trunk = pbe.GetAllTrunkInfos().FirstOrDefault(t => t.TrunkId == trunkId);
            if (trunk == null)
            {
                throw new NotFoundException("Trunk not found.");
            }
            pbe.ExecuteIDFilter(trunk.TrunkGroupId);
            // Each range entry of the trunk's port entry is mapped field by field as in
            // GetNumberRangeById, with the id taken from PortNumberRangeID and used both for
            // NumberRangeId and the Url.
            List<NumberRange> numberRanges = pbe.PrimaryCollection
                .GetObjectByPrimaryKey(trunk.TrunkGroupId).PortEntryCollection
                .GetObjectByPrimaryKey(trunkId)
                .PortNumberRangeEntryCollection
                .Cast<PortNumberRangeEntry>()
                .Select(numberRangeEntry => new NumberRange
                {
                    NumberRangeId = numberRangeEntry.PortNumberRangeID,
                    AreaCode = numberRangeEntry.AreaCode,
                    CountryCode = numberRangeEntry.CountryCode,
                    HeadNumber = numberRangeEntry.HeadNumber,
                    NumberType = (IpPbx.Rest.Domain.ServiceProviderDomain.NumberType)(numberRangeEntry.NumberType),
                    Realm = numberRangeEntry.Realm,
                    TailNumberStart = numberRangeEntry.TailNumberStart,
                    TailNumberEnd = numberRangeEntry.TailNumberEnd,
                    Url = UrlHelper.Link(DetermineRouteForVersion("serviceprovider/numberranges"),
                            new { id = numberRangeEntry.PortNumberRangeID })
                })
                .ToList();
                    

            // Both branches hand back a new list, so a trunk without ranges yields an empty list
            // rather than null or an exception.
            if (numberRanges.Count == 0)
            {
                return new List<NumberRange>(Enumerable.Empty<NumberRange>());
            }
            return new List<NumberRange>(numberRanges);
        }

        /// <summary>
        /// Create a new NumberRange
        /// </summary>
        /// <returns>Created NumberRange Id</returns>
        public int CreateNumberRange(int trunkId, NumberRange numberRange)
        {
            var pbe = libManager.GetPortBundleEnum();
            var trunk = pbe.GetAllTrunkInfos().FirstOrDefault(t => t.TrunkId == trunkId);
            if (trunk == null)
            {
                throw new NotFoundException("Trunk not found.");
            }
            pbe.ExecuteIDFilter(trunk.TrunkGroupId);
            var br = pbe.PrimaryCollection.GetObjectByPrimaryKey(trunk.TrunkGroupId);
            var pe = br.PortEntryCollection.GetObjectByPrimaryKey(trunkId);
            // Null text fields in the request are stored as empty strings, so none of the six
            // string fields of the new entry is null.
            var numberRangeEntry = new PortNumberRangeEntry
            {
                AreaCode = numberRange.AreaCode ?? "",
                CountryCode = numberRange.CountryCode ?? "",
                HeadNumber = numberRange.HeadNumber ?? "",
                NumberType = (TorveRia.Proxies.PortBundle.PortNumberRangeType)(numberRange.NumberType),
                Realm = numberRange.Realm ?? "",
                TailNumberStart = numberRange.TailNumberStart ?? "",
                TailNumberEnd = numberRange.TailNumberEnd ?? ""
            };
            pe.PortNumberRangeEntryCollection.Add(numberRangeEntry);
            // Saves the bundle with the added entry. The new range id is then read from a reloaded
            // bundle, not from numberRangeEntry.
            br.Update(true);
            // Filtering and fetching the bundle again by PortBundleID gives a fresh copy of the
            // trunk's ranges. The last entry of its sortable collection is taken as the new one:
            // with ranges A and B before the call, the reloaded list is read as A, B, C and C's id
            // is returned.
            pbe.ExecuteIDFilter(br.PortBundleID);
            br = pbe.PrimaryCollection.GetObjectByPrimaryKey(br.PortBundleID);
            // get the last added one
            var numberRangeId = br.PortEntryCollection.GetObjectByPrimaryKey(trunkId)
                .PortNumberRangeEntryCollection.CreateSortableFilterCollection().Cast<PortNumberRangeEntry>().Last().PortNumberRangeID;
            // Free numbers are found and persisted only once the new id is known, because this
            // call is keyed by the range id.
            libManager.GetAdminFacade().FindAndPersistFreeNumbers(numberRangeId, true);
            return numberRangeId;
        }

        /// <summary>
        /// Create a new NumberRange
        /// </summary>
        /// <returns>Created NumberRange Id</returns>
        public int CreateNumberRange(int trunkId, NumberRangeNew numberRange)
        {
            // Follows the same steps as the NumberRange overload; only the request type differs,
            // and both must be kept in step.
            var pbe = libManager.GetPortBundleEnum();
            var trunk = pbe.GetAllTrunkInfos().FirstOrDefault(t => t.TrunkId == trunkId);
            if (trunk == null)
            {
                throw new NotFoundException("Trunk not found.");
            }
            pbe.ExecuteIDFilter(trunk.TrunkGroupId);
            var br = pbe.PrimaryCollection.GetObjectByPrimaryKey(trunk.TrunkGroupId);
            var pe = br.PortEntryCollection.GetObjectByPrimaryKey(trunkId);
            var numberRangeEntry = new PortNumberRangeEntry
            {
                AreaCode = numberRange.AreaCode ?? "",
                CountryCode = numberRange.CountryCode ?? "",
                HeadNumber = numberRange.HeadNumber ?? "",
                NumberType = (TorveRia.Proxies.PortBundle.PortNumberRangeType)(numberRange.NumberType),
                Realm = numberRange.Realm ?? "",
                TailNumberStart = numberRange.TailNumberStart ?? "",
                TailNumberEnd = numberRange.TailNumberEnd ?? ""
            };
            pe.PortNumberRangeEntryCollection.Add(numberRangeEntry);
            br.Update(true);
            pbe.ExecuteIDFilter(br.PortBundleID);
            br = pbe.PrimaryCollection.GetObjectByPrimaryKey(br.PortBundleID);
            // get the last added one
            var numberRangeId = br.PortEntryCollection.GetObjectByPrimaryKey(trunkId)
                .PortNumberRangeEntryCollection.CreateSortableFilterCollection().Cast<PortNumberRangeEntry>().Last().PortNumberRangeID;
            libManager.GetAdminFacade().FindAndPersistFreeNumbers(numberRangeId, true);
            return numberRangeId;
        }

        /// <summary>
        /// Modify a NumberRange under a trunk
        /// </summary>
        public bool EditNumberRange(int trunkId, int numberRangeId, NumberRange numberRange)
        {
            var admin = libManager.GetAdminFacade();
            var pbe = libManager.GetPortBundleEnum();
            var trunk = pbe.GetAllTrunkInfos().FirstOrDefault(t => t.TrunkId == trunkId);
            if (trunk == null)
            {
                throw new NotFoundException("Trunk not found.");
            }
            pbe.ExecuteIDFilter(trunk.TrunkGroupId);
            var br = pbe.PrimaryCollection.GetObjectByPrimaryKey(trunk.TrunkGroupId);
            var pe = br.PortEntryCollection.GetObjectByPrimaryKey(trunkId);
            if (!pe.PortNumberRangeEntryCollection.ContainsObjectByPrimaryKey(numberRangeId))
            {
                throw new NotFoundException("Number Range not found.");
            }
            // The new values are set on the loaded entry as given, without the empty-string
            // replacement used on creation. They are set before the abandoned-number check, so
            // IsNumberInRange tests against the new bounds.
            var portNumberRangeEntry = pe.PortNumberRangeEntryCollection.GetObjectByPrimaryKey(numberRangeId);
            portNumberRangeEntry.AreaCode = numberRange.AreaCode;
            portNumberRangeEntry.CountryCode = numberRange.CountryCode;
            portNumberRangeEntry.HeadNumber = numberRange.HeadNumber;
            portNumberRangeEntry.NumberType = (TorveRia.Proxies.PortBundle.PortNumberRangeType)(numberRange.NumberType);
            portNumberRangeEntry.Realm = numberRange.Realm;
            portNumberRangeEntry.TailNumberStart = numberRange.TailNumberStart;
            portNumberRangeEntry.TailNumberEnd = numberRange.TailNumberEnd;

            // delete numbers not in new range
            // find numbers not in range
            var abandonedNumbers = admin.GetAbandonedPublicNumbers(new []{portNumberRangeEntry.PortNumberRangeID});
            // Of the numbers the admin facade reports for this range, only those outside the
            // edited range are kept. If it reports three numbers and two still fall within the new
            // range, only the third is deleted.
            abandonedNumbers = abandonedNumbers.Where(publicNumber => !portNumberRangeEntry.IsNumberInRange(publicNumber)).ToList();
            if (abandonedNumbers.Count > 0)
            {
                // Delete all abandoned public numbers
                libManager.GetPublicNumberEnum().DeletePublicNumbers(abandonedNumbers);
            }

            // The bundle is saved after the deletions. Free numbers are then recomputed for the
            // edited range id.
            br.Update(true);

            admin.FindAndPersistFreeNumbers(numberRangeId, true);

            // Returns true whenever it completes; every failure shown here surfaces as an
            // exception instead.
            return true;
        }

        /// <summary>
        /// Delete a number range of a trunk.
        /// </summary>
        public bool DeleteNumberRange(int trunkId, int numberRangeId)
        {
            var pbe = libManager.GetPortBundleEnum();
            var admin = libManager.GetAdminFacade();
            var trunk = pbe.GetAllTrunkInfos().FirstOrDefault(t => t.TrunkId == trunkId);
            if (trunk == null)
            {
                throw new NotFoundException("Trunk not found.");
            }
            pbe.ExecuteIDFilter(trunk.TrunkGroupId);
            var br = pbe.PrimaryCollection.GetObjectByPrimaryKey(trunk.TrunkGroupId);
            var pe = br.PortEntryCollection.GetObjectByPrimaryKey(trunkId);
            if (!pe.PortNumberRangeEntryCollection.ContainsObjectByPrimaryKey(numberRangeId))
            {
                throw new NotFoundException("Number Range not found.");
            }
            var portNumberRangeEntry = pe.PortNumberRangeEntryCollection.GetObjectByPrimaryKey(numberRangeId);
            
            // Unlike editing, every number the admin facade reports for the range is deleted, with
            // no in-range filter, since the range itself is removed.
            var abandonedNumbers = admin.GetAbandonedPublicNumbers(new[] {portNumberRangeEntry.PortNumberRangeID});
            if (abandonedNumbers.Count > 0)
            {
                // Delete all abandoned public numbers
                libManager.GetPublicNumberEnum().DeletePublicNumbers(abandonedNumbers);
            }

            // The public numbers are deleted first, then the entry is removed from the port entry
            // and the bundle is saved.
            pe.PortNumberRangeEntryCollection.Remove(portNumberRangeEntry);

            br.Update(true);

            return true;
        }

        /// <summary>
        /// Get public numbers which will be deleted because of abandoned number ranges
        /// </summary>
        /// <param name="trunkId">Trunk ID</param>
        /// <returns>Array of public numbers</returns>
        public ICollection<string> GetAbandonedPublicNumbers(int trunkId)
        {
            var admin = libManager.GetAdminFacade();
            var pbe = libManager.GetPortBundleEnum();
            var trunk = pbe.GetAllTrunkInfos().FirstOrDefault(t => t.TrunkId == trunkId);
            if (trunk == null)
            {
                throw new NotFoundException("Trunk not found.");
            }
            pbe.ExecuteIDFilter(trunk.TrunkGroupId);
            // Collects every range of the trunk so the admin facade is asked once with all of
            // their ids.
            var numberRangesEntry = pbe.PrimaryCollection
                .GetObjectByPrimaryKey(trunk.TrunkGroupId).PortEntryCollection
                .GetObjectByPrimaryKey(trunkId)
                .PortNumberRangeEntryCollection.Cast<PortNumberRangeEntry>().ToList();

            // The ids are passed in the order of the trunk's range collection; the facade's result
            // is returned unchanged.
            var abandonedNumbers = admin.GetAbandonedPublicNumbers(numberRangesEntry.Select(x => x.PortNumberRangeID).ToList());
            return abandonedNumbers;
        }

        /// <summary>
        /// Get public numbers which will be deleted because of a change in a number range
        /// </summary>
        public ICollection<string> GetAbandonedPublicNumbers(int trunkId, int rangeId)
        {
            var admin = libManager.GetAdminFacade();
            var pbe = libManager.GetPortBundleEnum();
            var trunk = pbe.GetAllTrunkInfos().FirstOrDefault(t => t.TrunkId == trunkId);
            if (trunk == null)
            {
                throw new NotFoundException("Trunk not found.");
            }
            pbe.ExecuteIDFilter(trunk.TrunkGroupId);
            // The port entry is looked up by the same filter-then-fetch sequence as the other
            // methods.
            var portEntry = pbe.PrimaryCollection
                .GetObjectByPrimaryKey(trunk.TrunkGroupId).PortEntryCollection
                .GetObjectByPrimaryKey(trunkId);

            // Only the given range id is passed, and the facade's list for that range is returned
            // with no range test applied here.
            var abandonedNumbers = admin.GetAbandonedPublicNumbers(new[] {rangeId});
            return abandonedNumbers;
        }

        /// <summary>
        /// Get public numbers which will be deleted because of a change of the passed number ranges- this range itself not yet saved
        /// </summary>
        public ICollection<string> GetAbandonedPublicNumbers(int trunkId, int rangeId, NumberRange numberRange)
        {
            var admin = libManager.GetAdminFacade();
            var pbe = libManager.GetPortBundleEnum();
            var trunk = pbe.GetAllTrunkInfos().FirstOrDefault(t => t.TrunkId == trunkId);
            if (trunk == null)
            {
                throw new NotFoundException("Trunk not found.");
            }
            pbe.ExecuteIDFilter(trunk.TrunkGroupId);
            var portEntry = pbe.PrimaryCollection
                .GetObjectByPrimaryKey(trunk.TrunkGroupId).PortEntryCollection
                .GetObjectByPrimaryKey(trunkId);

            var abandonedNumbers = admin.GetAbandonedPublicNumbers(new[] { rangeId });

            // Do it here in memory
            var portNumberRangeEntry = new PortNumberRangeEntry
            {
                AreaCode = numberRange.AreaCode,
                CountryCode = numberRange.CountryCode,
                HeadNumber = numberRange.HeadNumber,
                NumberType = (TorveRia.Proxies.PortBundle.PortNumberRangeType)(numberRange.NumberType),
                Realm = numberRange.Realm,
                TailNumberStart = numberRange.TailNumberStart,
                TailNumberEnd = numberRange.TailNumberEnd
            };

            // Applies the same filter as EditNumberRange, so the result lists what an edit with
            // these values would delete. It holds only as long as the admin facade's list for the
            // range has not changed in between.
            return abandonedNumbers.Where(x => !portNumberRangeEntry.IsNumberInRange(x)).ToList();
        }

    }
}
