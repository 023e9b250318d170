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
    /// Controller for reading and replacing a user's line key configuration.
    /// </summary>
    public class LineKeyController : IpPbxUserController
    {
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(LineKeyController), true);

        public LineKeyController(
            Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets the line keys configuration list for a single user.
        /// </summary>
        /// <param name="userId">Unique numeric identifier of the requested user.</param>
        /// <returns>The line key configuration list.</returns>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(DomainList<LineKeyConfiguration>))]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // Returns every line key of the user as one list; use GetById for a single key.
                var linekeys = this.dataProvider.LineKey.GetUserLineKeysConfiguration(userId);
                return this.Request.CreateResponse(HttpStatusCode.OK, linekeys);
            }
            catch (Exception exception)
            {
                var errorMessage = string.Format("Could not get line keys configurations for the user with id {0}", userId);
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(this.Request, errorMessage, exception);
            }
        }

        /// <summary>
        /// Gets the line key configuration list for a single user by line key index (0 based - always the position of the keys in the phone is bigger by 1).
        /// </summary>
        /// <param name="userId">Unique numeric identifier of the requested user.</param>
        /// <param name="lineKeyId">The line key unique identifier</param>
        /// <returns>The line key configuration.</returns>
        [TokenAuthorization]
        [ResponseType(typeof(LineKeyConfiguration))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage GetById(int userId, int lineKeyId)
        {
            try
            {
                // lineKeyId is the zero-based index, so the key shown as 1 on the phone is index
                // 0.
                var config = this.dataProvider.LineKey.GetUserLineKeyConfiguration(userId, lineKeyId);
                return this.Request.CreateResponse(HttpStatusCode.OK, config);
            }
            catch (Exception exception)
            {
                var errorMessage = string.Format("Cannot get line key by id {0}, userId {1}", lineKeyId, userId);
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(this.Request, errorMessage, exception);
            }
        }

        /// <summary>
        /// Updates the line keys configuration list for a user.
        /// </summary>
        /// <param name="userId">Unique numeric identifier of the requested user.</param>
        /// <param name="config">The line key configuration list.</param>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Post(int userId, LineKeyConfiguration config)
        {
            try
            {
                // A body that cannot be bound arrives as null; throwing a ValidationException
                // sends it through the shared error handling like any other invalid input.
                if (config == null)
                {
                    throw new System.ComponentModel.DataAnnotations.ValidationException("Line Keys configuration could not be parsed.");
                }

                // Validation runs before the write, so a configuration that fails it never reaches
                // the data provider.
                config.Validate();
                // Despite the Post verb, the stored configuration for this user is overwritten
                // with the given one.
                this.dataProvider.LineKey.PutUserLineKeyConfiguration(userId, config);
                return this.Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                var errorMessage = string.Format("Could not update the line keys configuration for the user with id {0}", userId);
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(this.Request, errorMessage, exception);
            }
        }
    }
}
