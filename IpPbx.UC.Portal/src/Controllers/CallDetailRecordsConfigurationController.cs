/*
 * Serves the call detail records settings page. Index reads the current configuration from
 * ICallDetailRecordsService, maps it to CallDetailRecordsConfigurationViewModel, and attaches the
 * two post targets and the storage choices. The form posts back to
 * EditCallDetailRecordsConfiguration, which builds an updated configuration from the posted model
 * and the stored one and saves it through the same service. Server errors are turned into
 * localized messages. TestDatabaseConnectionString checks a connection string through that
 * service, and IsFilePathValid answers the remote check on the view model's FilePath field. Every
 * action logs its entry through the shared static logger.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.ManagementAPI.Session;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.GeneralSettings;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.Portal.Controllers
{
    [VelvodexAuthorize]
    [AuthorizeRole("CallDetailsRecordRW", "CallDetailSettingsRO", "CallDetailSettingsRW", "InternalCallDetailSettingsRW")]
    public class CallDetailRecordsConfigurationController : BaseController
    {
        private static readonly ILogger logger = LogManager.GetLogger(typeof(CallDetailRecordsConfigurationController));
        private readonly ICallDetailRecordsService callDetailRecordsConfigService;

        public CallDetailRecordsConfigurationController(IMapper mapper, ICallDetailRecordsService callDetailRecordsConfigService)
          : base(mapper)
        {
            this.callDetailRecordsConfigService = callDetailRecordsConfigService;
        }

        public async Task<ActionResult> Index()
        {
            logger.LogMethodEnter();

            var configuration = await callDetailRecordsConfigService.GetConfiguration();

            var viewModel = mapper.Map<CallDetailRecordsConfigurationViewModel>(configuration);
            // These give the view its targets for saving the form and for running the connection
            // test.
            viewModel.EditAction = HttpPostActionInfo("EditCallDetailRecordsConfiguration");
            viewModel.TestDatabaseConnectionAction = HttpPostActionInfo("TestDatabaseConnectionString");
            viewModel.IsVelvodexOnInstallation = ManagementSession.IsVelvodexOnInstallation;
            // The list depends on the session flag: with the flag set it offers only Internal, and
            // otherwise it offers TextFile, Database and Internal.
            viewModel.StorageTypes = GetStorageTypes(viewModel.IsVelvodexOnInstallation);

            var result = CreateView(viewModel, UC.Portal.Resources.Resources.CallDetailRecords_Title, "EditCallDetailRecords");

            logger.LogMethodLeaving();

            return result;
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole("CallDetailsRecordRW", "CallDetailSettingsRW", "InternalCallDetailSettingsRW")]
        public async Task<ActionResult> EditCallDetailRecordsConfiguration(CallDetailRecordsConfigurationViewModel model)
        {
            logger.LogMethodEnter();

            try
            {
                // GetUpdateModel receives the posted model and the service getter, passed here
                // without being called, and returns the configuration that is stored next.
                var configuration = await GetUpdateModel<CallDetailRecordsConfigurationViewModel, CallDetailRecordsConfiguration, CallDetailRecordsConfiguration>(model,
                    callDetailRecordsConfigService.GetConfiguration);

                await callDetailRecordsConfigService.SetConfiguration(configuration);

                logger.LogMethodLeaving();

                return SuccessfullOperation(UC.Portal.Resources.Resources.EditCallDetailRecordsConfig_SuccessfullEdit);
            }
            catch (Exception e)
            {
                // GetErrorMessage pattern-matches only VelvodexServerException messages into
                // specific texts. Any other failure gets the generic unsuccessful-edit text.
                var errorMessage = e is VelvodexServerException
                  ? GetErrorMessage(e.Message)
                  : UC.Portal.Resources.Resources.EditCallDetailRecordsConfig_UnsuccessfullEdit;

                logger.Error("Failed EditCallDetailRecordsConfiguration.", e);
                return ErrorResult(errorMessage);
            }
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole("CallDetailsRecordRW", "CallDetailSettingsRW")]
        public async Task<ActionResult> TestDatabaseConnectionString(string connectionString)
        {
            logger.LogMethodEnter();

            try
            {
                var isConnectionEstablished = await callDetailRecordsConfigService.TestConnectionString(connectionString);

                // The boolean from the service is sent back as the success payload, so a
                // connection that fails still gives a success response carrying false. Only an
                // exception produces ErrorResult.
                return SuccessResult(isConnectionEstablished);
            }
            catch (Exception e)
            {
                logger.Error("Failed TestDatabaseConnectionString.", e);
                return ErrorResult(UC.Portal.Resources.Resources.Common_ApplicationError);
            }
        }

        /// <summary>
        /// This is the remote validation target for FilePath. It is requested by GET, which is why
        /// both answers use JsonRequestBehavior.AllowGet.
        /// </summary>
        [AuthorizeRole("CallDetailsRecordRW", "CallDetailSettingsRW")]
        public JsonResult IsFilePathValid(string filePath)
        {
            try
            {
                logger.LogMethodEnter();

                // The Uri constructor throws for a relative or null path, and the catch turns that
                // into false. For example, cdr\logs never reaches the comparison below.
                var isAbsolutePath = new Uri(filePath);
                var isFullPath = System.IO.Path.GetFullPath(filePath);

                logger.LogMethodLeaving();

                // A UNC path passes, as does a path that GetFullPath leaves unchanged. C:\cdr
                // passes, while C:\cdr\..\logs normalizes to C:\logs, differs from the input and
                // fails.
                return Json(isAbsolutePath.IsUnc || (isFullPath == filePath), JsonRequestBehavior.AllowGet);
            }
            catch (Exception exc)
            {
                logger.Error("IsFilePathValid", exc);

                return Json(false, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Builds the storage dropdown, with labels from CallDetailRecordsStorage.GetType. The Off
        /// constant is never offered.
        /// </summary>
        private List<LocalizedEnum<string>> GetStorageTypes(bool velvodexOnInstallation)
        {
            var storage = new CallDetailRecordsStorage();
            if (velvodexOnInstallation)
            {
                return new List<LocalizedEnum<string>>
                {
                    new LocalizedEnum<string>
                    {
                        Value = CallDetailRecordsStorage.Internal,
                        Label = storage.GetType(CallDetailRecordsStorage.Internal)
                    }
                };
            }

            return new List<LocalizedEnum<string>>
            {
                new LocalizedEnum<string>
                {
                    Value = CallDetailRecordsStorage.TextFile,
                    Label = storage.GetType(CallDetailRecordsStorage.TextFile)
                },
                new LocalizedEnum<string>
                {
                    Value = CallDetailRecordsStorage.Database,
                    Label = storage.GetType(CallDetailRecordsStorage.Database)
                },
                new LocalizedEnum<string>
                {
                    Value = CallDetailRecordsStorage.Internal,
                    Label = storage.GetType(CallDetailRecordsStorage.Internal)
                }
            };
        }

        /// <summary>
        /// Tests the patterns in order against the server message, and the first match wins. A
        /// message that matches none of them gets the generic edit failure text.
        /// </summary>
        private string GetErrorMessage(string exceptionMessage)
        {
            var regexExceedingRetentionLimit = new Regex(@".*CDRRetentionDays cannot be greater than " +
                                                         @"CDRRetentionMaxDays.", RegexOptions.IgnoreCase);

            var regexCouldNotConnectToDb = new Regex(@".*Could not connect to the database, using " +
                                                     @"connection string.*");

            var regexServerAccessOnFolder = new Regex(@".*The server cannot write to path.*");

            var regexLengthPath = new Regex(@".*TextFilePath must not exceed 512 characters.*");

            if (regexExceedingRetentionLimit.IsMatch(exceptionMessage))
            {
                // Pulls the limit out of the message: a message ending in CDRRetentionMaxDays: 30
                // puts 30 into the format string. If no number follows, execution falls through to
                // the generic text.
                const string re = @"CDRRetentionMaxDays: (\d+)";
                MatchCollection matches = Regex.Matches(exceptionMessage, re);
                if (matches.Count > 0)
                {
                    var cdrRetentionMaxDays = matches[0].Groups[1].Value;
                    return string.Format(Resources.Resources.CallDetailRecords_EditError_DbRetentionDays, cdrRetentionMaxDays);
                }
            }
            else if (regexCouldNotConnectToDb.IsMatch(exceptionMessage))
            {
                return Resources.Resources.CallDetailRecords_DbConnection_Unsuccessful;
            }
            else if (regexServerAccessOnFolder.IsMatch(exceptionMessage))
            {
                return Resources.Resources.CallDetailRecords_FilePath_ValidationError;
            }
            else if (regexLengthPath.IsMatch(exceptionMessage))
            {
                return Resources.Resources.CallDetailRecords_FilePath_LengthError;
            }

            return Resources.Resources.EditCallDetailRecordsConfig_UnsuccessfullEdit;
        }
    }
}
