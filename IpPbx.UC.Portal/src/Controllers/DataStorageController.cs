/*
 * Builds the Data and Storage landing page. Its one GET action fills a view model with GET links
 * to the Index actions of four sibling controllers: general storage, trunk recording, voice
 * messages and call detail records. It also adds the session's installation type and renders a
 * shared view kept in the GeneralDataStorage folder. Access is limited by the two authorization
 * attributes on the class.
 */
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.GeneralSettings;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.Portal.Controllers
{
    [VelvodexAuthorize]
    [AuthorizeRole(Models.RoleTypes.CommonServerPropertyAdminRW,
                   Models.RoleTypes.ServerPropertyAdminRO,
                   Models.RoleTypes.ServerPropertyAdminRW,
                   Models.RoleTypes.FirmwareAdminRO,
                   Models.RoleTypes.FirmwareAdminRW,
                   Models.RoleTypes.CallDetailsRecordRW,
                   Models.RoleTypes.UserAdminRO,
                   Models.RoleTypes.UserAdminRW,
                   Models.RoleTypes.ConferenceRoomDel,
                   Models.RoleTypes.Admin)]
    public class DataStorageController : BaseController
    {
        private static readonly ILogger logger = LogManager.GetLogger(typeof(DataStorageController));

        public DataStorageController(IMapper mapper)
            : base(mapper) { }
        
        [HttpGet]
        public ActionResult Index()
        {
            logger.LogMethodEnter(nameof(Index));

            // Each link is built from the target controller's type through GetControllerName, not
            // from a literal name, so the four links follow those classes if they are renamed.
            var model = new DataStoragePageViewModel
            {
                GeneralActionInfo = HttpGetActionInfo(nameof(Index), GetControllerName<GeneralDataStorageController>()),
                TrunkRecordingActionInfo = HttpGetActionInfo(nameof(Index), GetControllerName<TrunkRecordingDataStorageController>()),
                VoiceMessageActionInfo = HttpGetActionInfo(nameof(Index), GetControllerName<VoiceMessageController>()),
                CdrActionInfo = HttpGetActionInfo(nameof(Index), GetControllerName<CallDetailRecordsController>()),
                InstallationType = ManagementSession.InstallationType
            };

            // The explicit relative path is needed because the view lives under the
            // GeneralDataStorage folder, not in a folder named after this controller.
            var response = CreateView(model, Resources.Resources.Navigation_DataAndStorage, "../GeneralDataStorage/DataStorage");
            logger.LogMethodLeaving(nameof(Index));
            return response;
        }

    }
}
