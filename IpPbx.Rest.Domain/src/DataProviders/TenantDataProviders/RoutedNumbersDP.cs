/*
 * Reads the routing table admin view from the admin facade and copies its entries into a new List,
 * giving callers one sequence of routed numbers.
 */
using System.Collections.Generic;
using TorveRia.Proxies.Admin;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    class RoutedNumbersDP : DataProvider, IRoutedNumbersDP
    {
        public RoutedNumbersDP(DataProviderContext dpc) : base(dpc)
        {
        }

        public IEnumerable<RoutingTableAdminView1Entry> GetAllRoutedNumbers()
        {
            RoutingTableAdminView1PrimaryCollection routingTableAdminView1PrimaryCollection;
            AutomaticRoutingTableAdminViewPrimaryCollection automaticRoutingTableAdminViewPrimaryCollection;

            // The facade returns two collections, one through the return value and one through the
            // out parameter; entries are copied from the returned one.
            routingTableAdminView1PrimaryCollection = libManager.GetAdminFacade().GetRoutingTableAdminView2(out automaticRoutingTableAdminViewPrimaryCollection);
            List<RoutingTableAdminView1Entry> entries = new List<RoutingTableAdminView1Entry>();

            foreach(RoutingTableAdminView1Entry entry in routingTableAdminView1PrimaryCollection)
            {
                entries.Add(entry);
            }

            return entries;
        }
    }
}
