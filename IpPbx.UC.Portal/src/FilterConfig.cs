/*
 * Registers HandleErrorAttribute globally, so unhandled action exceptions can be shown through an
 * error view.
 */
using System.Web;
using System.Web.Mvc;

namespace IpPbx.UC.Portal
{
    public static class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
    }
}
