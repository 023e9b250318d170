using AutoMapper;
using IpPbx.UC.ManagementAPI.Client;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using System.Web.Mvc;
using System.Web.SessionState;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// The attribute alone does not restrict these pages. Each action must also wrap its result in
    /// EnsurePermissions.
    /// </summary>
    [VelvodexAuthorize]
    [SessionState(SessionStateBehavior.Required)]
    public class DebugController : BaseController
    {
		/// <summary>
        /// The API call monitor.
        /// </summary>
		private readonly IApiCallMonitor callMonitor;

        /// <summary>
        /// Gets the configuration settings.
        /// </summary>
        /// <value>The configuration settings.</value>
        private readonly GlobalConfigurationSettings configuration = new GlobalConfigurationSettings();

	    public DebugController(IMapper mapper, IApiCallMonitor callMonitor)
            : base(mapper)
        {
            this.callMonitor = callMonitor;
        }

        [HttpGet]
        public ActionResult Index()
        {
            return EnsurePermissions(View());
        }

        [HttpGet]
        public ActionResult ApiCalls(string orderBy)
        {
			// orderBy is passed to the monitor as is and may be null.
			return EnsurePermissions(Content(this.callMonitor.CreateXmlStatistics(orderBy), "text/xml"));
        }

        [HttpGet]
        public ActionResult WebCalls(string orderBy)
        {
            return EnsurePermissions(Content(this.WebCallMonitor.CreateXmlStatistics(orderBy), "text/xml"));
        }

        /// <summary>
        /// Ensure permissions for the action result.
        /// </summary>
        /// <param name="actionResult">The desired action result.</param>
        /// <returns>The desired action result if the permission are granted, otherwise the redirection to the home view.</returns>
        private ActionResult EnsurePermissions(ActionResult actionResult)
        {
            // Both rules must hold: debug pages enabled in configuration, and a VelvodexIt session
            // or a level 5/6 security admin role. When the pages are disabled, even those users
            // are refused.
            if (this.configuration.DebugPages.Enabled)
            {
                // check for user that is LoggedIn on VelvodexIt! 
                // and check for super senior helpdesk admin (Level 5 & Level 6 roles)
                if (ManagementSession.IsVelvodexOnUser ||
                    ManagementSession.HasAnyRoles("SecurityAdminLevel5", "SecurityAdminLevel6"))
                {
                    return actionResult;
                }
            }

            // Refused requests get a redirect to the home page, not an error status.
            return this.RedirectToAction("Index", GetControllerName<HomeController>());
        }
    }
}
