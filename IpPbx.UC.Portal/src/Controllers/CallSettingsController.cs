/*
 * Serves a selected user's call settings page and saves its two parts, call signaling and codec
 * filter settings, through IUsersService. Index builds the page model from two helpers. Each
 * helper fetches API data, maps it with AutoMapper and attaches the post action its form submits
 * to. The two save actions run the reverse path, mapping posted view models back to API domain
 * types. Every read and write targets ManagementSession.SelectedUserId, so the user comes from
 * session state and never from posted data.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.CallSettings;
using IpPbx.UC.Portal.Resources;
using System.Threading.Tasks;
using System.Web.Mvc;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// The class-level roles admit read-only admins, read-write admins and the user themselves;
    /// each save action narrows this with its own AuthorizeRole.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole(Models.RoleTypes.UserAdminRO, Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserSelf)]
    public class CallSettingsController : BaseController
    {
        private readonly IUsersService usersService;
        public CallSettingsController(IUsersService usersService, IMapper mapper) : base(mapper)
        {
            this.usersService = usersService;
        }
        [HttpGet]
        public async Task<ActionResult> Index()
        {
            return await ViewRetrieveAction(async () =>
            {
                // The object initializer awaits the two fetches one after the other, signaling
                // first, so an exception from either one leaves the page model unbuilt.
                var viewModel = new CallSettingsPageViewModel
                {
                    CallSignaling = await GetCallSignalingViewModel(),
                    CodecFilterSettings = await GetCodecFilterViewModel()
                };

                string message = string.Format(Resources.Resources.UserCallSettings_HeaderText, ManagementSession.SelectedUsername);
                return CreateView(viewModel, message, "CallSettings");
            }, nameof(Index));
        }

        private async Task<UserCallSignalingViewModel> GetCallSignalingViewModel()
        {
            var retrievedData = await usersService.GetCallSignalingSettings(ManagementSession.SelectedUserId);
            var callSignalingSettings = Mapper.Map<UserCallSignalingViewModel>(retrievedData);
            callSignalingSettings.SaveCallSignalingAction = HttpPostActionInfo(nameof(SaveCallSignaling));
            return callSignalingSettings;
        }

        private async Task<UserCodecFilterSettingsViewModel> GetCodecFilterViewModel()
        {
            // Codec filter data is fetched only when HasAnyRoles reports UserAdminRO; otherwise
            // the method returns null and the page model's CodecFilterSettings stays null.
            bool isUserAdmin = ManagementSession.HasAnyRoles(Models.RoleTypes.UserAdminRO);
            UserCodecFilterSettingsViewModel codecFilterSettings = null;
            if (isUserAdmin)
            {
                var retrievedData = await usersService.GetCodecFilterSettings(ManagementSession.SelectedUserId);
                codecFilterSettings = Mapper.Map<UserCodecFilterSettingsViewModel>(retrievedData);
                codecFilterSettings.SaveCodecFilterAction = HttpPostActionInfo(nameof(SaveCodecFilter));
            }
            return codecFilterSettings;
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserSelf)]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> SaveCallSignaling(UserCallSignalingViewModel model)
        {
            return await JsonResultAction(async () =>
            {
                int selectedUserId = ManagementSession.SelectedUserId;
                // The posted view model is mapped to the API CallSignaling type, while the target
                // user id is read from the session rather than from the form.
                var mappedModel = Mapper.Map<ManagementAPI.Client.Models.UserDomain.CallSignaling>(model);
                await usersService.UpdateCallSignalingSettings(selectedUserId, mappedModel);

                return SuccessfullOperation(string.Format(Resources.Resources.Common_SuccessfullyEdited,
                   Resources.Resources.Users_User, ManagementSession.SelectedUsername));
            }, string.Format(Resources.Resources.Common_UnsuccessfullEdit, Resources.Resources.Users_User), nameof(SaveCallSignaling));
        }

        /// <summary>
        /// Only UserAdminRW may save codec filters, unlike SaveCallSignaling, which also admits
        /// UserSelf.
        /// </summary>
        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> SaveCodecFilter(UserCodecFilterSettingsViewModel model)
        {
            return await JsonResultAction(async () =>
            {
                int selectedUserId = ManagementSession.SelectedUserId;
                var mappedModel = Mapper.Map<ManagementAPI.Client.Models.UserDomain.UserCodecFilterSettings>(model);
                await usersService.UpdateCodecFilterSettings(selectedUserId, mappedModel);

                return SuccessfullOperation(string.Format(Resources.Resources.Common_SuccessfullyEdited,
                   Resources.Resources.Users_User, ManagementSession.SelectedUsername));
            }, string.Format(Resources.Resources.Common_UnsuccessfullEdit, Resources.Resources.Users_User), nameof(SaveCodecFilter));
        }
    }
}
