using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// UsedImplicitly marks the class as reached only through Web API controller discovery, so code
    /// analysis does not report it as unused.
    /// </summary>
    [UsedImplicitly]
    public class AdminNotesController : IpPbxTenantController
    {
        /// <summary>
        /// One static logger is shared by all requests. Every controller here uses the same "Mgmt"
        /// switch, so a single trace setting governs them all; the value "2" is TraceLevel.Warning
        /// unless configuration overrides it.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(AdminNotesController));

        public AdminNotesController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Get all admin notes
        /// </summary>
        /// <returns>Domain list of admin notes</returns>
        /// <response code="200">Returns domain list of admin notes</response>
        /// <response code="500">Internal Server Error</response>
        // GET /api/v1/admin/notes
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(DomainList<AdminNote>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // Errors are logged first and then handed to ExceptionHandler.HandleIt, which
                // chooses the status code; this holds for every action in the class.
                var adminNotes = dataProvider.Server.GetAdminNotes();
                return Request.CreateResponse(HttpStatusCode.OK, adminNotes);
            }
            catch (Exception ex)
            {
                const string message = "Cannot get admin notes";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>
        /// Add admin note
        /// </summary>
        /// <returns>JSON of created admim note</returns>
        /// <response code="201">Returns JSON of created admin note</response>
        /// <response code="500">Internal Server Error</response>
        // POST /api/v1/admin/notes
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(AdminNote))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(AdminNote adminNote)
        {
            try
            {
                var result = dataProvider.Server.CreateAdminNote(adminNote);
                return Request.CreateResponse(HttpStatusCode.Created, result);
            }
            catch (Exception ex)
            {
                const string message = "Cannot add admin note";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>
        /// Edit admin note
        /// </summary>
        /// <returns>JSON of edited admin node</returns>
        /// <response code="200">Returns JSON of edited admin node</response>
        /// <response code="500">Internal Server Error</response>
        // PUT /api/v1/admin/notes/{id}
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(AdminNote))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put(int id, AdminNote adminNote)
        {
            try
            {
                // The route id overwrites any Id in the body, so the note edited is always the one
                // named in the URL. A missing body makes this line throw, and the catch below
                // handles it.
                adminNote.Id = id;
                var result = dataProvider.Server.PutAdminNote(adminNote);

                // A null result means no note has this id. It is reported as 404 rather than as
                // 200 with an empty body.
                if (result == null)
                    return Request.CreateErrorResponse(HttpStatusCode.NotFound, "not found");

                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception ex)
            {
                const string message = "Cannot edit admin note";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>
        /// Delete admin note
        /// </summary>
        /// <returns>JSON of deleted admin note</returns>
        /// <response code="200">Returns JSON of deleted admin note</response>
        /// <response code="500">Internal Server Error</response>
        // DELETE /api/v1/admin/notes/{id}
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(AdminNote))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(int id)
        {
            try
            {
                var result = dataProvider.Server.DeleteAdminNote(id);

                // Null again means no note with this id existed. Otherwise the removed note is
                // returned so the client can see what was deleted.
                if (result == null)
                    return Request.CreateErrorResponse(HttpStatusCode.NotFound, "not found");

                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception ex)
            {
                const string message = "Cannot delete admin note";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
