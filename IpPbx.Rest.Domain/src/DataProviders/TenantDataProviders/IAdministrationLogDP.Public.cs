/*
 * Reads the administration change log, either paged within a start and end date or by a single id,
 * and lists the kinds of change.
 */
using System;
using System.Collections.Generic;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface IAdministrationLogDP
    {
        DomainList<ChangeLogInfo> GetAdministrationLog(DateTime startDate, DateTime endDate, int page, int pageSize);
        /// <summary>
        /// The single-id lookup still returns a DomainList, not one entry.
        /// </summary>
        DomainList<ChangeLogInfo> GetAdministrationLog(int id);
        ICollection<KindOfChangeInfo> GetAllKindsOfChangeInfos();
    }
}
