/*
 * Web API controller that reads and sets which users hold a feature profile, both actions
 * requiring tenant administration access. Both go through the Profiles provider on the inherited
 * dataProvider. Put first writes the assignment and then rereads the profile's users, so the reply
 * reflects the stored state rather than the request body. Exceptions are logged under a message
 * naming the profile id and mapped to a response by ExceptionHandler.HandleIt.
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
    /// The users holding a feature profile (a licence's profile): read, and assigned as the
    /// licence lets the server (tenant/featureprofiles/{featureProfileId}/users).
    /// </summary>
    public class FeatureProfileUsersController : IpPbxTenantController
    {
        /// <summary>
        /// Shared tracer for this controller; each action logs its failure here before the
        /// exception becomes a response.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(FeatureProfileUsersController), true);

        public FeatureProfileUsersController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(int[]))]
        public HttpResponseMessage Get(int featureProfileId)
        {
            try
            {
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.Profiles.GetUsersWithFeatureProfile(featureProfileId));
            }
            catch (Exception ex)
            {
                string message = $"Cannot get the users of the feature profile {featureProfileId}";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>Assigns the users; a refused assignment answers 400.</summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(int[]))]
        public HttpResponseMessage Put(int featureProfileId, [FromBody] int[] userIds)
        {
            try
            {
                // A null body becomes an empty list, so the provider never receives null; a false
                // result means the assignment was refused and answers 400 without rereading the
                // users.
                if (!dataProvider.Profiles.AssignUsersToFeatureProfile(featureProfileId, (userIds ?? new int[0]).ToList()))
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, $"The users could not be assigned to the feature profile {featureProfileId}");
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.Profiles.GetUsersWithFeatureProfile(featureProfileId));
            }
            catch (Exception ex)
            {
                string message = $"Cannot assign the users to the feature profile {featureProfileId}";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
