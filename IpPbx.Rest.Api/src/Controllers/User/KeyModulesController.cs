using System;
using System.Diagnostics;
using System.Net;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;
using System.Net.Http;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// Controller that adds and deletes the key modules of a user's phone configuration.
    /// </summary>
    public class KeyModulesController : IpPbxUserController
    {
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(KeyModulesController), true);

        public KeyModulesController(
            Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Adds a dcf key module for a user with the specified moduleConfiguration.
        /// </summary>
        /// <param name="userId">Unique numeric identifier of the user that the configuration belongs to</param>
        /// <param name="dcfModuleParams">Module parameters</param>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Post(int userId, DcfModuleUpdateParameters dcfModuleParams)
        {
            try
            {
                // The parameters are checked for null first, so an unbindable body is reported as
                // a validation error.
                if (dcfModuleParams == null)
                {
                    throw new System.ComponentModel.DataAnnotations.ValidationException("The dcf module parameters could not be parsed properly");
                }
                // Validation comes before the add, so invalid parameters never reach the data
                // provider.
                dcfModuleParams.Validate();
                // Each successful call adds another module; the handler does not check for one
                // already present.
                this.dataProvider.PhoneConfigurations.AddKeyModule(userId, dcfModuleParams);

                return this.Request.CreateResponse(HttpStatusCode.OK);

            }
            catch (Exception exception)
            {
                var errorMessage = string.Format("Could not add key module for user with id {0}", userId);
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(this.Request, errorMessage, exception);
            }
        }

        /// <summary>
        /// Deletes a dcf key module of a user's phone with its key mappings.
        /// </summary>
        /// <param name="userId">Unique numeric identifier of the user that the configuration belongs to</param>
        /// <param name="macAddress">MAC address of the phone</param>
        /// <param name="keyModule">Number of the key module (from 1)</param>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Delete(int userId, string macAddress, int keyModule)
        {
            try
            {
                this.dataProvider.PhoneConfigurations.DeleteKeyModule(userId, macAddress, keyModule);
                return this.Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                var errorMessage = string.Format("Could not delete key module for user with id {0}", userId);
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(this.Request, errorMessage, exception);
            }
        }
    }
}
