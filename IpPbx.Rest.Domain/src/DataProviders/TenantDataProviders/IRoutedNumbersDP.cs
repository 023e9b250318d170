/*
 * Returns routed numbers as RoutingTableAdminView1Entry items and takes no filter or paging
 * arguments.
 */
using System.Collections.Generic;
using TorveRia.Proxies.Admin;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface IRoutedNumbersDP
    {
        IEnumerable<RoutingTableAdminView1Entry> GetAllRoutedNumbers();
    }
}
