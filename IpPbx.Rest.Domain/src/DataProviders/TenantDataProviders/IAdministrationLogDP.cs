/*
 * Declares the change log operations a tenant data provider offers: a date-ranged paged query, a
 * single-entry lookup by id, and the list of change kinds.
 */
using System;
using System.Collections.Generic;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Configuration.Model.Info;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    interface IAdministrationLogDP
    {
        DomainList<ChangeLogInfo> GetAdministrationLog(DateTime startDate, DateTime endDate, int page, int pageSize);
        DomainList<ChangeLogInfo> GetAdministrationLog(int id);
        ICollection<KindOfChangeInfo> GetAllKindsOfChangeInfos();
    }
}
