/*
 * Reads and switches the hardphone modules of one user. The read path returns the provider's
 * device list as is. The write path requires a body, lets the parameters object validate itself,
 * and only then passes it to SetDeviceModules. Both paths log failures with the user id and answer
 * through HandleIt.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.CommonServices.Infrastructure;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using IpPbx.Rest.Services;
using TorroTia.Tracing;
using Swashbuckle.Swagger.Annotations;
using Swashbuckle.Swagger.XmlComments;

#endregion

namespace IpPbx.Rest.Api.Controllers.User
{
    public class UserHardphoneController : IpPbxUserController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
                                                          typeof (UserHardphoneController), true);

        public UserHardphoneController(IDataProvidersContextFactory dataProvidersFactory) :
            base(dataProvidersFactory) { }

        /// <summary>
        ///     Gets the user's dls hardphones list (could be empty)
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        [ResponseType(typeof(ICollection<DcfDeviceInfo>))]
        [IpPbxRedirect(RedirectContext.User)]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        public HttpResponseMessage Get([FromUri] int userId)
        {
            try
            {
                var getDevicesResult = dataProvider.GetDevices(userId);
                return Request.CreateResponse(HttpStatusCode.OK, getDevicesResult);
            }
            catch (Exception error)
            {
                var failureReason = string.Format("cannot get user hardphone device list {0}", userId);
                logger.Error(failureReason, error);
                return Request.HandleIt(failureReason, error);
            }
        }

        /// <summary>
        ///     sets TCP/IP hardphones modules on or off
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="paramaters">DCF Module update parameters, update only the desired module</param>
        /// <returns></returns>
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.User)]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        public HttpResponseMessage Put([FromUri] int userId, DcfModuleUpdateParameters paramaters)
        {
            try
            {
                // A missing body, or one the formatter cannot bind, arrives as null. Raising
                // ValidationException here keeps that case on the same error path as other invalid
                // input.
                if (paramaters == null)
                {
                    throw new ValidationException("The dls module parameters could not be parsed properly");
                }

                // Any exception from Validate skips the provider call and goes to the catch below,
                // so invalid parameters never reach SetDeviceModules.
                paramaters.Validate();

                dataProvider.SetDeviceModules(userId, paramaters);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception error)
            {
                // Validation failures and provider failures are logged and answered the same way;
                // HandleIt builds the response from the exception.
                var failureReason = string.Format("cannot set the user modules user id {0}", userId);
                logger.Error(failureReason, error);
                return Request.HandleIt(failureReason, error);
            }
        }
    }
}
