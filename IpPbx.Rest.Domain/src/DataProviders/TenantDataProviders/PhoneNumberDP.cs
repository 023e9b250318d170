/*
 * Answers internal-number and public-number questions for a tenant, working from the configured
 * port number ranges and the admin facade. It finds the next free internal number, lists
 * unassigned public numbers for an internal or external number, validates both kinds of number,
 * checks a public number's length against the ranges, and lists public numbers and ranges. In the
 * range logic a public number is "+" followed by CountryCode, AreaCode, HeadNumber and a tail, and
 * the tail must lie between TailNumberStart and TailNumberEnd. GetPossibleMappingsFromRange builds
 * candidate tails, and GetPublicNumbersUnassigned drops the ones already in use and adds a
 * fallback for each range. Internal-number lookups share one lazily created InternalNumberEnum,
 * and each lookup re-filters it.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.Validators;
using TorveRia;
using TorveRia.Proxies.Admin;
using TorveRia.Proxies.InternalNumbers;
using TorroTia.Helpers;

using InternalNumberInfo = IpPbx.Rest.Domain.InternalNumberInfo;

#endregion

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Provides data from PhoneNumber source to <see cref="PhoneNumberBL" /> service.
    /// </summary>
    class PhoneNumberDP : DataProvider, IPhoneNumberDP
    {
        /// <summary>
        /// Created on first access, so constructing the provider does not fetch the enumeration;
        /// later lookups on this instance reuse it.
        /// </summary>
        private readonly Lazy<InternalNumberEnum> internalNumberEnum;

        public PhoneNumberDP(DataProviderContext dpc)
            : base(dpc)
        {
            this.internalNumberEnum = new Lazy<InternalNumberEnum>(() => libManager.GetInternalNumberEnum());
        }

        protected InternalNumberEnum InternalNumberEnum
        {
            get { return this.internalNumberEnum.Value; }
        }

        /// <summary>
        /// Gets the next free internal number.
        /// </summary>
        /// <returns></returns>
        public string GetNextFreeNumber()
        {
            var globalConfiguration = new GlobalConfiguration(this.libManager, true);
            var numberRanges = globalConfiguration.InternalNumbersRange;
            // Length is measured before trimming, so padding spaces and leading zeros in Start
            // still count toward the seed width used below.
            var numberLength = numberRanges.Start.Length;
            // Example: a Start of "0100" becomes "100", which is passed as the seed.
            string numberStart = numberRanges.Start.Trim().TrimStart('0');

            if (!string.IsNullOrEmpty(numberStart))
            {
                return InternalNumberEnum.GetNextInternalNumber(numberStart);
            }

            // Reached when Start holds only zeros (or only whitespace), and the seed becomes 1
            // followed by zeros: "000" gives "100". An empty Start gives numberLength 0 and a
            // repeat count of -1, which StringBuilder.Append rejects with
            // ArgumentOutOfRangeException.
            var sb = new StringBuilder(numberLength);
            sb.Append('1');
            sb.Append('0', numberLength - 1);

            return InternalNumberEnum.GetNextInternalNumber(sb.ToString());
        }

        /// <summary>
        /// Gets the list of possible midcall public number mappings, which are currently unassigned.
        /// </summary>
        /// <param name="internalNumber">Internal number to create translations from, specified as String</param>
        /// <param name="externalNumber">The external number. Has to one of the translations.</param>
        /// <returns>A list of unassigned public numbers.</returns>
        public List<string> GetPublicNumbersUnassigned(string internalNumber, string externalNumber)
        {
            var unassignedPublicNumbers = new List<string>();
            // The range view is copied to an array once, and every range is processed in order.
            var allRows = AdminFacade.GetNumberRangeAdminView1().Cast<NumberRangeAdminViewEntry>().ToArray();

            foreach (var portNumberRangeEntry in allRows)
            {
                // Each candidate is checked against the facade one at a time, and only numbers not
                // in use are kept.
                var notAssignedPublicNumbers = this.GetPossibleMappingsFromRange(portNumberRangeEntry, internalNumber, externalNumber);
                foreach (var publicNumber in notAssignedPublicNumbers)
                {
                    // Check if the public number is assigned before adding it
                    if (!AdminFacade.IsPublicNumberInUse(publicNumber))
                    {
                        unassignedPublicNumbers.Add(publicNumber);
                    }
                }

                // If we end up with no mappings from existing ranges, check the free tail numbers on the range
                if (notAssignedPublicNumbers.Count == 0)
                {
                    // Find the first free tail number
                    var freeTailNumber = AdminFacade.GetFreePublicNumberFromRange(portNumberRangeEntry.PortNumberRangeID);
                    // The fallback depends on the range producing no candidates at all; candidates
                    // that were all in use do not trigger it. The facade's tail number is
                    // normalized to start with "+" and is not checked for use here.
                    if (!string.IsNullOrEmpty(freeTailNumber))
                    {
                        var publicNumber = freeTailNumber.StartsWith("+")
                                               ? freeTailNumber
                                               : "+" + freeTailNumber;

                        unassignedPublicNumbers.Add(publicNumber);
                    }
                }
            }

            // Numbers are not de-duplicated across ranges.
            return unassignedPublicNumbers;
        }

        /// <summary>
        /// Builds candidate public numbers in one range, from externalNumber when it is non-empty
        /// and otherwise from internalNumber. Only ISDN ranges produce candidates; any other range
        /// type returns an empty list.
        /// </summary>
        public IList<string> GetPossibleMappingsFromRange(
            NumberRangeAdminViewEntry portNumberRangeEntry,
            string internalNumber,
            string externalNumber)
        {
            // The caps limit the loops to at most 51 external and 301 internal prefixes, because
            // the last prefix is set to first plus the cap.
            const int maxMappings = 50;
            const int maxIntMappings = 300;
            var mappings = new List<string>();
            
            if (!string.IsNullOrEmpty(externalNumber))
            {
                var type = portNumberRangeEntry.NumberType;
                if (type == PortNumberRangeType.RangeTypISDN)
                {
                    // Check if the external number belongs to the range
                    // Remove "+"  from the number since PortNumberRange is without "+"
                    if (externalNumber.StartsWith("+"))
                    {
                        externalNumber = externalNumber.Substring(1);
                    }

                    // The external number must start with the range's country, area and head
                    // digits; otherwise this range contributes nothing.
                    if (!externalNumber.StartsWith(portNumberRangeEntry.CountryCode + portNumberRangeEntry.AreaCode + portNumberRangeEntry.HeadNumber))
                    {
                        return mappings;
                    }

                    // Check if it is a single number
                    if (externalNumber.Length - portNumberRangeEntry.CountryCode.Length -
                        portNumberRangeEntry.AreaCode.Length - portNumberRangeEntry.HeadNumber.Length == portNumberRangeEntry.TailNumberStart.Length)
                    {
                        // If the remaining digits are exactly as long as a tail, that single
                        // number is returned without the start/end bounds check.
                        mappings.Add("+" + externalNumber);
                        return mappings;
                    }

                    // Find the common part of the tail numbers in the external number
                    // and specified ranges and increment that number with 1 to
                    // get the next number, then increment it until we get to the end
                    // of the range
                    var numOfZeros = portNumberRangeEntry.TailNumberStart.Length - ((externalNumber.Length - portNumberRangeEntry.CountryCode.Length - portNumberRangeEntry.AreaCode.Length - portNumberRangeEntry.HeadNumber.Length));
                    if (numOfZeros < 0)
                    {
                        return mappings;
                    }

                    // The missing leading digits of TailNumberStart and TailNumberEnd give the
                    // first and last prefix. Example: CC "49", AC "30", head "123", tails "000" to
                    // "099" and external "+49301235" leave 1 digit, so numOfZeros is 2 and the
                    // prefixes run 0 to 9.
                    long firstConfiguredPublicNumber = long.Parse(portNumberRangeEntry.TailNumberStart.Substring(0, numOfZeros));
                    long lastConfiguredPublicNumber = long.Parse(portNumberRangeEntry.TailNumberEnd.Substring(0, numOfZeros));

                    if ((lastConfiguredPublicNumber - firstConfiguredPublicNumber) > maxMappings)
                    {
                        lastConfiguredPublicNumber = firstConfiguredPublicNumber + maxMappings;
                    }

                    for (var publicNumberMapping = firstConfiguredPublicNumber; publicNumberMapping <= lastConfiguredPublicNumber; publicNumberMapping++)
                    {
                        // As in the internal-number case, the generated prefix is placed before
                        // the tail digits of the external number, and the bounds check is then
                        // run on that tail.
                        var publicNumber = string.Format("{0}{1}",
                                                         publicNumberMapping.ToString().PadLeft(numOfZeros, '0'),
                                                         externalNumber.Substring(externalNumber.Length - portNumberRangeEntry.TailNumberStart.Length + numOfZeros));

                        if (IsAvailableTailNumber(portNumberRangeEntry, publicNumber))
                        {
                            // Add a leading "+' to make it clear for the consumer that this is a public number
                            mappings.Add(this.GetPublicNumber(portNumberRangeEntry, publicNumber));
                        }
                    }
                }
            }
            else
            {
                if (portNumberRangeEntry.NumberType == PortNumberRangeType.RangeTypISDN)
                {
                    // An internal number exactly as long as a tail is used as the tail itself, if
                    // it lies within the range.
                    if (internalNumber.Length == portNumberRangeEntry.TailNumberStart.Length)
                    {
                        if (IsAvailableTailNumber(portNumberRangeEntry, internalNumber))
                        {
                            mappings.Add(this.GetPublicNumber(portNumberRangeEntry, internalNumber));
                        }
                    }
                    else if (internalNumber.Length <= portNumberRangeEntry.TailNumberStart.Length)
                    {
                        var numOfZeros = portNumberRangeEntry.TailNumberStart.Length - internalNumber.Length;
                        var firstConfiguredPublicNumber = int.Parse(portNumberRangeEntry.TailNumberStart.Substring(0, numOfZeros));
                        var lastConfiguredPublicNumber = int.Parse(portNumberRangeEntry.TailNumberEnd.Substring(0, numOfZeros));
                        if ((lastConfiguredPublicNumber - firstConfiguredPublicNumber) > maxIntMappings)
                        {
                            lastConfiguredPublicNumber = firstConfiguredPublicNumber + maxIntMappings;
                        }

                        for (var publicNumberMapping = firstConfiguredPublicNumber; publicNumberMapping <= lastConfiguredPublicNumber; publicNumberMapping++)
                        {
                            var publicNumber = string.Format(
                                "{0}{1}",
                                publicNumberMapping.ToString().PadLeft(numOfZeros, '0'),
                                internalNumber);

                            if (IsAvailableTailNumber(portNumberRangeEntry, publicNumber))
                            {
                                mappings.Add(this.GetPublicNumber(portNumberRangeEntry, publicNumber));
                            }
                        }
                    }
                }
            }
            return mappings;
        }

        /// <summary>
        /// Compares strings, not numbers. Callers build tails as long as TailNumberStart, and for
        /// equal-length digit strings this order matches numeric order.
        /// </summary>
        private bool IsAvailableTailNumber(NumberRangeAdminViewEntry portNumberRangeEntry, string tailNumber)
        {
            return string.Compare(tailNumber, portNumberRangeEntry.TailNumberStart, StringComparison.InvariantCulture) >= 0
                   && string.Compare(tailNumber, portNumberRangeEntry.TailNumberEnd, StringComparison.InvariantCulture) <= 0;
        }

        /// <summary>
        /// Joins "+", country, area, head and tail. With an empty tail it yields the bare range
        /// prefix that CheckPublicNumberLength uses.
        /// </summary>
        private string GetPublicNumber(NumberRangeAdminViewEntry portNumberRangeEntry, string tailNumber)
        {
            return string.Format(
                "+{0}{1}{2}{3}",
                portNumberRangeEntry.CountryCode,
                portNumberRangeEntry.AreaCode,
                portNumberRangeEntry.HeadNumber,
                tailNumber);

        }

        public InternalNumberValidationOutcome ValidateInternalNumber(string internalNumber, int? internalNumberId)
        {
            var result = InternalNumberValidationOutcome.OK;

            // With an id, validation runs only when the stored number differs from the one
            // submitted; an unchanged number returns OK without any checks.
            var validateNumber = true;
            string currentInternalNumber = string.Empty;
            if (internalNumberId != null)
            {
                var internalNumberEntry = this.GetInternalNumberEntry(internalNumberId.Value);
                validateNumber = internalNumberEntry == null || internalNumberEntry.Number != internalNumber;
                // A missing entry leads to validation with CurrentValue null, whereas having no id
                // passes string.Empty.
                currentInternalNumber = internalNumberEntry != null ? internalNumberEntry.Number : null;
            }
            
            if (validateNumber)
            {
                var validator = new InternalNumberValidator(this.libManager);
                result = validator.Validate(new InternalNumberValidationRequest
                                                {
                                                    InternalNumber = internalNumber,
                                                    CurrentValue = currentInternalNumber
                                                });
            }

            return result;
        }

        /// <summary>
        /// Re-filters the shared enumeration by id and returns its current object after MoveFirst,
        /// so each call replaces the filter left by the previous one.
        /// </summary>
        private TorveRia.Proxies.InternalNumbers.InternalNumberEntry GetInternalNumberEntry(int internalNumberId)
        {
            this.InternalNumberEnum.ExecuteIDFilter(internalNumberId);
            this.InternalNumberEnum.MoveFirst();
            
            return this.InternalNumberEnum.GetCurrentObject();
        }

        public PublicNumberValidationResult ValidatePublicNumber(string publicNumber, int? internalNumberId)
        {
            var result = new PublicNumberValidationResult();
            var validateNumber = true;

            if (internalNumberId != null)
            {
                var internalNumberEntry = this.GetInternalNumberEntry(internalNumberId.Value);
                // A number already among this internal number's public numbers skips every check.
                validateNumber = internalNumberEntry == null || !internalNumberEntry.PublicNumberEntryCollection.Cast<PublicNumberEntry>()
                                .Any(pn => pn.Number == publicNumber);
            }

            if (validateNumber)
            {
                // The format must be canonical or a SIP URI. Only when it is are the in-use and
                // trunk-configuration facade checks made; otherwise IsFree and IsAllowed keep the
                // result object's initial values.
                result.HasCorrectFormat = !string.IsNullOrWhiteSpace(publicNumber)
                                                && (NumberHelper.IsNumberCanonical(publicNumber) || NumberHelper.IsNumberSipUri(publicNumber));

                if (result.HasCorrectFormat)
                {
                    result.IsFree = !AdminFacade.IsPublicNumberInUse(publicNumber);
                    result.IsAllowed = AdminFacade.IsPublicNumberConfiguredOnTrunk(publicNumber);
                }
            }
            else
            {
                // An already-assigned number is reported as correct, allowed and free.
                result.HasCorrectFormat = true;
                result.IsAllowed = true;
                result.IsFree = true;
            }

            return result;
        }

        /// <summary>
        /// Gets info of all InternalNumbers
        /// </summary>
        /// <returns></returns>
        public IEnumerable<InternalNumberInfo> GetInternalNumberInfos()
        {
            // The facade is called immediately, but the mapping to domain objects runs each time
            // the returned sequence is enumerated.
            return AdminFacade.GetInternalNumberInfos().Select(n => new InternalNumberInfo
                {
                    InternalNumber = n.InternalNumber,
                    PrincipalName = n.PrincipalName,
                    PrincipalId = n.PrincipalId,
                    IsGroup = n.IsGroup,
                    PublicNumbers = n.PublicNumbers,
                    Hide = n.Hide,
                    IsFaxNumber = n.IsFaxNumber
                });
        }

        /// <summary>
        /// Checks if the public number is shorter or longer than the corresponding
        /// PortNumberRange.
        /// </summary>
        /// <param name="publicNumber">The public number to check, specified as String.</param>
        /// <returns>
        /// <para>'Shorter' if the publicNumber is shorter.</para>
        /// <para>'Longer' if the publicNumber is longer.</para>
        /// <para>'AsExpected' otherwise.</para>
        /// </returns>
        public PublicNumberLength CheckPublicNumberLength(string publicNumber)
        {
            var returnValue = PublicNumberLength.AsExpected;

            // Ranges are matched by prefix, which starts with "+", so a number without "+" matches
            // none and yields AsExpected.
            foreach (var portNumberRangeEntry in AdminFacade.GetNumberRangeAdminView1().Cast<NumberRangeAdminViewEntry>().ToArray())
            {
                var firstDigits = this.GetPublicNumber(portNumberRangeEntry, string.Empty);
                if (publicNumber.StartsWith(firstDigits))
                {
                    var receivedLength = publicNumber.Length;
                    // Example: prefix "+4930123" (8 characters) with 3-digit tails gives 11;
                    // "+49301234" (9 characters) is Shorter.
                    var configuredLength = firstDigits.Length + portNumberRangeEntry.TailNumberStart.Length;
                    
                    if (receivedLength < configuredLength)
                    {
                        returnValue = PublicNumberLength.Shorter;
                    }
                    else if (receivedLength > configuredLength)
                    {
                        returnValue = PublicNumberLength.Longer;
                    }
                    else
                    {
                        // An exact-length match ends the scan, so the value returned is the one
                        // last set by an earlier matching range, or AsExpected if none set it.
                        break;
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// tenantId is not used; the first entry matching the id is returned, and NotFoundException
        /// is thrown when there is none.
        /// </summary>
        public PublicNumberInfo GetPublicNumberById(int tenantId, int numberId)
        {
            var publicNumberEnum = libManager.GetPublicNumberEnum();
            publicNumberEnum.ExecuteIDFilter(numberId);
            var entry = publicNumberEnum.PrimaryCollection.Cast<TorveRia.Proxies.PublicNumbers.PublicNumberEntry>().FirstOrDefault();
            if (entry == null)
                throw new NotFoundException("Public number not found.");
            return new PublicNumberInfo { Id = entry.PublicNumberID, Number = entry.Number };
        }

        public DomainList<PublicNumberInfo> GetPublicNumbers(int tenantId, int page, int pageSize, string number)
        {
            var publicNumberEnum = libManager.GetPublicNumberEnum();
            // Filters by number with an empty ordering list, and then hands all matches and their
            // count to DomainList.
            publicNumberEnum.ExecuteNumberFilter(number, new TorveRia.Data.OrderByList());
            var items = publicNumberEnum.PrimaryCollection.Cast<TorveRia.Proxies.PublicNumbers.PublicNumberEntry>()
                .Select(entry => new PublicNumberInfo { Id = entry.PublicNumberID, Number = entry.Number }).ToList();
            return new DomainList<PublicNumberInfo>(items, page, pageSize, this.DetermineRouteForVersion("tenants/publicnumbers"), UrlHelper, items.Count);
        }

        public DomainList<NumberRangeInfo> GetPublicNumberRanges()
        {
            // Range columns flagged as null become empty strings, NumberType is cast by its
            // numeric value to the domain enum, and each range gets its own link.
            var result = AdminFacade.GetNumberRangeAdminView1().Cast<NumberRangeAdminViewEntry>().ToArray()
                    .Select(x => new NumberRangeInfo
                    {
                        TrunkId = x.PortID,
                        NumberRangeId = x.PortNumberRangeID,
                        AreaCode = x.IsAreaCodeNull ? "" : x.AreaCode,
                        CountryCode = x.IsCountryCodeNull ? "" : x.CountryCode,
                        HeadNumber = x.IsHeadNumberNull ? "" : x.HeadNumber,
                        NumberType = (IpPbx.Rest.Domain.TenantDomain.RangeNumberType)(x.NumberType),
                        Realm = x.IsRealmNull ? "" : x.Realm,
                        TailNumberStart = x.IsTailNumberStartNull ? "" : x.TailNumberStart,
                        TailNumberEnd = x.IsTailNumberEndNull ? "" : x.TailNumberEnd,
                        TrunkName = x.PortName,
                        Url = UrlHelper.Link(
                            this.DetermineRouteForVersion("tenant/publicnumbers/ranges"),
                            new { id = x.PortNumberRangeID })
                    }).ToList();

            // Paging is fixed at 1 and 1, while the total is the real number of ranges.
            return new DomainList<NumberRangeInfo>(
                result,
                1,
                1,
                this.DetermineRouteForVersion("tenant/publicnumbers/ranges"),
                this.UrlHelper,
                result.Count);
        }
    }
}
