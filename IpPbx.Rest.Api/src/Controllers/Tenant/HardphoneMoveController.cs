/*
 * Moves a phone, given by its hardware id in the URI, to the user named in the body's parameters.
 * The single POST checks that a body was bound, validates it, hands both values to the hardphones
 * data provider and answers 200 with no content. Any failure on that path, including a missing
 * body, is logged and turned into the response by the shared exception handler.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// Moves a phone (by its hardware id: MAC address or IPEI) from one user to another, user 0 being
    /// the pool of unassigned phones (tenant/hardphones/move).
    /// </summary>
    public class HardphoneMoveController : IpPbxTenantController
    {
        /// <summary>
        /// The switch named Mgmt defaults to level 2 (TraceLevel.Warning) when configuration does
        /// not set it; every failure of this controller is written to this logger.
        /// </summary>
        static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(HardphoneMoveController), true);

        public HardphoneMoveController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post([FromUri] string macAddress, [FromBody] MoveDcfDeviceParameters parameters)
        {
            try
            {
                // A body that cannot be bound arrives as null. Throwing here, rather than
                // returning, sends it through the same logging and exception handler as every
                // other failure.
                if (parameters == null)
                {
                    throw new System.ComponentModel.DataAnnotations.ValidationException("The move parameters could not be parsed.");
                }

                // Validation runs before the move, so parameters it rejects never reach the data
                // provider.
                parameters.Validate();
                dataProvider.Hardphones.MoveDcfDevice(macAddress, parameters);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                // The message names the device with the hardware id exactly as given in the URI,
                // even when it is null or empty.
                var action = $"Cannot move device {macAddress}.";
                logger.Error(action, exception);
                return ExceptionHandler.HandleIt(Request, action, exception);
            }
        }
    }
}
