using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class RelationsController : IpPbxTenantController
    {
        private static readonly STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(RelationsController), true);

        public RelationsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) { }

        /// <summary>
        /// Create a new relation (video wall)
        /// </summary>
        /// <param name="signalRelation">The relation information</param>
        /// <returns>The Id of the new relation</returns>
        [ResponseType(typeof(int))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(SignalRelationParameters signalRelation)
        {
            try
            {
                // Here the null-body case is also written to the trace, which the other
                // controllers do not do.
                if (signalRelation == null)
                {
                    var message = "Cannot parse the signal relation.";
                    logger.TraceError(message);
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, message);
                }
                // Validate throws on bad input, and the catch block below turns that into the
                // response.
                signalRelation.Validate();

                var relationId = dataProvider.Relations.CreateRelation(signalRelation);
                return Request.CreateResponse(HttpStatusCode.Created, relationId);
            }
            catch (Exception e)
            {
                const string message = "Cannot create relation.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Delete a relation
        /// </summary>
        /// <param name="relationId">The ID of the relation (video wall) to be deleted</param>
        /// <returns></returns>
        [ResponseType(typeof(void))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(int relationId)
        {
            try
            {
                dataProvider.Relations.DeleteRelation(relationId);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                var message = $"Cannot delete relation with id {relationId}.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Get information about a given relation
        /// </summary>
        /// <param name="relationId">The ID of the relation to get</param>
        /// <returns>Relation information</returns>
        [ResponseType(typeof(SignalRelationInfo))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage GetByRelationId(int relationId)
        {
            try
            {
                var relation = dataProvider.Relations.GetRelationById(relationId);
                return Request.CreateResponse(HttpStatusCode.OK, relation);
            }
            catch (Exception e)
            {
                var message = $"Cannot get relation by id {relationId}.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Get a list of relations with the specified criteria
        /// </summary>
        /// <param name="page">The page of the response</param>
        /// <param name="pageSize">The page size of the response</param>
        /// <param name="userId">The ID of the user to filter the extracted collection based on users</param>
        /// <param name="groupId">The ID of the user to filter the extracted collection based on groups</param>
        /// <param name="username">The name of the users to filter the extract collection, if requests are sent between users (e.g. intercom)</param>
        /// <param name="groupname">The name of the groups to filter the extracted collection</param>
        /// <returns>List of relations with the specified criteria</returns>
        [ResponseType(typeof(DomainList<SignalRelationInfo>))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(int page = 1, int pageSize = 50, int? userId = null, int? groupId = null,
            string username = "", string groupname = "")
        {
            try
            {
                // Only one name filter is passed on, and username wins over groupname when both
                // are given.
                var name = groupname;
                if (!string.IsNullOrEmpty(username))
                {
                    name = username;
                }

                // userId and groupId stay null when left out, so the data provider receives no
                // filter for them.
                var relations = dataProvider.Relations.GetRelations(userId, groupId, page, pageSize, name);
                return Request.CreateResponse(HttpStatusCode.OK, relations);
            }
            catch (Exception e)
            {
                const string message = "Cannot get relations.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
