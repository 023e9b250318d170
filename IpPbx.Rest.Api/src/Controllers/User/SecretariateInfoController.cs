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
using JetBrains.Annotations;
using TorroTia.Tracing;
using System.Net.Http;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// Controller that reads the assistant (secretariate) relation between two users.
    /// </summary>
    [UsedImplicitly]
    public class SecretariateInfoController : IpPbxUserController
    {
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(SecretariateInfoController), true);

        public SecretariateInfoController(
            Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets the secretariate relation info object of the specified relation type between a user and its partner. 
        /// This info object is used to allow the specified user to subscribe to and to have control over the sub person's RLS if subscribed.
        /// </summary>
        /// <param name="userId">The user's unique numeric identifier.</param>
        /// <param name="partnerUserId">The partner user's unique numeric identifier.</param>
        /// <param name="relationType">The relation type that should be between the user and its partner.</param>
        /// <returns>The secretariate relation info object if the specified relation type between a user and its partner exists.</returns>
        [TokenAuthorization]
        [ResponseType(typeof(SecretariateRelation))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId, int partnerUserId, SecretariateRelationType relationType)
        {
            try
            {
                // The relation type is bound from the query, so one user pair can have a separate
                // relation for each type.
                var secretariateRelation = this.dataProvider.Secretariate.GetRelationInfo(userId, partnerUserId, relationType);
                return this.Request.CreateResponse(HttpStatusCode.OK, secretariateRelation);
            }
            catch (Exception exception)
            {
                // This message is used for every failure, not only for a relation that does not
                // exist.
                var errorMessage = string.Format("Could not get info about the nonexistent secretariate relation for user id {0} and partner user id {1}.", userId, partnerUserId);
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(this.Request, errorMessage, exception);
            }
        }
    }
}
