/*
 * Renders the General Settings landing page. Its model holds GET links to the Index actions of the
 * SystemSettings, Firmwares, ConferenceRooms and Licensing controllers, plus the installation type
 * read from the management session.
 */
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.GeneralSettings;
using IpPbx.UC.Portal.Resources;
using IpPbx.UC.Logging;

namespace IpPbx.UC.Portal.Controllers
{
	/// <summary>
	/// The role list is broad, covering firmware, server property, user, call record, conference
	/// room and admin roles, because this page only links to the feature pages, which apply their
	/// own checks.
	/// </summary>
	[VelvodexAuthorize]
    [AuthorizeRole(Models.RoleTypes.CommonServerPropertyAdminRW, Models.RoleTypes.ServerPropertyAdminRO, Models.RoleTypes.ServerPropertyAdminRW, Models.RoleTypes.FirmwareAdminRO, Models.RoleTypes.FirmwareAdminRW,
        Models.RoleTypes.CallDetailsRecordRW, Models.RoleTypes.UserAdminRO, Models.RoleTypes.UserAdminRW, Models.RoleTypes.ConferenceRoomDel, Models.RoleTypes.Admin)]
    public class GeneralSettingsController : BaseController
    {
        static ILogger logger = LogManager.GetLogger(typeof(GeneralSettingsController));

        public GeneralSettingsController(IMapper mapper) : base(mapper)
        {

        }

        /// <summary>
        /// Main page view of the General Settings feature.
        /// Opens the general settings page.
        /// </summary>
        /// <returns>General Settings page view</returns>
        public ActionResult Index()
        {
            logger.LogMethodEnter(nameof(Index));

            // There is no exception handling here, so an exception from the session read or
            // CreateView propagates and the leaving log entry is never written.
            var result = this.CreateView(new GeneralSettingsPageViewModel 
            { 
                SystemSettingsActionInfo = HttpGetActionInfo("Index", "SystemSettings"),
                FirmwaresActionInfo = HttpGetActionInfo("Index", "Firmwares"),
                ConferenceRoomsActionInfo = HttpGetActionInfo("Index", "ConferenceRooms"),
                LicensingActionInfo = HttpGetActionInfo("Index", "Licensing"),
                InstallationType = ManagementSession.InstallationType
            }, Resources.Resources.GeneralSettings_Title, "GeneralSettings");

            logger.LogMethodLeaving(nameof(Index));
            return result;
        }
    }
}
