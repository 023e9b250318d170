/*
 * Applies an action, given as text in the request body, to the device identified by a tenant id
 * and a MAC address. The text is parsed case-insensitively into DcfDeviceAction, and unknown text
 * yields 400 with a message listing every member name. CreateNewTerminalId goes to its own
 * provider method and every other action goes to SetDcfDeviceAction; both return the device info
 * with status 201. Exceptions are logged with the tenant and MAC and turned into a response by
 * ExceptionHandler.HandleIt.
 */
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class HardphoneActionController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(HardphoneController), true);
        public HardphoneActionController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Set action for device identified with macaddress
        /// </summary>
        /// <param name="tenantId"></param>
        /// <param name="macAddress"></param>
        /// <param name="actionStr"></param>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(DcfDeviceInfo))]
        public HttpResponseMessage Post([FromUri] int tenantId, string macAddress, [FromBody] string actionStr)
        {
            try
            {
                DcfDeviceAction action;
                // The true argument ignores case, so "createnewterminalid" and
                // "CreateNewTerminalId" select the same member.
                if(!Enum.TryParse(actionStr, true, out action))
                {
                    // Enum.GetNames lists the members in order of their underlying values, joined
                    // with "|", so the caller sees every member name.
                    return Request.CreateResponse(HttpStatusCode.BadRequest, string.Format("Invalid action :'{0}' Allowed actions: {1}", actionStr, string.Join("|", Enum.GetNames(typeof(DcfDeviceAction)))));
                }

                DcfDeviceInfo result = null;
                // Only this member needs the dedicated provider call; no other member is
                // special-cased.
                if (action == DcfDeviceAction.CreateNewTerminalId)
                {
                    result = dataProvider.Hardphones.CreateNewTerminalIdAndSecureModePinDevice(tenantId, macAddress);
                }
                else
                {
                    result = dataProvider.Hardphones.SetDcfDeviceAction(tenantId, macAddress, action);
                }

                // 201 is returned for every successful action, whatever the provider placed in
                // result.
                return Request.CreateResponse(HttpStatusCode.Created, result);
            }
            catch (Exception ex)
            {
                const string message = "cannot set new terminal id, tenantId {0}, macaddress {1}";
                var errorMessage = string.Format(message, tenantId, macAddress);
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(
                    Request,
                    errorMessage,
                    ex);
            }
        }
    }
}
