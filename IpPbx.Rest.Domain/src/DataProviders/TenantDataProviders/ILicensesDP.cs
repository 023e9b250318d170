/*
 * Declares the license data operations: usage, license info and alerts, reloading the license
 * document, a change log over a date range, and registered license groups.
 */
using System;
using System.Collections.Generic;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia.WSAdminFacade;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface ILicensesDP
    {
        IEnumerable<UsageInfo> GetLicenseUsageList();

        LicenseInfoCollections GetLicenseInfo();

        List<LicenseAlertInfo> GetLicenseAlerts();

        string ReloadLicenseDocument();

        /// <summary>
        /// Takes a start and end date plus page and pageSize, and returns the change log entries as
        /// a DomainList.
        /// </summary>
        DomainList<ChangeLogInfo> GetLicenseSystemChangeLogWebView(DateTime startDate, DateTime endDate, int page, int pageSize);
        IEnumerable<RegisteredLicenseGroup> GetRegisteredLicenses();
    }
}
