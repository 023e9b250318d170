/*
 * Renders the maintenance landing page for the Admin and UserSelf roles. Index builds a view model
 * that carries GET links to the Index actions of the overview and log maintenance controllers. It
 * then hands that model to CreateView together with the maintenance navigation resource text.
 */
using AutoMapper;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using Microsoft.AspNetCore.Mvc;
using IpPbx.UC.Portal.HtmlHelpers;
using IpPbx.UC.Logging;
using IpPbx.UC.Portal.Infrastructure;
using IpPbx.UC.Portal.Models.Maintenance;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.Portal.Controllers;

/// <summary>
/// Controller for maintenance . For admin Admin and UserSelf
/// </summary>
[AuthorizeRole(Models.RoleTypes.Admin, Models.RoleTypes.UserSelf)]
public class MaintenanceController : BaseController
{
    private static ILogger logger = LogManager.GetLogger(typeof(MaintenanceController));

    public MaintenanceController(IMapper mapper, IWebCallMonitor webCallMonitor) : base(mapper, webCallMonitor)
    {
    }

    /// <summary>
    /// Returns the main page for maintenance
    /// </summary>
    [HttpGet]
    public ActionResult Index()
    {
        logger.LogMethodEnter();
        // Each ActionInfo points at the Index action of its own maintenance controller, so this
        // page holds no overview or log data itself.
        var model = new MaintenancePageViewModel
        {
            OverviewsActionInfo = HttpGetActionInfo(action: "Index", NameOf.Controller<MaintenanceOverviewsController>()),
            LogsActionInfo = HttpGetActionInfo(action: "Index", NameOf.Controller<MaintenanceLogsController>())
        };

        var result = CreateView(model, Resources.Resources.Navigation_Maintenance);
        logger.LogMethodLeaving();
        return result;
    }
}
