/*
 * Reads and replaces the system settings through dataProvider.SystemSettings, with both actions
 * restricted to the ServiceAdmin access level. GET sends the provider's settings with 200. PUT
 * validates the incoming object, stores it, and answers 200 with no body. Any exception in either
 * action is logged with a fixed message and turned into a response by ExceptionHandler.HandleIt.
 */
namespace IpPbx.Rest.Api.Controllers.ServiceProvider
{
    #region using

    using System;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.Description;

    using Api.Infrastructure;
    using Api.Infrastructure.DataProvidersFactory;
    using Api.Infrastructure.Tokens;

    using Domain;

    using JetBrains.Annotations;

    using TorroTia.Tracing;

    using ServiceProviderDomain = Domain.ServiceProviderDomain;

    #endregion

    /// <summary>
    /// Api functionality for manipulation system settings.
    /// </summary>
    [UsedImplicitly]
    public class SystemSettingsController : IpPbxServiceProviderController
    {
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(SystemSettingsController), true);
        public SystemSettingsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) {}

        /// <summary>
        /// Get system settings.
        /// </summary>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(ServiceProviderDomain.SystemSettings))]
        public HttpResponseMessage Get()
        {
            try
            {
                var response = dataProvider.SystemSettings.GetSystemSettings();
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception ex)
            {
                // The message is a constant, so the trace entry holds no request data; the details
                // come only from the logged exception.
                const string message = "Cannot get the system settings.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>
        /// Sets the system setting.
        /// </summary>
        /// <param name="systemSettings"></param>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(void))]
        public HttpResponseMessage Put(ServiceProviderDomain.SystemSettings systemSettings)
        {
            try
            {
                // Must stay ahead of SetSystemSettings: if Validate throws, the settings are not
                // written. A request with no body leaves systemSettings null, so this call throws
                // and the request ends in the catch.
                systemSettings.Validate();
                dataProvider.SystemSettings.SetSystemSettings(systemSettings);
                // Success carries no content, matching the void ResponseType declared for this
                // action.
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                const string message = "Cannot set the system settings.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
