/*
 * Web API controller that reads and sets which users hold a user add-on feature, both actions
 * requiring tenant administration access through the token attribute. Both reach the
 * UserAddOnFeatures provider on the dataProvider inherited from IpPbxTenantController. Put first
 * writes the assignment and then rereads the holders, so its reply shows what the provider stored
 * rather than echoing the request. Any exception is logged under a message naming the feature and
 * turned into a response by ExceptionHandler.HandleIt.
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
using IpPbx.Rest.Api.Infrastructure.Tokens;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// The users holding a user add-on feature (a licence): read, and assigned as the
    /// licence lets the server (tenant/addonfeatures/{featureId}/users).
    /// </summary>
    public class AddOnFeatureUsersController : IpPbxTenantController
    {
        /// <summary>
        /// Shared tracer for this controller; each action logs its failure here before the
        /// exception becomes a response.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(AddOnFeatureUsersController), true);

        public AddOnFeatureUsersController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(int[]))]
        public HttpResponseMessage Get(Guid featureId)
        {
            try
            {
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.UserAddOnFeatures.GetUsersWithAddOnFeature(featureId));
            }
            catch (Exception ex)
            {
                string message = $"Cannot get the users holding the add-on feature {featureId}";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>Assigns the users; a refused assignment answers 400.</summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(int[]))]
        public HttpResponseMessage Put(Guid featureId, [FromBody] int[] userIds)
        {
            try
            {
                // A null body becomes an empty list, so the provider never receives null; a false
                // result means the assignment was refused and answers 400 without rereading the
                // holders.
                if (!dataProvider.UserAddOnFeatures.AssignAddOnFeatureToUsers(featureId, (userIds ?? new int[0]).ToList()))
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, $"The users could not be assigned to the add-on feature {featureId}");
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.UserAddOnFeatures.GetUsersWithAddOnFeature(featureId));
            }
            catch (Exception ex)
            {
                string message = $"Cannot assign the users to the add-on feature {featureId}";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
