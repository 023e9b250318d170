/*
 * Returns the portal's navigation menu flattened into a JSON list of quick-access entries, each
 * labelled with its full path through the menu tree. Index takes the current navigation from the
 * base controller and walks it recursively, adding each parent before its children.
 */
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Navigation;
using IpPbx.UC.Portal.Infrastructure;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Resources;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;

namespace IpPbx.UC.Portal.Controllers
{
    [AuthorizeRole(Models.RoleTypes.Admin, Models.RoleTypes.UserSelf)]
    public class QuickAccessController : BaseController
    {
        private static readonly ILogger logger = LogManager.GetLogger(typeof(QuickAccessController));

        public QuickAccessController(IMapper mapper, IWebCallMonitor webCallMonitor)
            : base(mapper, webCallMonitor)
        {

        }

        [HttpGet]
        public ActionResult Index(string filter)
        {
            try
            {
                var list = new List<QuickAccessEntry>();
                NavigationViewModel currentNavigation = GetCurrentNavigation();
                GetNavigationItems(currentNavigation.MenuItems, list, string.Empty);
                return Json(list);
            }
            catch (Exception e)
            {
                logger.Error("Failed GetFilteredList", e);
                // On any failure the error is logged and an ErrorResult is returned instead of
                // rethrowing.
                return ErrorResult(Resources.Resources.Common_ApplicationApiError);
            }
        }

        /// <summary>
        /// Depth-first walk that appends to the shared list, so entries keep menu order; root
        /// carries the parent path, e.g. child "Users" under "Settings" gets the label "Settings /
        /// Users".
        /// </summary>
        private static void GetNavigationItems(IEnumerable<MenuEntity> items, List<QuickAccessEntry> list, string root)
        {
            foreach (var item in items)
            {
                string path = root + item.Label;

                list.Add(new QuickAccessEntry
                {
                    Label = path,
                    Url = item.Link,
                    Type = "page"
                });

                GetNavigationItems(item.Children, list, path + " / ");
            }
        }
    }
}
