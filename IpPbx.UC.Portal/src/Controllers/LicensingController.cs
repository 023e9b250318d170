/*
 * Serves the portal's licensing page and the actions behind it. Index loads the activation key and
 * status, license info, feature profiles and users from the services and maps them into one view
 * model. It then attaches the POST action descriptors and overlays usage figures onto every
 * license entry in place. The overlay path runs from CalculateLicensesAvailability to
 * SetLicenseInfoCollection and SetProfileLicenses, then SetLicenceAvailability, ending in
 * SetCalculatedLicenses. The other actions return JSON or popup results through base-class
 * wrappers that turn exceptions into resource messages. Add-on feature assignment runs from
 * DisplayLicensingPopup to EditLicensingPopup, which writes only when the assigned user set
 * changed.
 */
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.ManagementAPI.Session.Licensing;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.GeneralSettings;
using IpPbx.UC.Portal.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// Every action needs the portal authorization, one of the two listed installation types and
    /// either license-admin role. Actions that change data add their own AuthorizeRole on top of
    /// these.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeInstallation(Models.Shared.InstallationTypes.CloudLicensed,
        Models.Shared.InstallationTypes.OnPrem)]
    [AuthorizeRole(Models.RoleTypes.LicenseAdminRO, Models.RoleTypes.LicenseAdminRW)]
    public class LicensingController : BaseController
    {
        /// <summary>
        /// Static, so one logger is shared by all controller instances; in this controller only
        /// UpdateLicensingAlerts writes to it.
        /// </summary>
        private static ILogger logger = LogManager.GetLogger(typeof(LicensingController));

        private readonly ILicensingService licensingService;
        private readonly ISessionLicensingAlerts sessionLicensingAlerts;
        private readonly IUsersService usersService;

        /// <summary>
        /// The mapper goes to the base class and is reached as the inherited mapper field in every
        /// mapping step below.
        /// </summary>
        public LicensingController(IMapper mapper,
                                   ILicensingService licensingService,
                                   ISessionLicensingAlerts sessionLicensingAlerts,
                                   IUsersService usersService) : base(mapper)
        {
            this.licensingService = licensingService;
            this.sessionLicensingAlerts = sessionLicensingAlerts;
            this.usersService = usersService;
        }

        public async Task<ActionResult> Index(string tab)
        {
            return await ViewRetrieveAction(async () =>
                                            {
                                                // The service calls are awaited one after another,
                                                // not in parallel, so page load time is their sum.
                                                var activationKey = await licensingService.GetActivationKey();
                                                var activationStatus = await licensingService.GetActivationStatus();
                                                var licensesInfo = await licensingService.GetLicenseInfo(ManagementSession);

                                                var featureProfiles = await licensingService.GetFeatureProfiles();
                                                // Keeps only users whose FeatureProfileID matches a
                                                // loaded profile. For example, with profiles 1 and
                                                // 2, a user on profile 3 is dropped. The Users list
                                                // built from this feeds the per-profile counts in
                                                // SetProfileLicenses.
                                                var users = (await usersService.GetUsersAsync(true)).Where(user => featureProfiles.Any(profile => profile.ProfileId == user.FeatureProfileID)).ToArray();
                                                var model = new LicensingViewModel
                                                {
                                                    IsVelvodexWareActivated = activationStatus.IsLicensed,
                                                    ActivationKey = activationKey,
                                                    LicenseInfoCollections = GetOverviewLicensingViewModel(licensesInfo),
                                                    ProfileLicenses = mapper.Map<IEnumerable<ProfileLicenseInfoViewModel>>(featureProfiles),
                                                    Users = mapper.Map<IEnumerable<Models.Users.UserViewModel>>(users).OrderBy(user => user.DisplayName).ToArray(),
                                                    InstallationType = ManagementSession.InstallationType,
                                                    SelectedTab = EnsureTab(tab, LicensingTabs.Profile)
                                                };
                                                // Must run after the initializer, because
                                                // CalculateLicensesAvailability reads
                                                // LicenseInfoCollections, ProfileLicenses and Users
                                                // and changes them in place.
                                                SetLicensingActionsInfo(model);
                                                await CalculateLicensesAvailability(model);
                                                return CreateView(model, Resources.Resources.LicensesAndFeatures_Title, "LicensesAndFeatures");
                                            }, nameof(Index));
        }


        private OverviewLicensingViewModel GetOverviewLicensingViewModel(ManagementAPI.Client.Models.TorveRia.WSAdminFacade.LicenseInfoCollections licenseInfoCollections)
        {
            // Both license groups get a GET descriptor for the popup. The tenant group's
            // descriptor is then forced to HasAccess false, while the add-on group keeps whatever
            // HttpGetActionInfo produced.
            var mappedLicensingViewModel = mapper.Map<OverviewLicensingViewModel>(licenseInfoCollections);
            mappedLicensingViewModel.UserAddOnFeatureLicenses.DisplayLicensingPopupAction = HttpGetActionInfo(nameof(DisplayLicensingPopup));
            mappedLicensingViewModel.TenantFeatureLicenses.DisplayLicensingPopupAction = HttpGetActionInfo(nameof(DisplayLicensingPopup));
            mappedLicensingViewModel.TenantFeatureLicenses.DisplayLicensingPopupAction.HasAccess = false;
            // True when the session holds either license-admin role.
            mappedLicensingViewModel.TenantFeatureLicensesIsVisible = ManagementSession.HasAnyRoles(Models.RoleTypes.LicenseAdminRO, Models.RoleTypes.LicenseAdminRW);
            return mappedLicensingViewModel;
        }

        /// <summary>
        /// Gives the view the descriptors of the POST actions it calls, keyed by action name so
        /// renames stay consistent.
        /// </summary>
        private void SetLicensingActionsInfo(LicensingViewModel viewModel)
        {
            viewModel.GenerateActivationKeyAction = HttpPostActionInfo(nameof(GenerateActivationKey));
            viewModel.ActivateLicenseAction = HttpPostActionInfo(nameof(SendActivationRequest));
            viewModel.ActivateEvaluationLicenseAction = HttpPostActionInfo(nameof(SendEvaluationActivationRequest));
            viewModel.RefreshLicenseInformationAction = HttpPostActionInfo(nameof(RefreshLicenseInformation));
            viewModel.ChangeUserProfileAction = HttpPostActionInfo(nameof(ChangeUserProfile));
        }

        private async Task CalculateLicensesAvailability(LicensingViewModel licensingViewModel)
        {
            // Usage is fetched once and reused by all three passes, so every entry is matched
            // against the same snapshot.
            var licenseUsages = await licensingService.GetLicenseUsage();
            SetLicenseInfoCollection(licensingViewModel.LicenseInfoCollections.UserAddOnFeatureLicenses, licenseUsages);
            SetLicenseInfoCollection(licensingViewModel.LicenseInfoCollections.TenantFeatureLicenses, licenseUsages);
            SetProfileLicenses(licensingViewModel, licenseUsages);
        }

        /// <summary>
        /// Works in two passes. The first pass copies usage onto each profile that has a usage
        /// record and clears its HasUnlimitedUsage flag. The second pass handles profiles still
        /// flagged, which had no usage record, and counts the page's users assigned to each one.
        /// For example, a flagged profile 5 with three matching users gets Used = 3.
        /// </summary>
        private void SetProfileLicenses(LicensingViewModel licensingViewModel, IEnumerable<ManagementAPI.Client.Models.TenantDomain.UsageInfo> licenseUsages)
        {
            foreach (var licenseInfo in licensingViewModel.ProfileLicenses)
            {
                SetLicenceAvailability(licenseInfo, licenseUsages);
            }

            // ToArray takes a snapshot of the flagged profiles before Used is assigned.
            foreach (var licenseInfo in licensingViewModel.ProfileLicenses.Where(licenseInfo => licenseInfo.HasUnlimitedUsage).ToArray())
            {
                licenseInfo.Used = licensingViewModel.Users.Count(user => user.FeatureProfileId == licenseInfo.ProfileId);
            }
        }

        private void SetLicenseInfoCollection(LicensesInfoViewModel licensesInfo, IEnumerable<ManagementAPI.Client.Models.TenantDomain.UsageInfo> licenseUsages)
        {
            // Removes duplicate Ids, keeping the first entry per Id in first-seen order. For
            // example, Ids [7, 7, 9] become [first 7, 9], so each license is shown and filled only
            // once.
            licensesInfo.LicenseInfoCollection = licensesInfo.LicenseInfoCollection
                                                             .GroupBy(info => info.Id)
                                                             .Select(sel => sel.FirstOrDefault())
                                                             .ToArray();

            foreach (var licenseInfo in licensesInfo.LicenseInfoCollection)
            {
                SetLicenceAvailability(licenseInfo, licenseUsages);
            }
        }

        private void SetLicenceAvailability<TLicenseInfoViewModel>(TLicenseInfoViewModel licenseInfo, IEnumerable<ManagementAPI.Client.Models.TenantDomain.UsageInfo> licenseUsages)
            where TLicenseInfoViewModel : LicenseInfoViewModel
        {
            // Linear search where the first usage with a matching Id wins. If nothing matches, the
            // entry keeps its mapped values unchanged.
            foreach (var usageInfo in licenseUsages)
            {
                if (usageInfo.Id == licenseInfo.Id)
                {
                    SetCalculatedLicenses(licenseInfo, usageInfo);
                    return;
                }
            }
        }

        private void SetCalculatedLicenses<TLicenseInfoViewModel>(TLicenseInfoViewModel licenseInfo, ManagementAPI.Client.Models.TenantDomain.UsageInfo usageInfo)
            where TLicenseInfoViewModel : LicenseInfoViewModel
        {
            // Example: Purchased 10, Subscribed 5 and CurrentlyUsed 12 give Available 15, Used 12
            // and Free 3. Free becomes negative when usage exceeds the total.
            licenseInfo.Available = usageInfo.Purchased + usageInfo.Subscribed;
            licenseInfo.Used = usageInfo.CurrentlyUsed;
            licenseInfo.Free = licenseInfo.Available - usageInfo.CurrentlyUsed;

            // Clearing the flag records that a usage record exists, which makes the second pass in
            // SetProfileLicenses skip this profile.
            if (licenseInfo is ProfileLicenseInfoViewModel)
            {
                (licenseInfo as ProfileLicenseInfoViewModel).HasUnlimitedUsage = false;
            }
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.LicenseAdminRW)]
        public async Task<ActionResult> GenerateActivationKey()
        {
            // The exception lambda maps any failure to the generation-failed message; the new key
            // is returned as the success payload.
            return await JsonResultAction(async () =>
                                          {
                                              var activationKey = await licensingService.CreateActivationKey();
                                              return SuccessResult(activationKey, Resources.Resources.ActivationKey_SuccessfullGeneration);
                                          }, exception => Resources.Resources.ActivationKey_UnsuccessfullGeneration, nameof(GenerateActivationKey));
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.LicenseAdminRW)]
        public async Task<ActionResult> SendActivationRequest()
        {
            return await JsonResultAction(async () =>
                                          {
                                              // Reads the stored activation key and sends it with
                                              // request type "Standard". A false answer still goes
                                              // through SuccessResult, only with the failure
                                              // message, so the client has to check the boolean
                                              // payload.
                                              var activationRequest = await licensingService.SendActivationRequest("Standard", await licensingService.GetActivationKey());
                                              return activationRequest
                                                  ? SuccessResult(activationRequest, Resources.Resources.Activation_SuccessfullResult)
                                                  : SuccessResult(activationRequest, Resources.Resources.Activation_UnsuccessfullResult);
                                          }, exception => Resources.Resources.Activation_UnsuccessfullResult, nameof(SendActivationRequest));
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.LicenseAdminRW)]
        public async Task<ActionResult> SendEvaluationActivationRequest()
        {
            return await JsonResultAction(async () =>
                                          {
                                              // Same flow as SendActivationRequest but with
                                              // request type "Evaluation" and the evaluation
                                              // messages.
                                              var activationRequest = await licensingService.SendActivationRequest("Evaluation", await licensingService.GetActivationKey());
                                              return activationRequest
                                                  ? SuccessResult(activationRequest, Resources.Resources.Activation_Evaluation_SuccessfullResult)
                                                  : SuccessResult(activationRequest, Resources.Resources.Activation_Evaluation_UnsuccessfullResult);
                                          }, exception => Resources.Resources.Activation_Evaluation_UnsuccessfullResult, nameof(SendEvaluationActivationRequest));
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.LicenseAdminRW)]
        public async Task<ActionResult> RefreshLicenseInformation()
        {
            return await JsonResultAction(async () =>
                                          {
                                              var refreshLicenseInformation = await licensingService.RefreshLicenseInformation();
                                              // A null result is the only case treated as failure
                                              // here; any non-null object counts as success.
                                              return refreshLicenseInformation != null
                                                  ? SuccessfullOperation(Resources.Resources.RefreshLicenseInformation_SuccessfullResult)
                                                  : ErrorResult(Resources.Resources.RefreshLicenseInformation_UnsuccessfullResult);
                                          }, exception => Resources.Resources.RefreshLicenseInformation_UnsuccessfullResult, nameof(RefreshLicenseInformation));
        }

        /// <summary>
        /// Refreshes the session's licensing alerts for all causes, logging entry and exit. It
        /// carries no attributes of its own beyond those on the class.
        /// </summary>
        public async Task UpdateLicensingAlerts()
        {
            logger.LogMethodEnter(nameof(UpdateLicensingAlerts));
            await sessionLicensingAlerts.UpdateLicensingAlerts(AlertCauses.All);
            logger.LogMethodLeaving(nameof(UpdateLicensingAlerts));
        }

        /// <summary>
        /// Requires UserAdminRW in addition to the class-level license-admin roles. The license
        /// data comes from the request, not from the service.
        /// </summary>
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> DisplayLicensingPopup(LicenseInfoViewModel licenseInfo, LicenseInfoType licenseType)
        {
            return await PopupOpenAction(async () =>
                                         {
                                             // Ids of users who currently hold this add-on
                                             // feature; PopulateUsers uses them to split the user
                                             // list.
                                             var addOnFeatureUsers = await licensingService.GetAddOnFeatureUsers(licenseInfo.Id);
                                             var viewModel = new EditLicensingViewModel { LicenseType = licenseType, Title = Resources.Resources.Licensing_EditLicensing_FeatureTitle };
                                             mapper.Map(licenseInfo, viewModel);
                                             await PopulateUsers(viewModel, addOnFeatureUsers);
                                             return viewModel;
                                         }, "_EditLicensingGrid", op: nameof(DisplayLicensingPopup));
        }

        /// <summary>
        /// Splits all users into assigned and available. AvailableUsers is everything Except the
        /// assigned entries, sorted by UserName. Both are deferred LINQ queries, evaluated when the
        /// view enumerates them.
        /// </summary>
        private async Task PopulateUsers(EditLicensingViewModel viewModel, IEnumerable<int> addOnFeatureUsers)
        {
            viewModel.AssignedUserIds = addOnFeatureUsers.ToList();
            var allUsers = (await usersService.GetUsersAsync(false));
            var allUserViewModels = mapper.Map<IEnumerable<Models.Groups.GroupMembershipViewModel>>(allUsers);
            viewModel.AssignedUsers = allUserViewModels.Where(sel => viewModel.AssignedUserIds.Contains(sel.UserId));
            viewModel.AvailableUsers = allUserViewModels
                .Except(viewModel.AssignedUsers)
                .OrderBy(user => user.UserName);
        }

        /// <summary>
        /// Guarded by the anti-forgery token. Without its own AuthorizeRole, it relies on the
        /// class-level roles only.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> EditLicensingPopup(EditLicensingViewModel model)
        {
            return await JsonResultAction(async () =>
                                          {
                                              // When no ids are posted the list binds as null.
                                              // Replacing it with an empty list lets the
                                              // comparison and the update treat that as zero
                                              // assigned users.
                                              if (model.AssignedUserIds == null)
                                              {
                                                  model.AssignedUserIds = new List<int>();
                                              }

                                              // If nothing changed, or the license is not a user
                                              // add-on, no service call is made and the unchanged
                                              // message is returned.
                                              if (await ShouldUpdateAddOnFeatureUsers(model))
                                              {
                                                  var result = await licensingService.UpdateAddOnFeatureUsers(model.Id, model.AssignedUserIds.ToArray());
                                                  return SuccessResult(result, string.Format(Resources.Resources.Licensing_LicenseInfo_Success, model.DisplayName));
                                              }
                                              else
                                              {
                                                  return SuccessfullOperation(string.Format(Resources.Resources.Licensing_LicenseInfo_Unchanged, model.DisplayName));
                                              }
                                          }, exception => Resources.Resources.Licensing_LicenseInfo_Error, nameof(EditLicensingPopup));
        }

        /// <summary>
        /// Reports a change when a currently assigned id is missing from the posted list or the two
        /// counts differ. Examples: current [1,2] against posted [2,1] is no change; against
        /// [1,2,3] the counts differ; against [1] id 2 is missing. Changes to any other license
        /// type always return false.
        /// </summary>
        private async Task<bool> ShouldUpdateAddOnFeatureUsers(EditLicensingViewModel model)
        {
            var currentAddOnFeatureUsers = await licensingService.GetAddOnFeatureUsers(model.Id);
            return (!currentAddOnFeatureUsers.All(model.AssignedUserIds.Contains) ||
                !(currentAddOnFeatureUsers.Count() == model.AssignedUserIds.Count)) &&
                model.LicenseType == LicenseInfoType.UserAddOnFeature;
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> ChangeUserProfile(UserProfileChangeViewModel changeRequest)
        {
            // Assigns all posted user ids to the given feature profile in one service call.
            return await JsonResultAction(async () =>
                                          {
                                              await licensingService.UpdateFeatureProfileUsers(changeRequest.FeatureProfileId, changeRequest.UserIds);
                                              return SuccessfullOperation(string.Format(Resources.Resources.Licensing_UserProfileChange_Success, changeRequest.FeatureProfileName));
                                          }, string.Format(Resources.Resources.Licensing_UserProfileChange_Error, changeRequest.FeatureProfileName), nameof(ChangeUserProfile));
        }
    }
}
