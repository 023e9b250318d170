/*
 * Reads license data through the admin facade and shapes it for the REST layer. Usage, info and
 * alerts are passed through, while the reload result is turned into a round-trip date string or
 * null. The change log is paged, with fallbacks for unset date bounds. Registered licenses are
 * grouped per product type in a fixed display order. BuildLicenseOrder creates empty groups,
 * GetLicenseGroups fills them from each license entry via PopulateLicenseGroup, and groups left
 * without details are dropped.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.TenantDomain;

using TorveRia.Proxies.Admin;
using TorveRia.WSAdminFacade;
using LicenseType = IpPbx.Rest.Domain.TenantDomain.LicenseType;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    internal class LicensesDP : DataProvider, ILicensesDP
    {
        public LicensesDP(DataProviderContext dpc)
            : base(dpc)
        {
        }

        public IEnumerable<UsageInfo> GetLicenseUsageList()
        {
            return AdminFacade.GetLicenseInfoCollection();
        }

        public LicenseInfoCollections GetLicenseInfo()
        {
            return AdminFacade.GetLicenseInfo();
        }

        public List<LicenseAlertInfo> GetLicenseAlerts()
        {
            return AdminFacade.GetLicenseAlerts();
        }

        public string ReloadLicenseDocument()
        {
            // The "o" format writes the round-trip form including the offset; a null result from
            // the facade stays null.
            DateTimeOffset? licenseDate = AdminFacade.ReloadLicenseDocument();
            return licenseDate?.ToString("o", CultureInfo.InvariantCulture.DateTimeFormat);
        }

        public DomainList<ChangeLogInfo> GetLicenseSystemChangeLogWebView(DateTime startDate, DateTime endDate, int page, int pageSize)
        {
            // Either bound at DateTime.MinValue or MaxValue counts as unset, and then both bounds
            // are replaced by the last change-log period. With no periods at all, the original
            // values are kept.
            if (startDate.Equals(DateTime.MaxValue) || startDate.Equals(DateTime.MinValue) ||
                endDate.Equals(DateTime.MinValue) || endDate.Equals(DateTime.MaxValue))
            {
                var last = AdminFacade.GetChangeLogPeriods().LastOrDefault();
                if (last != null)
                {
                    endDate = last.PeriodEnd.DateTime;
                    startDate = last.PeriodBegin.DateTime;
                }
            }

            // An end date whose hour is 0 is stretched to the last second of that day. For
            // example, midnight at the start of a day becomes next midnight minus one second, i.e.
            // 23:59:59 of the same day. Minutes are not checked, so 00:30 also becomes 23:59:59.
            if (endDate.Hour == 0)
            {
                endDate = new DateTime(endDate.Year, endDate.Month, endDate.Day).AddDays(1);
                endDate = endDate.Subtract(TimeSpan.FromSeconds(1));
            }

            // The total count from the facade is passed to DomainList for paging, and each facade
            // row is copied field for field into a ChangeLogInfo.
            var changeLogs = AdminFacade.GetLicenseSystemChangeLogWebView(startDate, endDate, page, pageSize, out var totalCount)
                    .Select(cl => new ChangeLogInfo
                    {
                        Id = cl.ChangeLogId,
                        AttributeName = cl.AttributeName,
                        BillingRelevant = cl.BillingRelevant,
                        Date = cl.Date,
                        HostName = cl.HostName,
                        ItemName = cl.ItemName,
                        Kind = cl.Kind,
                        OriginalValue = cl.OriginalValue,
                        OwnerName = cl.OwnerName,
                        ModifiedValue = cl.ModifiedValue,
                        User = cl.User
                    });

            return new DomainList<ChangeLogInfo>(changeLogs, page, pageSize, DetermineRouteForVersion("tenant/administrationlog"), UrlHelper, totalCount);
        }

        public IEnumerable<RegisteredLicenseGroup> GetRegisteredLicenses()
        {
            var installationType = libManager.GetInstallationType();
            // Only on-premise and hosted installations report registered licenses; any other
            // installation type gets an empty sequence.
            if (installationType == InstallationType.OnPrem || installationType == InstallationType.Hosted)
            {
                // The out value of the facade call is not used.
                var licenseInfoList = AdminFacade.GetLicenseInfoList(out var temp);
                // The groups in this list are the same objects that GetLicenseGroups fills in
                // place, so their order here is the order returned.
                var orderedLicenses = BuildLicenseOrder(licenseInfoList, installationType).ToList();

                return GetLicenseGroups(licenseInfoList, orderedLicenses);
            }

            return Enumerable.Empty<RegisteredLicenseGroup>();
        }

        /// <summary>
        /// The list position of each group is its display order. If any license has product ID 10
        /// or 20, only the two groups of the compact layout are created; otherwise the full list
        /// below is used. Hosted installations get one extra group at the end in either layout.
        /// </summary>
        private IEnumerable<RegisteredLicenseGroup> BuildLicenseOrder(SCl4LicenseInfoList licenseInfoList, InstallationType installationType)
        {
            var orderedLicenses = new List<RegisteredLicenseGroup>();

            if (licenseInfoList.Any(license => license.ProductID == 10 || license.ProductID == 20))
            {
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.ServerCompact));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.ServerCompactUpdate));
            }
            else
            {
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.VelvodexServer));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.ServerUpdate));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.UserUpgrade));
                // Phone appears twice, distinguished only by the version each group starts with.
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.Phone, VersionNumber.Phone));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.Phone, VersionNumber.PhoneDCF));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.VelvodexGate));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.CTI));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.TTSChannel));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.FaxUser));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.FaxChannel));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.VelvodexMobile));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.GSE));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.Voicemail));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.SConferencing));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.CallRecording));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.StandBy));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.Monitor));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.Professional));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.NotesAccess));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.VelvodexPlusVisualContacts));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.VelvodexPlusDATEV));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.VelvodexPlusVisualGroupsStandard));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.VelvodexPlusVisualGroupsEnhanced));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.VelvodexPlusVisualGroupsAddQueue));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.VelvodexCTIPlus));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.MSTeamsConnector));
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.VisualGroupsEnhancedUser));
            }

            if (installationType == InstallationType.Hosted)
            {
                orderedLicenses.Add(GetEmptyLicenseGroup(LicenseProductType.Albinoni));
            }

            return orderedLicenses;
        }

        /// <summary>
        /// Version is stored in both VersionNumber and Version, and ProductTypeId mirrors
        /// ProductType. Groups start with an empty detail list so PopulateLicenseGroup can add to
        /// it, with VersionNumber.Ignore when no version is given.
        /// </summary>
        private RegisteredLicenseGroup GetEmptyLicenseGroup(LicenseProductType productType, VersionNumber versionNumber = VersionNumber.Ignore)
        {
            return new RegisteredLicenseGroup
            {
                ProductType = productType,
                LicenseDetails = new List<RegisteredLicense>(),
                VersionNumber = versionNumber,
                Version = versionNumber,
                ProductTypeId = productType
            };
        }

        /// <summary>
        /// A license joins a group when the group's product type, cast to uint, equals its
        /// ProductID. Licenses matching no group are ignored. The returned sequence keeps the
        /// prepared order and omits groups that received no details.
        /// </summary>
        private IEnumerable<RegisteredLicenseGroup> GetLicenseGroups(SCl4LicenseInfoList licenseInfoList, List<RegisteredLicenseGroup> orderedLicenses)
        {
            foreach (var licenseInfo in licenseInfoList)
            {
                // When several groups share a product type, the first one in the list takes the
                // license.
                var registeredLicenseGroup = orderedLicenses.FirstOrDefault(lg => (uint)lg.ProductType == licenseInfo.ProductID);
                if (registeredLicenseGroup != null)
                {
                    PopulateLicenseGroup(registeredLicenseGroup, licenseInfo);
                }
            }

            return orderedLicenses.Where(license => license.LicenseDetails.Any());
        }

        private void PopulateLicenseGroup(RegisteredLicenseGroup registeredLicenseGroup, SCl4LicenseInfo licenseInfo)
        {
            // Each license overwrites the group's version, so the last license processed decides
            // it.
            registeredLicenseGroup.VersionNumber = registeredLicenseGroup.Version = (VersionNumber)licenseInfo.VersionNumber;
            // Permanent counts as permanent, limited and rental as limited, and expired or invalid
            // as expired. For example, a permanent license of 5 and a rental of 2 give
            // PermanentCount 5, LimitedCount 2 and two details. Any other type only updates the
            // version, so a group with nothing else stays empty and is dropped.
            switch (licenseInfo.Type)
            {
                case SCl4LicenseType.SCl4LTPermanent:
                    registeredLicenseGroup.PermanentCount += licenseInfo.LicenseCount;
                    registeredLicenseGroup.LicenseDetails.Add(GetLicenseDetails(LicenseType.Permanent, licenseInfo));
                    break;
                case SCl4LicenseType.SCl4LTLimited:
                case SCl4LicenseType.SCl4LTRental:
                    registeredLicenseGroup.LimitedCount += licenseInfo.LicenseCount;
                    registeredLicenseGroup.LicenseDetails.Add(GetLicenseDetails(LicenseType.Limited, licenseInfo));
                    break;
                case SCl4LicenseType.SCl4LTLimitedExpired:
                case SCl4LicenseType.SCl4LTInvalidLicense:
                    registeredLicenseGroup.ExpiredCount += licenseInfo.LicenseCount;
                    registeredLicenseGroup.LicenseDetails.Add(GetLicenseDetails(LicenseType.Expired, licenseInfo));
                    break;
            }
        }

        private RegisteredLicense GetLicenseDetails(LicenseType licenseType, SCl4LicenseInfo licenseInfo)
        {
            // The expiry keeps only the date part, the friendly name is trimmed, and only a
            // bEvaluation value of 1 marks an evaluation license.
            return new RegisteredLicense
            {
                Type = licenseType,
                Count = licenseInfo.LicenseCount,
                ExpirationDate = licenseInfo.ExpiresOnDate.DateTime.Date,
                FriendlyName = licenseInfo.FriendlyName.Trim(),
                IsEvaluation = licenseInfo.bEvaluation == 1
            };
        }
    }
}
