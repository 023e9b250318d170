/*
 * Gives tenant administrators a GET that lists the active devices of one user. The voicemail data
 * provider returns the devices, and each one is mapped to a UserActiveDeviceInfo document model
 * before being sent with 200. Failures are logged with the user id and passed to ExceptionHandler.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
	/// Manages UserActiveDevices
	/// </summary>
    [UsedImplicitly]
    public class UserActiveDevicesController : IpPbxUserController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserActiveDevicesController), true);

        public UserActiveDevicesController(IDataProvidersContextFactory dataProvidersFactory)
			: base(dataProvidersFactory)
        { }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(ICollection<UserActiveDeviceInfo>))]
	    public HttpResponseMessage Get([FromUri] int userId)
        {
            try
            {
				// Select is lazy, so the mapping runs when the response content is serialized,
				// after this try block has returned. An exception thrown while mapping is
				// therefore not caught here.
				var activeDeviceInfos = dataProvider.Voicemail.GetActiveDevices(userId)
					.Select(UserActiveDeviceInfo.ToDocumentModel);

                return Request.CreateResponse(HttpStatusCode.OK, activeDeviceInfos);
            }
            catch (Exception ex)
            {
                var message = string.Format("cannot get the active calls list, userId {0}", userId);
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
