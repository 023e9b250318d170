/*
 * MVC controller for the call detail records page, passing each request through the injected
 * ICallDetailRecordsService. Index builds one page model whose export, delete and configuration
 * parts carry the action links the page posts back to. Export takes two requests: CdrExport stores
 * the generated CSV bytes and returns a guid, and DownloadFile must then be called with that guid
 * to serve the file. Every action catches its exceptions, logs them through the shared static
 * logger and returns a localized error result, except DownloadFile, which returns null.
 */
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.CallDetailRecords;
using IpPbx.UC.Portal.Models.Shared;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web.Mvc;
using IpPbx.UC.Logging;
using IpPbx.UC.Portal.Resources;
using AutoMapper;
using CdrConfigurationViewModel = IpPbx.UC.Portal.Models.CallDetailRecords.CallDetailRecordsConfigurationViewModel;
using CallDetailRecordsStorage = IpPbx.UC.Portal.Models.GeneralSettings.CallDetailRecordsStorage;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// The class-level list admits four roles, and several actions carry their own, shorter
    /// AuthorizeRole list.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole("CallDetailsRecordRW", "CallDetailSettingsRO", "CallDetailSettingsRW", "InternalCallDetailSettingsRW")]
    public class CallDetailRecordsController : BaseController
    {
        private static readonly ILogger logger = LogManager.GetLogger(typeof(CallDetailRecordsController));
        private readonly ICallDetailRecordsService callDetailRecordsService;

        /// <summary>
        /// MIME type given to GetFileFromLocalStorage when DownloadFile serves a stored export.
        /// </summary>
        private const string ExportFileType = "text/csv";

        public CallDetailRecordsController(IMapper mapper, ICallDetailRecordsService callDetailRecordsService) : base(mapper)
        {
            this.callDetailRecordsService = callDetailRecordsService;
        }

        /// <summary>
        /// If loading or mapping the configuration throws, the whole page is replaced by a generic
        /// application error rather than shown partly filled.
        /// </summary>
        public async Task<ActionResult> Index()
        {
            logger.LogMethodEnter("Index");
            try
            {
                CdrConfigurationViewModel configurationModel = await GetCdrConfiguration();

                CallDetailRecordsPageViewModel viewModel = new CallDetailRecordsPageViewModel
                {
                    ExportViewModel = new CdrExportViewModel
                    {
                        ExportAction = HttpGetActionInfo("CdrExport"),
                        DownloadFileAction = HttpGetActionInfo("DownloadFile")
                    },
                    DeleteViewModel = new CdrDeleteViewModel
                    {
                        DeleteAction = HttpPostActionInfo("CdrDelete")
                    },
                    ConfigurationViewModel = configurationModel
                };

                ActionResult result = CreateView(viewModel, Resources.Resources.CdrExport_Headline, "EditCdr");
                logger.LogMethodLeaving("Index");
                return result;
            }
            catch (Exception e)
            {
                logger.Error("CdrIndex", e);
                return ErrorResult(Resources.Resources.Common_ApplicationError);
            }
        }

        /// <summary>
        /// Fields that do not come from the service are filled in after mapping: action links, the
        /// installation flag and the storage list. The flag is set before GetStorageTypes reads it,
        /// so moving that call earlier would use the default false and offer every storage type.
        /// </summary>
        private async Task<CdrConfigurationViewModel> GetCdrConfiguration()
        {
            ManagementAPI.Client.Models.TenantDomain.CallDetailRecordsConfiguration cdrConfiguration = await callDetailRecordsService.GetConfiguration();
            CdrConfigurationViewModel configurationModel = mapper.Map<CdrConfigurationViewModel>(cdrConfiguration);
            configurationModel.Action = HttpPostActionInfo("EditCallDetailRecordsConfiguration");
            configurationModel.TestDatabaseConnectionAction = HttpPostActionInfo("TestDatabaseConnectionString");
            // Installation type decides the storage choices: "VelvodexOn" installations are
            // offered only internal storage.
            configurationModel.IsVelvodexOnInstallation = ManagementSession.InstallationType == "VelvodexOn";
            configurationModel.StorageTypes = GetStorageTypes(configurationModel.IsVelvodexOnInstallation);
            return configurationModel;
        }

        /// <summary>
        /// GetUpdateModel is given the posted model and a callback that fetches the current
        /// configuration from the service. The resulting object is what SetConfiguration sends
        /// back.
        /// </summary>
        [HttpPost]
        [AuthorizeRole("CallDetailsRecordRW", "CallDetailSettingsRW", "InternalCallDetailSettingsRW")]
        public async Task<ActionResult> EditCallDetailRecordsConfiguration(CdrConfigurationViewModel model)
        {
            logger.LogMethodEnter("EditCallDetailRecordsConfiguration");
            try
            {
                // create model to edit from editViewModel
                ManagementAPI.Client.Models.TenantDomain.CallDetailRecordsConfiguration updatedModel = await GetUpdateModel<CdrConfigurationViewModel, ManagementAPI.Client.Models.TenantDomain.CallDetailRecordsConfiguration, ManagementAPI.Client.Models.TenantDomain.CallDetailRecordsConfiguration>(model, () => callDetailRecordsService.GetConfiguration());

                // send the updated model
                await callDetailRecordsService.SetConfiguration(updatedModel);

                logger.LogMethodLeaving("EditCallDetailRecordsConfiguration");
                return SuccessfullOperation(Resources.Resources.EditCallDetailRecordsConfig_SuccessfullEdit);
            }
            catch (Exception e)
            {
                // Only VelvodexServerException messages are parsed for a specific cause; any other
                // exception shows the generic edit-failure text.
                string errorMessage = (e is VelvodexServerException) ? GetErrorMessage(e.Message) : Resources.Resources.EditCallDetailRecordsConfig_UnsuccessfullEdit;
                logger.Error("Failed EditCallDetailRecordsConfiguration.", e);
                return ErrorResult(errorMessage);
            }
        }

        /// <summary>
        /// The boolean returned by the service goes to the client as success data, so a connection
        /// test that returns false still produces a success result. Only an exception produces an
        /// error result.
        /// </summary>
        [HttpPost]
        [AuthorizeRole("CallDetailsRecordRW", "CallDetailSettingsRW")]
        public async Task<ActionResult> TestDatabaseConnectionString(string connectionString)
        {
            logger.LogMethodEnter("TestDatabaseConnectionString");

            try
            {
                bool result = await callDetailRecordsService.TestConnectionString(connectionString);

                return SuccessResult(result, null);
            }
            catch (Exception e)
            {
                logger.Error("Failed TestDatabaseConnectionString.", e);
                return ErrorResult(Resources.Resources.Common_ApplicationError);
            }
        }

        /// <summary>
        /// CheckFilePath does the check, and ValidationAction turns its outcome into the response,
        /// using the action name as a label.
        /// </summary>
        [AuthorizeRole("CallDetailsRecordRW", "CallDetailSettingsRW")]
        public ActionResult IsFilePathValid(string filePath)
        {
            return ValidationAction(() => CheckFilePath(filePath), "IsFilePathValid");
        }

        /// <summary>
        /// Value is the identifier sent back with the form, and Label comes from
        /// CallDetailRecordsStorage.GetType. A VelvodexOn installation gets a one-entry list
        /// holding only Internal. Any other installation gets TextFile, Database and Internal, in
        /// that order. A new list is built on each call.
        /// </summary>
        private List<LocalizedEnum<string>> GetStorageTypes(bool velvodexOnInstallation)
        {
            CallDetailRecordsStorage callDetailRecordsStorage = new CallDetailRecordsStorage();

            if (velvodexOnInstallation)
            {
                return new List<LocalizedEnum<string>>
                {
                    new LocalizedEnum<string>{ Value = "Internal", Label = callDetailRecordsStorage.GetType("Internal")},
                };
            }
            else
            {
                return new List<LocalizedEnum<string>>
                {
                    new LocalizedEnum<string>{ Value = "TextFile", Label = callDetailRecordsStorage.GetType("TextFile")},
                    new LocalizedEnum<string>{ Value = "Database", Label = callDetailRecordsStorage.GetType("Database")},
                    new LocalizedEnum<string>{ Value = "Internal", Label = callDetailRecordsStorage.GetType("Internal")}
                };
            }
        }

        /// <summary>
        /// The patterns are tested in order and the first match decides the message. Only the
        /// retention pattern ignores case, so the other three must match the server text exactly,
        /// including case.
        /// </summary>
        private string GetErrorMessage(string exceptionMessage)
        {
            Regex cdrRetention = new Regex(".*CDRRetentionDays cannot be greater than CDRRetentionMaxDays.", RegexOptions.IgnoreCase);
            Regex cdrDbConnection = new Regex(".*Could not connect to the database, using connection string.*");
            Regex cdrInvalidPath = new Regex(".*The server cannot write call detail records to path.*");

            Regex filePathIsTooLong = new Regex(".*TextFilePath must not exceed 512 characters.*");

            if (cdrRetention.IsMatch(exceptionMessage))
            {
                // For a message containing "CDRRetentionMaxDays: 90", group 1 captures "90", and
                // that value is placed into the retention-days resource text. This second search
                // is case-sensitive even though the pattern above is not.
                MatchCollection matches = Regex.Matches(exceptionMessage, @"CDRRetentionMaxDays: (\d+)");

                // If the retention pattern matched but no "CDRRetentionMaxDays: <digits>" follows,
                // the else-if branches are skipped and the generic message below is returned.
                if (matches.Count > 0)
                {
                    string cdrRetentionDays = matches[0].Groups[1].Value;
                    return string.Format(Resources.Resources.CallDetailRecords_EditError_DbRetentionDays, cdrRetentionDays);
                }
            }
            else if (cdrDbConnection.IsMatch(exceptionMessage))
            {
                return Resources.Resources.CallDetailRecords_DbConnection_Unsuccessful;
            }
            else if (cdrInvalidPath.IsMatch(exceptionMessage))
            {
                return Resources.Resources.CallDetailRecords_FilePath_ValidationError;
            }
            else if (filePathIsTooLong.IsMatch(exceptionMessage))
            {
                return Resources.Resources.CallDetailRecords_FilePath_LengthError;
            }

            // Reached when no pattern matched, or when the retention pattern matched without a
            // number to extract.
            return Resources.Resources.EditCallDetailRecordsConfig_UnsuccessfullEdit;
        }

        /// <summary>
        /// Year and Month select the month to export. The false third argument is passed to the
        /// service unchanged.
        /// </summary>
        [AuthorizeRole("CallDetailsRecordRW", "InternalCallDetailSettingsRW")]
        public async Task<ActionResult> CdrExport(CdrExportViewModel exportViewModel)
        {
            logger.LogMethodEnter("CdrExport");
            try
            {
                var fileResponse = await callDetailRecordsService.ExportCallDetailRecords(exportViewModel.Year, exportViewModel.Month, false);
                // The stream is cast directly to MemoryStream. Any other stream type throws
                // InvalidCastException, and the catch block reports that as a failed export.
                byte[] fileBytes = ((System.IO.MemoryStream)fileResponse.Stream).ToArray();
                string fileGuid = SaveFileToLocalStorage(fileBytes);


                // A null or empty guid means the bytes were not stored, so there is nothing for
                // DownloadFile to fetch.
                if (string.IsNullOrEmpty(fileGuid))
                {
                    logger.LogMethodLeaving("CdrExport");
                    return ErrorResult(Resources.Resources.CdrExport_Export_Failed);
                }

                logger.LogMethodLeaving("CdrExport");
                // The guid and server-supplied file name returned here are the arguments the
                // client passes to DownloadFile.
                return SuccessResult(new
                {
                    fileGuid = fileGuid,
                    fileName = fileResponse.Filename
                },
                Resources.Resources.CdrExport_Export_Success);
            }
            catch (Exception e)
            {
                logger.Error("CdrExport", e);
                return ErrorResult(Resources.Resources.CdrExport_Export_Failed);
            }
        }

        /// <summary>
        /// Looks up bytes stored earlier by CdrExport using the guid. An unknown guid or any
        /// exception gives a null result, so no file is sent, and the caller only sees a logged
        /// warning or error.
        /// </summary>
        [AuthorizeRole("CallDetailsRecordRW", "InternalCallDetailSettingsRW")]
        [HttpGet]
        public ActionResult DownloadFile(string fileGuid, string fileName)
        {
            logger.LogMethodEnter("DownloadFile");
            try
            {
                var fileResult = GetFileFromLocalStorage(fileGuid, fileName, ExportFileType);

                if (fileResult == null)
                {
                    logger.WarnFormat("CDR export download file guid '{0}' not found", fileGuid);
                    logger.LogMethodLeaving("DownloadFile");
                    return null;
                }

                logger.LogMethodLeaving("DownloadFile");
                return fileResult;
            }
            catch (Exception e)
            {
                logger.Error("CdrDownloadFile", e);
                return null;
            }
        }

        /// <summary>
        /// Deletes the records for one year and month. Deleting nothing is not an error: a count of
        /// zero returns a success result with the no-records text. Any other count is formatted
        /// into the success text, so 42 deleted records produce the message with 42 filled in.
        /// </summary>
        [AuthorizeRole("CallDetailsRecordRW", "InternalCallDetailSettingsRW")]
        [HttpPost]
        public async Task<ActionResult> CdrDelete(CdrDeleteViewModel deleteViewModel)
        {
            logger.LogMethodEnter("CdrDelete");
            try
            {
                int deletedRecords = await callDetailRecordsService.DeleteCallDetailRecords(deleteViewModel.Year, deleteViewModel.Month);

                if (deletedRecords == 0)
                {
                    logger.LogMethodLeaving("CdrDelete");
                    return SuccessfullOperation(Resources.Resources.CdrExport_Delete_NoRecordsDeleted);
                }

                logger.LogMethodLeaving("CdrDelete");
                return SuccessfullOperation(string.Format(Resources.Resources.CdrExport_Delete_Success, deletedRecords));
            }
            catch (Exception e)
            {
                logger.Error("CdrDelete", e);
                return ErrorResult(Resources.Resources.CdrExport_Delete_Failed);
            }
        }
    }
}
