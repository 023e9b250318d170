/*
 * Serves the portal's general data-and-storage settings page, plus save and test actions for the
 * S3, file-system and target-storage settings. Index builds one view model from three injected
 * services and condenses the per-category file distribution into counts per storage location. It
 * adds the S3 configuration only for sessions with the Admin role. Save and test actions call the
 * same service Put methods and tell persisting from probing by setting Action to "Persist" or
 * "TestConnection" on the mapped client model. Save actions run inside JsonResultAction with a
 * localized failure message, while the two test actions return raw JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.GeneralSettings;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// This role list applies to every action in the class; several actions also declare an
    /// AuthorizeRole of their own.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole("CommonServerPropertyAdminRW", "ServerPropertyAdminRO", "ServerPropertyAdminRW", "ServerDisableCallsLogins")]
    public class GeneralDataStorageController : BaseController
    {
        /// <summary>
        /// Shared by all instances; it records entry into most of the POST actions.
        /// </summary>
        private static ILogger logger = LogManager.GetLogger(typeof(GeneralDataStorageController));

        private readonly IS3Service s3Service;
        private readonly IFileDataLocationService fileDataLocationService;
        private readonly IFileSystemConfigurationService configurationService;

        public GeneralDataStorageController(IMapper mapper,
            IS3Service s3Service,
            IFileDataLocationService fileDataLocationService,
            IFileSystemConfigurationService configurationService) : base(mapper)
        {
            this.s3Service = s3Service;
            this.fileDataLocationService = fileDataLocationService;
            this.configurationService = configurationService;
        }

        [HttpGet]
        public async Task<ActionResult> Index(string tab)
        {
            return await ViewRetrieveAction(async () =>
            {
                // Write permission comes from the FileDataLocationRW role, which is separate from
                // the class-level roles that open the page.
                var model = new GeneralDataStorageViewModel
                {
                    InstallationType = ManagementSession.InstallationType,
                    UserHasWritePermissions = ManagementSession.RoleSet.HasAnyRoles("FileDataLocationRW")
                };

                // File-system settings are loaded for every caller, but S3 settings below are
                // loaded only for Admin, so S3Configuration stays unset for other roles.
                var fileSystemConfig = await configurationService.GetFileSystemConfiguration();
                model.FileSystemConfiguration = Mapper.Map<FileSystemConfigurationViewModel>(fileSystemConfig);

                if (ManagementSession.HasAnyRoles("Admin"))
                    await GetS3Config(model);

                var fileCategoryDataLocation = await fileDataLocationService.GetFileDataLocation();
                // The trunk-recording location is shown as the page's single target location,
                // matching how SaveTargetStorageConfiguration writes one value to all three
                // categories.
                model.FileDataLocation = fileCategoryDataLocation.TrunkRecordingFileDataLocation;
                var currentFileDistribution = GroupFileDataLocationCategories(fileCategoryDataLocation);
                model.FileDataLocationCategoryInfo = currentFileDistribution;

                return CreateView(model, Resources.Resources.Navigation_DataAndStorage_GeneralSettings, "GeneralDataStorage");
            }, "Index");

        }

        /// <summary>
        /// Fixed map from the three category keys to localized labels, rebuilt on each call.
        /// </summary>
        private static List<LocalizedEnum<string>> GetFileDataLocationLocalized()
        {
            return new List<LocalizedEnum<string>>
            {
                new LocalizedEnum<string>{ Value = "Fax", Label = Resources.Resources.File_Category_Fax},
                new LocalizedEnum<string>{ Value = "TrunkRecording", Label = Resources.Resources.File_Category_TrunkRecording},
                new LocalizedEnum<string>{ Value = "VoiceMessage", Label = Resources.Resources.File_Category_VoiceMessage},
            };
        }
        /// <summary>
        /// Turns the flat distribution rows into one row per category with file counts per
        /// location: "1" is summed into InternalDatabase, "2" into LocalStorage and "3" into
        /// S3ObcjetStorage. Rows with any other location value add to none of them. For example,
        /// TrunkRecording rows ("1", 4 files), ("3", 2 files) and ("3", 5 files) give
        /// InternalDatabase 4, LocalStorage 0 and S3ObcjetStorage 7.
        /// </summary>
        private static List<FileDataLocationCategoryInfoViewModel> GroupFileDataLocationCategories(FileDataLocationCategoryInfo fileDataLocationCategories)
        {
            // FaxFiles and CallRecordings rows are dropped before grouping, and each remaining
            // category key is matched exactly against the localized list to get its display label.
            return fileDataLocationCategories.CurrentFileDistribution
                .Where(d => d.Category != "FaxFiles" && d.Category != "CallRecordings")
                .GroupBy(d => d.Category)
                .Select(g => new FileDataLocationCategoryInfoViewModel
                {
                    Category = GetFileDataLocationLocalized().Find(x => x.Value.Equals(g.Key)).Label,
                    InternalDatabase = g.Where(d => d.FileDataLocation == "1").Sum(d => d.FileCount),
                    S3ObcjetStorage = g.Where(d => d.FileDataLocation == "3").Sum(d => d.FileCount),
                    LocalStorage = g.Where(d => d.FileDataLocation == "2").Sum(d => d.FileCount)
                }).ToList();
        }

        /// <summary>
        /// Fills model.S3Configuration in place; only Index calls it.
        /// </summary>
        private async Task GetS3Config(GeneralDataStorageViewModel model)
        {
            var s3Config = await s3Service.GetConfiguration();
            model.S3Configuration = Mapper.Map<S3ConfigurationViewModel>(s3Config);
        }

        [HttpPost]
        [AuthorizeRole("FileDataLocationRW")]
        public async Task<ActionResult> SaveS3Configuration(SystemSettingsViewModel model)
        {
            logger.LogMethodEnter("SaveS3Configuration");

            return await JsonResultAction(async () =>
            {
                // The S3 settings are taken from the posted settings model and mapped onto the
                // client type before the action flag is set.
                var params1 = Mapper.Map<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.S3Configuration>(model.S3Configuration);

                // This flag makes the same PutConfiguration call used by TestS3Connection store
                // the settings instead of only testing them.
                params1.Action = "Persist";

                await s3Service.PutConfiguration(params1);
                return SuccessfullOperation(Resources.Resources.S3_SuccessfullEdit);

            },
            Resources.Resources.S3_UnsuccessfullEdit,"SaveS3Configuration");
        }

        [HttpPost]
        [AuthorizeRole("FileDataLocationRW")]
        public async Task<ActionResult> SaveTargetStorageConfiguration(GeneralDataStorageViewModel model)
        {
            logger.LogMethodEnter("SaveTargetStorageConfiguration");

            return await JsonResultAction(async () =>
            {
                // A null location skips the update entirely, yet the success message is still
                // returned.
                if (model.FileDataLocation != null)
                {
                    // The one posted location is applied to trunk recordings, fax files and voice
                    // messages alike.
                    var categories = new FileDataLocationCategories
                    {
                        TrunkRecordingFileDataLocation = model.FileDataLocation,
                        FaxFileDataLocation = model.FileDataLocation,
                        VoiceMessageFileDataLocation = model.FileDataLocation
                    };

                    await fileDataLocationService.PutFileDataLocation(categories);
                }
                return SuccessfullOperation(Resources.Resources.DataStorage_TargetStorage_SuccessfullEdit);

            },
            Resources.Resources.DataStorage_TargetStorage_UnsuccessfullEdit, "SaveTargetStorageConfiguration");
        }

        [HttpPost]
        [AuthorizeRole("FileDataLocationRW")]
        public async Task<ActionResult> SaveFileSystemConfiguration(GeneralDataStorageViewModel model)
        {
            logger.LogMethodEnter("SaveFileSystemConfiguration");

            return await JsonResultAction(async () =>
            {
                var fileSystemConfiguration = Mapper.Map<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.FileSystemConfiguration>(model.FileSystemConfiguration);

                fileSystemConfiguration.Action = "Persist";

                // When credentials are switched off, they are cleared so the stored configuration
                // carries none.
                if (!model.FileSystemConfiguration.UseCredentials)
                    fileSystemConfiguration.Credentials = null;

                var operationResult = await configurationService.PutFileSystemConfiguration(fileSystemConfiguration);

                // A non-blank Message in the service result counts as failure, even though the
                // call itself returned normally.
                return operationResult.Message.IsNullOrWhiteSpace() ?
                    SuccessfullOperation(Resources.Resources.DataStorage_FileSystemConfig_SuccessfullEdit) :
                    ErrorResult(Resources.Resources.DataStorage_FileSystemConfig_UnsuccessfullEdit);
            },
            Resources.Resources.DataStorage_FileSystemConfig_UnsuccessfullEdit, "SaveFileSystemConfiguration");
        }

        /// <summary>
        /// Unlike the save actions, this action does not run through JsonResultAction, so the
        /// status is read directly from the service reply.
        /// </summary>
        [HttpPost]
        [AuthorizeRole("FileDataLocationRW")]
        public async Task<JsonResult> TestS3Connection(S3ConfigurationViewModel model)
        {
            logger.LogMethodEnter("TestS3Connection");

            var s3ConnModel = Mapper.Map<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.S3Configuration>(model);
            // This goes to the same Put endpoint as the save action; the TestConnection flag makes
            // it report a connection status.
            s3ConnModel.Action = "TestConnection";

            var status = await s3Service.PutConfiguration(s3ConnModel);

            string message;
            // Only "1" yields the success text; "0", "2", "3" and any other value all give the
            // failure text.
            switch (status.S3ConnectionStatus)
            {
                case "0":
                    message = Resources.Resources.GeneralSettings_TestConnection_Fail;
                    break;
                case "1":
                    message = Resources.Resources.GeneralSettings_TestConnection_Success;
                    break;
                case "2":
                    message = Resources.Resources.GeneralSettings_TestConnection_Fail;
                    break;
                case "3":
                    message = Resources.Resources.GeneralSettings_TestConnection_Fail;
                    break;
                default:
                    message = Resources.Resources.GeneralSettings_TestConnection_Fail;
                    break;
            }

            // Returns a two-element array, first the raw status code and then the localized
            // message, so the client can read both.
            var result = Json(new object[]
            {
                status.S3ConnectionStatus,
                message
            }, JsonRequestBehavior.AllowGet);
            return result;
        }

        [HttpPost]
        [AuthorizeRole("FileDataLocationRW")]
        public async Task<JsonResult> TestFileSystemConfig(FileSystemConfigurationViewModel model)
        {
            logger.LogMethodEnter("TestFileSystemConfig");

            var fileSystemConfigModel = Mapper.Map<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.FileSystemConfiguration>(model);
            // The status object that comes back is passed to the client unchanged, with no
            // interpretation here.
            fileSystemConfigModel.Action = "TestConnection";

            var status = await configurationService.PutFileSystemConfiguration(fileSystemConfigModel);

            var result = Json(status, JsonRequestBehavior.AllowGet);
            return result;
        }

        /// <summary>
        /// This action declares write roles of its own instead of FileDataLocationRW, and it logs
        /// no method entry.
        /// </summary>
        [HttpPost]
        [AuthorizeRole("CommonServerPropertyAdminRW", "ServerPropertyAdminRW")]
        public async Task<ActionResult> DeleteS3Connection()
        {
            return await JsonResultAction(async () =>
            {
                // Removes the stored S3 configuration; the error text passed below is
                // JsonResultAction's failure message for this action.
                await s3Service.DeleteConfiguration();


                return SuccessfullOperation(Resources.Resources.S3_Configuration_Delete_Success);
            },
            Resources.Resources.S3_Configuration_Delete_Error, "DeleteS3Connection");
        }
    }
}
