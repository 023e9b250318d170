/*
 * Manages the tenant's identity provider configurations, each addressed by its
 * FederationEndpointType. Index loads every configuration from the service into a page model,
 * along with links to the popup, edit, delete and grid-read actions. The Kendo grid then reads its
 * rows through GetConfiguration. Create and edit map the posted view model to a configuration,
 * copy the service-credential username for ADFS endpoints and save through the same
 * SaveConfigurationAsync call. Only create checks whether the display name is already in use.
 * Toggle, edit and delete cast an integer id to the endpoint type and look the configuration up by
 * that type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models;
using IpPbx.UC.Portal.Models.IdentityProvider;
using Kendo.Mvc.UI;
using ILogger = IpPbx.UC.Logging.ILogger;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// Actions that change data also carry their own attribute naming SecurityAdmin and
    /// TenantAdminRW, in addition to this class-level one.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole("UserAdminRW")]
    public class IdentityProviderConfigurationController : BaseController
    {
        private readonly IIdentityProviderConfigurationService identityProviderService;

        #region Constructor

        public IdentityProviderConfigurationController(IIdentityProviderConfigurationService identityProviderService, IMapper mapper)
            : base(mapper)
        {
            this.identityProviderService = identityProviderService;
        }
        #endregion

        [HttpGet]
        public async Task<ActionResult> Index()
        {
            logger.LogMethodEnter();
            // The actions are referred to by string literals, so renaming any of these methods
            // means updating the matching literal here.
            var model = new IdentityProvidersViewModel
            {
                CreateConfigurationAction = HttpGetActionInfo("CreateConfigurationPopup"),
                EditConfigurationAction = HttpGetActionInfo("EditConfiguration"),
                DeleteConfigurationAction = HttpPostActionInfo("DeleteConfiguration"),
                GetConfigurationAction = HttpPostActionInfo("GetConfiguration"),
            };
           
            // This fills model.Providers. The helper only adds to that collection, so the view
            // model must create Providers itself.
            await GetConfigurationFromService(model);

            var view = CreateView(model, Resources.Resources.Navigation_GeneralSettings_IdentityProviderConfiguration, "IdentityProviderConfiguration");
            logger.LogMethodLeaving();
            return view;
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [VelvodexAuthorize]
        [AuthorizeRole("SecurityAdmin","TenantAdminRW")]
        public async Task<ActionResult> CreateIdentityProviderConfiguration(EditIdentityProviderViewModel modelVm)
        {
            return await JsonResultAction(async () =>
                    {
                        var configuration = Mapper.Map<IdentityProviderConfiguration>(modelVm);
                        // For ADFS endpoints, the username typed into ServiceCredentialsInfo is
                        // copied into ServiceCredentials, but only when it is non-empty. A null
                        // ServiceCredentialsInfo is skipped by the ?. check. ServiceCredentials
                        // must already exist after mapping for the assignment to succeed. Other
                        // endpoint types are saved as mapped.
                        if (configuration.EndpointType == FederationEndpointType.ADFS)
                        {
                            if (!string.IsNullOrEmpty(configuration.ServiceCredentialsInfo?.Username))
                            {
                                configuration.ServiceCredentials.Username = configuration.ServiceCredentialsInfo.Username;
                            }
                        }
                        // A separate model is filled only to obtain the current provider list. Its
                        // action infos are never set or used.
                        var tempModel = new IdentityProvidersViewModel();
                        await GetConfigurationFromService(tempModel); //Get existing list of providers.
                        // Names are compared with plain == string equality, which is ordinal and
                        // case-sensitive. For example, "Corp" is not treated as a duplicate of
                        // "corp".
                        if (tempModel.Providers.Any(config => config.DisplayName == configuration.DisplayName ))
                        {
                            // Replace is used instead of string.Format, so only the literal "{0}"
                            // placeholder is substituted.
                            var messageTemp = Resources.Resources.IdentityProviderConfiguration_DisplayName_AlreadyExists.Replace("{0}", configuration.DisplayName);
                            // The message is recorded in ModelState under DisplayName and is also
                            // returned as the JSON error result.
                            ModelState.AddModelError("DisplayName", messageTemp);
                            return ErrorResult(messageTemp);
                        }
                        await identityProviderService.SaveConfigurationAsync(configuration);
                        return SuccessfullOperation(Resources.Resources.IdentityProviderConfiguration_Save_Successful);
                    },
                Resources.Resources.IdentityProviderConfiguration_Save_Unsuccessful, nameof(CreateIdentityProviderConfiguration));
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [VelvodexAuthorize]
        [AuthorizeRole("SecurityAdmin","TenantAdminRW")]
        public async Task<ActionResult> EditIdentityProviderConfiguration(EditIdentityProviderViewModel viewModel)
        {
            // Edit uses the same mapping and ADFS username copy as create, but it saves without
            // the duplicate-name check.
            return await JsonResultAction(async () =>
                {
                    var configuration = Mapper.Map<IdentityProviderConfiguration>(viewModel);
                    if (configuration.EndpointType == FederationEndpointType.ADFS)
                    {
                        if (!string.IsNullOrEmpty(configuration.ServiceCredentialsInfo?.Username))
                        {
                            configuration.ServiceCredentials.Username = configuration.ServiceCredentialsInfo.Username;
                        }
                    }
                    await identityProviderService.SaveConfigurationAsync(configuration);
                    return SuccessfullOperation(Resources.Resources.IdentityProviderConfiguration_Save_Successful);
                },
                Resources.Resources.IdentityProviderConfiguration_Save_Unsuccessful, nameof(EditIdentityProviderConfiguration));
        }

        #region Private Helpers

        /// <summary>
        /// Awaits the full list from the service and appends each mapped entry to model.Providers.
        /// Because it appends rather than replaces, calling it twice on one model lists every
        /// provider twice. An empty list leaves Providers unchanged.
        /// </summary>
        private async Task GetConfigurationFromService(IdentityProvidersViewModel model)
        {
            var configurationList = await identityProviderService.GetConfigurationAsync();
            foreach (var configuration in configurationList)
            {
                var viewModel = Mapper.Map<EditIdentityProviderViewModel>(configuration);
                model.Providers.Add(viewModel);
            }
        }
        #endregion

        #region Kendo Grid operations

        [HttpGet]
        [AuthorizeRole("SecurityAdmin", "TenantAdminRW")]
        public ActionResult CreateConfigurationPopup()
        {
            // Any exception while building the empty create form returns the popup error result
            // instead of propagating.
            logger.LogMethodEnter();
            try
            {
                var model = new EditIdentityProviderViewModel();
                logger.LogMethodLeaving();
                return View("CreateIdentityProviderConfiguration", model);
            }
            catch (Exception ex)
            {
                logger.Error(nameof(CreateConfigurationPopup), ex);
                return OpenPopupErrorResult();
            }
        }

        [HttpPost]
        public async Task<ActionResult> GetConfiguration([DataSourceRequest] DataSourceRequest request)
        {
            // The whole list is fetched and mapped here. The Kendo DataSourceRequest is handed to
            // GridReadAction together with the mapped sequence.
            return await GridReadAction<EditIdentityProviderViewModel>(async () =>
            {
                var configuration = await identityProviderService.GetConfigurationAsync();
                var mappedConfiguration = Mapper.Map<IEnumerable<EditIdentityProviderViewModel>>(configuration);
                return mappedConfiguration;
            }, request, nameof(GetConfiguration));
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [VelvodexAuthorize]
        [AuthorizeRole("SecurityAdmin","TenantAdminRW")]
        public async Task<ActionResult> ToogleConfiguration(int id)
        {
            // config starts as a new object so the catch block can read DisplayName even when the
            // lookup throws before config is assigned.
            var config = new IdentityProviderConfiguration();
            logger.LogMethodEnter();
            try
            {
                // C# lets any integer be cast to an enum, so the id is not limited to defined
                // endpoint types. The loaded configuration has Enabled inverted and is then saved
                // in full.
                config = await identityProviderService.GetConfigurationByTypeAsync((FederationEndpointType) id);
                config.Enabled = !config.Enabled;
                await identityProviderService.SaveConfigurationAsync(config);
                
                // Success returns an empty message.
                return SuccessfullOperation("");
            }
            catch (Exception ex)
            {
                logger.Error(nameof(ToogleConfiguration), ex);
                return ErrorResult(string.Format(Resources.Resources.IdentityProvider_Edit_ErrorMessage, config.DisplayName));
            }
        }

        [HttpGet]
        public async Task<ActionResult> EditConfiguration(int id)
        {
            logger.LogMethodEnter();
            try
            {
                var configuration = await identityProviderService.GetConfigurationByTypeAsync((FederationEndpointType) id);
                var viewModel = Mapper.Map<EditIdentityProviderViewModel>(configuration);
                // The same edit view doubles as a read-only view. IsReadOnly is true when the
                // session holds neither SecurityAdmin nor TenantAdminRW, which is the case for a
                // user who has only the class-level UserAdminRW role.
                viewModel.IsReadOnly = !ManagementSession.HasAnyRoles("SecurityAdmin", "TenantAdminRW");

                // The view name comes from nameof, so it is the string
                // "EditIdentityProviderConfiguration".
                var view = CreateView(viewModel,
                    Resources.Resources.IdentityProviderConfiguration_Edit_HeaderText, nameof(EditIdentityProviderConfiguration));

                logger.LogMethodLeaving();
                return view;
            }
            catch (Exception ex)
            {
                logger.Error("EditConfigurationAction", ex);
                return OpenPopupErrorResult();
            }
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole("SecurityAdmin","TenantAdminRW")]
        public async Task<ActionResult> DeleteConfiguration(int id)
        {
            logger.LogMethodEnter();
            try
            {
                await identityProviderService.DeleteConfigurationAsync((FederationEndpointType) id);
                                
                logger.LogMethodLeaving();
                // The success message formats the enum value, which shows the endpoint type's name
                // when the value is defined. The error message shows the raw integer instead.
                return SuccessfullOperation(string.Format(Resources.Resources.IdentityProvider_Removal_Message, (FederationEndpointType)id));
            }
            catch (Exception ex)
            {
                logger.Error("DeleteConfigurationAction", ex);
                return ErrorResult(string.Format(Resources.Resources.IdentityProvider_Removal_ErrorMessage, id.ToString()));
            }
        }
        #endregion

        /// <summary>
        /// One logger is shared by every instance of this controller.
        /// </summary>
        private static readonly ILogger logger = Logging.LogManager.GetLogger(typeof(IdentityProviderConfigurationController));
    }
}
