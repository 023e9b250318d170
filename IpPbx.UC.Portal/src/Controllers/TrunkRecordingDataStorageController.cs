/*
 * Shows and saves the trunk call-recording configuration. Index loads the configuration from the
 * recording service and maps it to a view model. It adds the installation type, a write-permission
 * flag and a POST link for the trunk-group grid, which GetTrunkGroups fills. Saving runs in two
 * stages. First the global configuration is built from the posted model and the stored one and
 * written back. Then, if the form sent any, per-group EnableCallRecording flags are written one
 * group at a time.
 */
using System;
using System.Threading.Tasks;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.GeneralSettings;
using IpPbx.UC.Portal.Resources;
using System.Linq;
using System.Collections.Generic;
using IpPbx.UC.Portal.Models.Trunks;
using Kendo.Mvc.UI;


namespace IpPbx.UC.Portal.Controllers
{
    [VelvodexAuthorize]
    [AuthorizeRole(Models.RoleTypes.CommonServerPropertyAdminRW,
                   Models.RoleTypes.ServerPropertyAdminRO,
                   Models.RoleTypes.ServerPropertyAdminRW
    )]
    public class TrunkRecordingDataStorageController : BaseController
    {
        private readonly ITrunksService trunksService;
        private readonly ITrunkRecordingService recordingService;
        private static ILogger logger = LogManager.GetLogger(typeof(SystemSettingsController));


        public TrunkRecordingDataStorageController(IMapper mapper, ITrunksService trunksService, ITrunkRecordingService recordingService)
            : base(mapper)
        {
            this.trunksService = trunksService;
            this.recordingService = recordingService;
        }


        [HttpGet]
        public async Task<ActionResult> Index(string tab)
        {
            return await ViewRetrieveAction(async () =>
            {
                var model = await GetTrunkRecordingConfig();
                model.InstallationType = ManagementSession.InstallationType;
                model.GetTrunkGroupsAction = HttpPostActionInfo(nameof(GetTrunkGroups));
                // The class also admits read-only roles, so the model carries this flag. Saving
                // itself is guarded separately by the role attribute on
                // SaveTrunkRecordingConfiguration.
                model.UserHasWritePermissions = ManagementSession.HasAnyRoles(Roles.System.TrunkRecordingConfigurationRW);

                return CreateView(model, Resources.Resources.Navigation_DataAndStorage_TrunkRecordings, "../TrunkRecording/TrunkRecordingPage");
            }, nameof(Index));
        }

        private async Task<TrunkRecordingConfigurationViewModel> GetTrunkRecordingConfig()
        {
            var config = await recordingService.GetConfiguration();

#pragma warning disable CS0612
            var model = Mapper.Map<TrunkRecordingConfigurationViewModel>(config);
            // When EnableRecAll comes back as an explicit false, RecAll is set to true in the view
            // model. A null or true EnableRecAll leaves the mapped RecAll as it is.
            if (model.EnableRecAll != null && !model.EnableRecAll.Value)
            {
                model.RecAll = true;
            }
#pragma warning restore CS0612
            return model;
        }


        #region Trunk Groups Grid

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.TrunkAdminRO, Models.RoleTypes.TrunkGroupAdminRW, Models.RoleTypes.TenantAdminRW)]
        public async Task<ActionResult> GetTrunkGroups([DataSourceRequest]DataSourceRequest request)
        {
            return await GridReadAction<TrunkGroupInfoViewModel>(async () =>
            {
                // ISDN and SIP_GW groups are dropped before mapping, so only the other group types
                // appear in the recording grid.
                var groups = (await trunksService.GetAllTrunkGroups()).Where(x => x.Type != "ISDN" && x.Type != "SIP_GW");
                return Mapper.Map<IEnumerable<TrunkGroupInfoViewModel>>(groups);
            }, request, nameof(GetTrunkGroups));
        }
        #endregion

        #region Save

        [HttpPost]
        [AuthorizeRole(Roles.System.TrunkRecordingConfigurationRW)]
        public async Task<ActionResult> SaveTrunkRecordingConfiguration(TrunkRecordingConfigurationViewModel model)
        {
            logger.LogMethodEnter(nameof(SaveTrunkRecordingConfiguration));
            return await JsonResultAction(async () =>
            {
                // The global configuration is saved first. A null EnabledCallRecordings means no
                // grid changes were sent, so the per-group step is skipped. The unsuccessful-edit
                // text is handed to JsonResultAction as its error message.
                await UpdateTrunkRecordingConfiguration(model);
                if (model.EnabledCallRecordings == null) return SuccessfullOperation(Resources.Resources.TrunkRecording_SuccessfullEdit);
                await UpdateTrunkGroupProperties(model);
                return SuccessfullOperation(Resources.Resources.TrunkRecording_SuccessfullEdit);
            }, Resources.Resources.TrunkRecording_UnsuccessfullEdit, nameof(SaveTrunkRecordingConfiguration));
        }

        private async Task UpdateTrunkGroupProperties(TrunkRecordingConfigurationViewModel model)
        {
            // EnabledCallRecordings is a flat list of id;flag pairs, each followed by ';'. For
            // "5;true;7;false;", Split gives five items with an empty last one, and RemoveAt drops
            // it. The loop then sends group 5 = true and group 7 = false.
            var enabledCallRecordings = model.EnabledCallRecordings.Split(';').ToList();
            enabledCallRecordings.RemoveAt(enabledCallRecordings.Count - 1);
            // Groups are written one awaited call at a time, so a failure part way through leaves
            // the earlier groups already updated.
            for (var i = 0; i < enabledCallRecordings.Count; i += 2)
            {
                await trunksService.PutTrunkGroupProperty(
                   Convert.ToInt32(enabledCallRecordings[i]),
                   new TrunkGroupProperty
                   {
                       BoolValue = Convert.ToBoolean(enabledCallRecordings[i + 1]),
                       Name = "EnableCallRecording"
                   }
                   );
            }
        }


        private async Task UpdateTrunkRecordingConfiguration(TrunkRecordingConfigurationViewModel model)
        {
            // GetUpdateModel receives the posted view model and a callback that reloads the stored
            // configuration, and returns the object that is sent back below.
            var updateModel = await GetUpdateModel<TrunkRecordingConfigurationViewModel, TrunkRecordingConfiguration, TrunkRecordingConfiguration>(model, async () => await recordingService.GetConfiguration());

            // Turning record-all off also clears the list of auto-recorded numbers and stores
            // RecAll as false.
            if (model.EnableRecAll != null && model.EnableRecAll == false)
            {
                updateModel.RecAutoNumbers = null;
                updateModel.RecAll = (bool)model.EnableRecAll;
            }


            // Retention and quota are only changed on non-VelvodexOn installs and only from the
            // retention tab; unchecked boxes send null for that limit.
            if (ManagementSession.InstallationType != "VelvodexOn" && model.TabName == "TrunkRecordingRetention")
            {
                // Checked boxes leave the limits as GetUpdateModel produced them.
                if (!model.RetentionEnabled)
                {
                    updateModel.RetentionDays = null;
                }

                if (!model.QuotaEnabled)
                {
                    updateModel.RecordingsStorageSizeInMb = null;
                }
            }

            // This single PUT is the only write of the global configuration, made after all the
            // overrides above.
            await recordingService.PutConfiguration(updateModel);
        }
        #endregion
    }
}
