/*
 * Turns the tenant's administration change log, read through AdminFacade, into paged ChangeLogInfo
 * lists for the REST layer. The ranged query replaces both dates with the latest change log period
 * when either date is a MinValue or MaxValue sentinel. It then stretches an end time that falls in
 * the midnight hour to the last second of that day, and asks the facade for one page plus the
 * overall total. The id lookup wraps zero or one entry in the same list type, and the kinds of
 * change are passed straight through.
 */
using System;
using System.Collections.Generic;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Configuration.Model.Info;
using System.Linq;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    class AdministrationLogDP : DataProvider, IAdministrationLogDP
    {
        public AdministrationLogDP(DataProviderContext dpc) : base(dpc)
        {
        }

        public DomainList<ChangeLogInfo> GetAdministrationLog(DateTime startDate, DateTime endDate, int page, int pageSize)
        {
            // A sentinel on either end replaces both dates, but only when the facade reports at
            // least one period; with none, the sentinels are passed on unchanged.
            if (startDate.Equals(DateTime.MaxValue) || startDate.Equals(DateTime.MinValue) || endDate.Equals(DateTime.MinValue) || endDate.Equals(DateTime.MaxValue))
            {
                // LastOrDefault takes the final period in the order the facade returns them, and
                // null when the list is empty.
                var latestTimePeriod = AdminFacade.GetChangeLogPeriods().LastOrDefault();
                if (latestTimePeriod != null)
                {
                    endDate = latestTimePeriod.PeriodEnd.DateTime;
                    startDate = latestTimePeriod.PeriodBegin.DateTime;
                }
            }
            // Only the hour is checked, so an end of 00:00 or 00:45 on day D both become 23:59:59
            // on day D, which drops the time of day.
            if (endDate.Hour == 0) // dont include entries from the next day :-)
            {
                endDate = new DateTime(endDate.Year, endDate.Month, endDate.Day).AddDays(1);
                endDate = endDate.Subtract(TimeSpan.FromSeconds(1));
            }
            int total;
            // total receives the count of all matching entries across pages, which DomainList
            // needs to build paging for page and pageSize.
            var entries = AdminFacade.GetChangeLogWebView(startDate, endDate, page, pageSize, out total);
            var result = entries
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
            return new DomainList<ChangeLogInfo>(result, page, pageSize, DetermineRouteForVersion("tenant/administrationlog"), UrlHelper, total);
        }

        public DomainList<ChangeLogInfo> GetAdministrationLog(int id)
        {
            var entry = AdminFacade.GetChangeLogWebViewEntry(id);
            var result = new List<ChangeLogInfo>();
            if (entry != null)
            {
                result.Add(new ChangeLogInfo
                {
                    Id = entry.ChangeLogId,
                    AttributeName = entry.AttributeName,
                    BillingRelevant = entry.BillingRelevant,
                    Date = entry.Date,
                    HostName = entry.HostName,
                    ItemName = entry.ItemName,
                    Kind = entry.Kind,
                    OriginalValue = entry.OriginalValue,
                    OwnerName = entry.OwnerName,
                    ModifiedValue = entry.ModifiedValue
                });
            }
            // A page of 1 and size of 1 present the single lookup as a one-item page; an unknown
            // id gives an empty list with a total of 0 rather than an exception.
            return new DomainList<ChangeLogInfo>(result, 1, 1, DetermineRouteForVersion("tenant/administrationlog"), UrlHelper, result.Count);
        }

        public ICollection<KindOfChangeInfo> GetAllKindsOfChangeInfos()
        {
            return AdminFacade.GetAllKindsOfChangeInfos();
        }
    }
}
