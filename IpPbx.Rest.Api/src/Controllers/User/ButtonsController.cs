/*
 * Exposes one user's buttons configuration over HTTP. Get reads it through the buttons data
 * provider and returns it with 200. Post checks the posted body, validates it and hands it to the
 * same provider to store. Both actions sit behind token authorization and the user redirect
 * attribute. Both turn any exception into a logged message plus whatever response
 * ExceptionHandler.HandleIt builds, so no exception leaves the action.
 */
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
    public class ButtonsController : IpPbxUserController
    {
        /// <summary>
        /// Static, so one tracer bound to the Mgmt trace switch serves every request of this
        /// controller.
        /// </summary>
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ButtonsController), true);

        public ButtonsController(
            Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets the Buttons configuration for a single user.
        /// </summary>
        /// <param name="userId">Unique numeric identifier of the requested user.</param>
        /// <returns>The buttons configuration.</returns>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(ButtonsConfiguration))]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                var buttonsConfiguration = this.dataProvider.Buttons.GetButtonsConfiguration(userId);
                return this.Request.CreateResponse(HttpStatusCode.OK, buttonsConfiguration);
            }
            catch (Exception exception)
            {
                // The log entry and HandleIt get the same text, which names the user whose read
                // failed.
                var errorMessage = string.Format("Could not get buttons configuration for the user with id {0}", userId);
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(this.Request, errorMessage, exception);
            }
        }

        /// <summary>
        /// Updates the Buttons configuration for the specified user.
        /// </summary>
        /// <param name="userId">Unique numeric identifier of the requested user.</param>
        /// <param name="config">The buttons configuration.</param>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Post(int userId, ButtonsConfiguration config)
        {
            try
            {
                // A body that model binding cannot turn into a ButtonsConfiguration arrives as
                // null. Throwing a ValidationException sends it through the catch below instead of
                // calling Validate on null.
                if (config == null)
                {
                    throw new System.ComponentModel.DataAnnotations.ValidationException("Buttons configuration could not be parsed.");
                }
                config.Validate();
                // Validate runs first, so nothing is stored unless it returns without throwing.
                this.dataProvider.Buttons.SetButtonsConfiguration(userId, config);
                // Success answers 200 with no body; the stored configuration is not echoed back.
                return this.Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                var errorMessage = string.Format("Could not update the buttons configuration for the user with id {0}", userId);
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(this.Request, errorMessage, exception);
            }
        }
    }
}
