/*
 * Reads and changes the number ranges of one trunk port by loading the port bundle that holds the
 * trunk, then saving the whole bundle with Update. Edit and delete first remove abandoned public
 * numbers that would be left outside the range or without one. Create and edit then have
 * AdminFacade find and persist free numbers for the saved range. SIP URI realms are kept with a
 * leading "@": edits add it and the list read strips it. GetAbandonedPublicNumbers previews which
 * numbers an edit or delete of a range, trunk or trunk group would drop, without changing
 * anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.TenantDomain.Trunks;
using IpPbx.Rest.CommonServices.Exceptions;
using TorveRia.Proxies.PortBundle;
using TorveRia;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    class NumberRangesDP : DataProvider, INumberRangesDP
    {
        public NumberRangesDP(DataProviderContext dpc) : base(dpc)
        {
        }

        /// <summary>
        /// The trunk id finds the bundle and is then reused as the port's primary key inside it. An
        /// id that is not on that port raises NotFoundException. The number type is cast between
        /// the two enums by numeric value.
        /// </summary>
        public NumberRange GetNumberRangeById(int trunkId, int numberRangeId)
        {
            var trunk = libManager.GetPortBundleEnum().GetPortBundleEntryByTrunkId(trunkId, false);

            var trunkPort = trunk.PortEntryCollection.GetObjectByPrimaryKey(trunkId);

            if (!trunkPort.PortNumberRangeEntryCollection.ContainsObjectByPrimaryKey(numberRangeId))
            {
                throw new NotFoundException("Number Range not found.");
            }

            var numberRangeEntry = trunkPort.PortNumberRangeEntryCollection.GetObjectByPrimaryKey(numberRangeId);

            // Realm is returned as stored, so a SIP URI realm keeps its "@" prefix here, unlike in
            // GetNumberRanges.
            var numberRange = new NumberRange
            {
                NumberRangeId = numberRangeId,
                AreaCode = numberRangeEntry.AreaCode,
                CountryCode = numberRangeEntry.CountryCode,
                HeadNumber = numberRangeEntry.HeadNumber,
                NumberType = (IpPbx.Rest.Domain.TenantDomain.RangeNumberType)(numberRangeEntry.NumberType),
                Realm = numberRangeEntry.Realm,
                TailNumberStart = numberRangeEntry.TailNumberStart,
                TailNumberEnd = numberRangeEntry.TailNumberEnd,
                Url = UrlHelper.Link(DetermineRouteForVersion("tenant/numberranges"), new { id = numberRangeId })
            };

            return numberRange;
        }

        public DomainList<NumberRange> GetNumberRanges(int trunkId)
        {
            var trunk = libManager.GetPortBundleEnum().GetPortBundleEntryByTrunkId(trunkId, false);

            var trunkPort = trunk.PortEntryCollection.GetObjectByPrimaryKey(trunkId);

            // Each range gets a link built from its own PortNumberRangeID; ToList materialises the
            // list so that the realm loop below changes the returned objects.
            var numberranges = trunkPort.PortNumberRangeEntryCollection.Cast<PortNumberRangeEntry>().Select(numberRangeEntry =>
                new NumberRange
                {
                    NumberRangeId = numberRangeEntry.PortNumberRangeID,
                    AreaCode = numberRangeEntry.AreaCode,
                    CountryCode = numberRangeEntry.CountryCode,
                    HeadNumber = numberRangeEntry.HeadNumber,
                    NumberType = (IpPbx.Rest.Domain.TenantDomain.RangeNumberType)(numberRangeEntry.NumberType),
                    Realm = numberRangeEntry.Realm,
                    TailNumberStart = numberRangeEntry.TailNumberStart,
                    TailNumberEnd = numberRangeEntry.TailNumberEnd,
                    Url = UrlHelper.Link(DetermineRouteForVersion("tenant/numberranges"), new { id = numberRangeEntry.PortNumberRangeID })
                }).ToList();

            foreach (var nr in numberranges)
            {
                // For SIP URI ranges a stored realm of "@example.org" is returned as
                // "example.org"; other number types and null realms are left alone.
                if (nr.NumberType == RangeNumberType.RangeTypSipUri && nr.Realm != null && nr.Realm.StartsWith("@"))
                {
                    nr.Realm = nr.Realm.Replace("@", "");
                }
            }

            // The full list is returned as a single page: page 0, a size equal to the count, and
            // no total.
            return new DomainList<NumberRange>(numberranges, 0, numberranges.Count, DetermineRouteForVersion("tenant/numberranges"), UrlHelper, null);
        }

        public int CreateNumberRange(int trunkId, NumberRange numberRange)
        {
            var portBundleEnum = libManager.GetPortBundleEnum();

            // The bundle is loaded with true here, as it is in every method that later calls
            // Update, while the read-only lookups pass false.
            var ipTrunk = portBundleEnum.GetPortBundleEntryByTrunkId(trunkId, true);

            var trunkPort = ipTrunk.PortEntryCollection.GetObjectByPrimaryKey(trunkId);

            var numberRangeEntry = numberRange.ToModel();

            trunkPort.PortNumberRangeEntryCollection.Add(numberRangeEntry);
            // The new entry only gets its PortNumberRangeID when the bundle is saved, so the
            // bundle is read again from portBundleEnum to pick up the stored id.
            ipTrunk.Update(true);
            ipTrunk = portBundleEnum.GetBundleEntry(ipTrunk.PortBundleID, false);

            // The last entry of the sortable collection is taken as the one just added, so the
            // returned id depends on the new range sorting last.
            var addedNumberRange = ipTrunk.PortEntryCollection.GetObjectByPrimaryKey(trunkId).PortNumberRangeEntryCollection.CreateSortableFilterCollection().Last();
            var addedNumberRangeId = addedNumberRange.PortNumberRangeID;
            // Free numbers can be computed only after the range has an id, which is why this call
            // comes after the save and the re-read.
            AdminFacade.FindAndPersistFreeNumbers(addedNumberRangeId, true);
            return addedNumberRangeId;
        }

        public bool EditNumberRange(int trunkId, int numberRangeId, NumberRange numberRange)
        {
            var portBundleEnum = libManager.GetPortBundleEnum();

            var ipTrunk = portBundleEnum.GetPortBundleEntryByTrunkId(trunkId, true);

            var trunkPort = ipTrunk.PortEntryCollection.GetObjectByPrimaryKey(trunkId);

            if (!trunkPort.PortNumberRangeEntryCollection.ContainsObjectByPrimaryKey(numberRangeId))
            {
                throw new NotFoundException("Number Range not found.");
            }

            // For a SIP URI range, "example.org" becomes "@example.org" before it is stored; a
            // realm that already has the prefix, or a null realm, is kept. This changes the
            // caller's NumberRange object.
            if (numberRange.NumberType == RangeNumberType.RangeTypSipUri)
            {
                if (numberRange.Realm != null && !numberRange.Realm.StartsWith("@"))
                {
                    numberRange.Realm = "@" + numberRange.Realm;
                }
            }

            // Fields are overwritten in place on the loaded entry, and nothing is stored until
            // ipTrunk.Update below.
            var numberRangeEntry = trunkPort.PortNumberRangeEntryCollection.GetObjectByPrimaryKey(numberRangeId);
            numberRangeEntry.AreaCode = numberRange.AreaCode;
            numberRangeEntry.CountryCode = numberRange.CountryCode;
            numberRangeEntry.HeadNumber = numberRange.HeadNumber;
            numberRangeEntry.NumberType = (TorveRia.Proxies.PortBundle.PortNumberRangeType)(numberRange.NumberType);
            numberRangeEntry.Realm = numberRange.Realm;
            numberRangeEntry.TailNumberStart = numberRange.TailNumberStart;
            numberRangeEntry.TailNumberEnd = numberRange.TailNumberEnd;

            // Get Abandoned public Numbers to delete (probably out of range)
            // 1. Get unused numbers only of this port number range 
            // 2. Filter those, each are currently out of new range  
            // 3. Collect and delete via Admin Interface

            var numbers = AdminFacade.GetAbandonedPublicNumbers(new[] { numberRangeEntry.PortNumberRangeID });
            // IsNumberInRange runs against the entry that already holds the new bounds, so only
            // abandoned numbers that the edited range no longer covers are deleted.
            numbers = numbers.Where(publicNumber => !numberRangeEntry.IsNumberInRange(publicNumber)).ToList();
            if (numbers.Count > 0)
            {
                libManager.GetPublicNumberEnum().DeletePublicNumbers(numbers);
            }

            // The range is saved only after the dropped numbers are deleted, and free numbers are
            // recomputed afterwards for the new bounds.
            ipTrunk.Update(true);

            AdminFacade.FindAndPersistFreeNumbers(numberRangeId, true);

            portBundleEnum.Clear();

            return true;
        }

        /// <summary>
        /// Every abandoned public number of the range is deleted before the range itself is removed
        /// and the bundle saved; the method either returns true or throws.
        /// </summary>
        public bool DeleteNumberRange(int trunkId, int numberRangeId)
        {
            var ipTrunk = libManager.GetPortBundleEnum().GetPortBundleEntryByTrunkId(trunkId, true);

            var trunkPort = ipTrunk.PortEntryCollection.GetObjectByPrimaryKey(trunkId);

            if (!trunkPort.PortNumberRangeEntryCollection.ContainsObjectByPrimaryKey(numberRangeId))
            {
                throw new NotFoundException("Number Range not found.");
            }

            var numberRangeEntry = trunkPort.PortNumberRangeEntryCollection.GetObjectByPrimaryKey(numberRangeId);

            var deleteNumbers = AdminFacade.GetAbandonedPublicNumbers(new[] { numberRangeEntry.PortNumberRangeID });
            if (deleteNumbers.Count > 0)
            {
                libManager.GetPublicNumberEnum().DeletePublicNumbers(deleteNumbers);
            }

            trunkPort.PortNumberRangeEntryCollection.Remove(numberRangeEntry);
            ipTrunk.Update(true);

            return true;
        }

        /// <summary>
        /// Only a preview: nothing is deleted or saved. A missing id in the request falls back to 0
        /// through GetValueOrDefault.
        /// </summary>
        public List<string> GetAbandonedPublicNumbers(NumberRangeValidation numberRangeValidation)
        {
            var admin = libManager.GetAdminFacade();

            switch (numberRangeValidation.Action)
            {
                case NumberRangeValidationAction.EditRange:
                        // The candidate range is built from the request with ToModel, and only
                        // abandoned numbers of the existing range that fall outside it are
                        // reported.
                        var allNumbers = admin.GetAbandonedPublicNumbers(new[] { numberRangeValidation.EditNumberRangeId.GetValueOrDefault() }).ToList();
                        var portRange = numberRangeValidation.Range.ToModel();
                        var droppedNumbers = allNumbers.Where(number => !portRange.IsNumberInRange(number));
                        return droppedNumbers.ToList();
                case NumberRangeValidationAction.DeleteRange:
                        return
                            admin.GetAbandonedPublicNumbers(new[] { numberRangeValidation.DeleteNumberRangeId.GetValueOrDefault() }).ToList();
                case NumberRangeValidationAction.DeleteTrunk:
                        // The trunk id is also matched against PortID, so only the ranges of that
                        // one port in the bundle are collected.
                        var trunk = libManager.GetPortBundleEnum().GetPortBundleEntryByTrunkId(numberRangeValidation.TrunkId.GetValueOrDefault(), false);
                        if (trunk == null)
                            throw new NotFoundException($"Trunk not found {numberRangeValidation.TrunkId}");
                        var rangesDelete = trunk.PortEntryCollection
                            .Cast<PortEntry>().Where(x => x.PortID == numberRangeValidation.TrunkId)
                            .SelectMany(port => port.PortNumberRangeEntryCollection.Cast<PortNumberRangeEntry>().Select(range => range.PortNumberRangeID)).ToArray();
                        return admin.GetAbandonedPublicNumbers(rangesDelete).ToList();
                case NumberRangeValidationAction.DeleteTrunkGroup:
                        var trunkGroup = libManager.GetPortBundleEnum().GetBundleEntry(numberRangeValidation.TrunkGroupId.GetValueOrDefault(), false);
                        if (trunkGroup == null)
                            throw new NotFoundException($"Trunk not found {numberRangeValidation.TrunkGroupId}");
                        // For a trunk group, the ranges of every port in the bundle are collected.
                        var rangesDeleteGroup = trunkGroup.PortEntryCollection
                            .Cast<PortEntry>()
                            .SelectMany(port => port.PortNumberRangeEntryCollection.Cast<PortNumberRangeEntry>().Select(range => range.PortNumberRangeID)).ToArray();
                        return admin.GetAbandonedPublicNumbers(rangesDeleteGroup).ToList();
                default:
                    // Any other action value is reported as an HTTP 500 error.
                    throw new ManagementApiException(HttpStatusCode.InternalServerError,
                        $"{numberRangeValidation.Action} is not a valid number range validation action");
            }
        }
    }
}
