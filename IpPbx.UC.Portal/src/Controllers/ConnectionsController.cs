/*
 * Builds the connections page: links to the locations and trunks pages, plus two flags that tell
 * the view which trunk parts the session may reach.
 */
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.Connections;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// The connections section of the menu: its page links to the locations and the trunks.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole(Models.RoleTypes.LocationAdminRO, Models.RoleTypes.LocationAdminRW, Models.RoleTypes.TrunkAdminRO, Models.RoleTypes.TrunkAdminRW,
        Models.RoleTypes.TrunkGroupAdminRW, Models.RoleTypes.TrunkNumberAdminRW, Models.RoleTypes.TrunkPropertiesAdminRW, Models.RoleTypes.TenantAdminRW)]
    public class ConnectionsController : BaseController
    {
        public ConnectionsController(IMapper mapper) : base(mapper)
        {
        }

        public ActionResult Index()
        {
            // The trunks link is built once, so its HasAccess also sets HasAccessToTrunksList and
            // the link and the flag always agree.
            var trunks = HttpGetActionInfo("Index", GetControllerName<TrunksController>());
            // Trunk groups have their own check (TrunkAdminRO, TrunkGroupAdminRW or
            // TenantAdminRW). A session with only TrunkNumberAdminRW opens the page but gets no
            // trunk groups.
            var model = new ConnectionsPageViewModel
            {
                LocationsActionInfo = HttpGetActionInfo("Index", GetControllerName<LocationsController>()),
                TrunksActionInfo = trunks,
                HasAccessToTrunksList = trunks.HasAccess,
                HasAccessToTrunkGroups = ManagementSession.HasAnyRoles(Models.RoleTypes.TrunkAdminRO, Models.RoleTypes.TrunkGroupAdminRW, Models.RoleTypes.TenantAdminRW),
            };
            return CreateView(model, Resources.Resources.Navigation_Connections, "Connections");
        }
    }
}
