/*
 * Manages a tenant's web extensions: listing them, reading one, adding, updating metadata,
 * replacing content, deleting, and reading or changing assignments at tenant and user level. Every
 * method gets a client from the shared factory, keyed by its parameter class and result type, then
 * sends one HTTP verb to a route template. The {webExtensionId} and {userId} segments are matched
 * by same-named path pairs from the nested parameter classes. Updates send their model as a JSON
 * body field, except content, which is sent as raw text. List calls take no input and use
 * EmptyParametersRequest.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
    {
       public class WebExtensions
       {
        /// <summary>
        /// Set once in the constructor and used by all nine calls.
        /// </summary>
        private readonly IClientFactory clientFactory;

        public WebExtensions(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Gets the Tenants Web Extensions
        /// </summary>
        public async Task<RequestResponse<DomainList<WebExtensionEntity>>> WebExtensions_GetAsync(
            IRestApiExceptionHandler exceptionHandler = default)
        {        
            // Returns the list wrapped in DomainList. The single-item call below returns a
            // different type, WebExtensionInfo, rather than the entity type listed here.
            var getResponse = await clientFactory.Get<EmptyParametersRequest, DomainList<WebExtensionEntity>>()
                .GetAsync("/ippbx/api/v1.0/tenant/webextensions", new EmptyParametersRequest(), exceptionHandler);

            return getResponse;
        }

        /// <summary>
        /// Get configuration details and content for a tenant's Web Extensions
        /// </summary>
        public async Task<RequestResponse<WebExtensionInfo>> WebExtensions_GetByIdAsync(WebExtensionGetByIdParameters webExtension,
            IRestApiExceptionHandler exceptionHandler = default)
        {        
            // The id from WebExtensionGetByIdParameters fills the {webExtensionId} segment, so its
            // path pair key must keep the placeholder's spelling.
            var getResponse = await clientFactory.Get<WebExtensionGetByIdParameters, WebExtensionInfo>()
                .GetAsync("/ippbx/api/v1.0/tenant/webextensions/{webExtensionId}", webExtension, exceptionHandler);

            return getResponse;
        }

        /// <summary>
        /// Add a Web Extension with the Content.
        /// </summary>
        public async Task<RequestResponse<WebExtensionEntity>> WebExtensions_PostAsync(WebExtensionPostParameters webExtension, IRestApiExceptionHandler exceptionHandler = default)
        {        
            // POSTs to the collection route with no id segment. The new entity goes in the
            // webExtensionDto JSON field, and the response is typed as the resulting
            // WebExtensionEntity.
            var postResponse = await clientFactory.Get<WebExtensionPostParameters, WebExtensionEntity>()
                .PostAsync("/ippbx/api/v1.0/tenant/webextensions", webExtension, exceptionHandler);

            return postResponse;
        }

        /// <summary>
        /// Update a Web Extension's metadata.
        /// </summary>
        public async Task<RequestResponse<WebExtensionEntity>> WebExtensions_PutAsync(WebExtensionPutParameters webExtension, IRestApiExceptionHandler exceptionHandler = default)
        {        
            
            // The id in the path picks the extension and the new metadata goes in the body.
            // WebExtensionPutParameters supplies both as one path pair and one body pair.
            var putResponse = await clientFactory.Get<WebExtensionPutParameters, WebExtensionEntity>()
                .PutAsync("/ippbx/api/v1.0/tenant/webextensions/{webExtensionId}", webExtension, exceptionHandler);

            return putResponse;
        }

        
        /// <summary>
        /// Delete a Web Extension and it's content.
        /// </summary>
        public async Task<RequestResponse<object>> WebExtensions_DeleteAsync(WebExtensionDeleteParameters webExtension, IRestApiExceptionHandler exceptionHandler = default)
        {        
            
            // Only the id path pair is sent; the result is typed as object because no response
            // model is read.
            var deleteResponse = await clientFactory.Get<WebExtensionDeleteParameters, object>()
                .DeleteAsync("/ippbx/api/v1.0/tenant/webextensions/{webExtensionId}", webExtension, exceptionHandler);

            return deleteResponse;
        }

        /// <summary>
        /// Gets the tenant assignment of Web Extensions.
        /// </summary>
        public async Task<RequestResponse<DomainList<WebExtensionAssignmentEntity>>> WebExtensions_Assignment_GetAsync(
            IRestApiExceptionHandler exceptionHandler = default)
        {        
            // Assignments use a separate route from the extensions themselves, and this list takes
            // no input.
            var getResponse = await clientFactory.Get<EmptyParametersRequest, DomainList<WebExtensionAssignmentEntity>>()
                .GetAsync("/ippbx/api/v1.0/tenant/webextensionassingments", new EmptyParametersRequest(), exceptionHandler);

            return getResponse;
        }

        /// <summary>
        /// Update the Tenant's Web Extension assignment
        /// </summary>
        public async Task<RequestResponse<object>> WebExtensions_Assignment_PutAsync(WebExtensionAssignmentPutParameters webExtension, IRestApiExceptionHandler exceptionHandler = default)
        {        
            // Updates one extension's assignment, with the id in the path and the assignment
            // object in the body.
            var putResponse = await clientFactory.Get<WebExtensionAssignmentPutParameters, object>()
                .PutAsync("/ippbx/api/v1.0/tenant/webextensionassingments/{webExtensionId}", webExtension, exceptionHandler);

            return putResponse;
        }

        /// <summary>
        /// Modify a tenants Web Extension content
        /// </summary>
        public async Task<RequestResponse<object>> WebExtensions_Content_PutAsync(WebExtensionContentPutParameters webExtension, IRestApiExceptionHandler exceptionHandler = default)
        {        
            // Content has its own subroute. WebExtensionContentPutParameters sends the content
            // string without JSON encoding, so the caller supplies it in its final form.
            var putResponse = await clientFactory.Get<WebExtensionContentPutParameters, object>()
                .PutAsync("/ippbx/api/v1.0/tenant/webextensions/{webExtensionId}/content", webExtension, exceptionHandler);

            return putResponse;
        }

        /// <summary>
        /// Gets a users Web Extension assignment.
        /// </summary>
        public async Task<RequestResponse<DomainList<WebExtensionAssignmentEntity>>> WebExtensions_GetUserAssignment_GetAsync(WebExtensionGetUserAssignmentByIdParameters userAssignment,
            IRestApiExceptionHandler exceptionHandler = default)
        {        
            // The only call in this class under the users route. The user id fills {userId}, and
            // the result is that user's assignments as a DomainList.
            var getResponse = await clientFactory.Get<WebExtensionGetUserAssignmentByIdParameters, DomainList<WebExtensionAssignmentEntity>>()
                .GetAsync("/ippbx/api/v1.0/users/{userId}/webextensions", userAssignment, exceptionHandler);

            return getResponse;
        }

        public class WebExtensionGetByIdParameters : RequestParametersBase
        {

            /// <summary>
            /// The Id of the Web Extension
            /// </summary>
            public int WebExtensionId { get; set; }
            /// <summary>
            /// The int id becomes route text through the base Serialize helper.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                   new KeyValuePair<string, string>("webExtensionId", Serialize(WebExtensionId))
                };
            }
        }

        public class WebExtensionPostParameters : RequestParametersBase
        {        
            public WebExtensionEntity WebExtensionDto { get; set; }
            /// <summary>
            /// The POST route has no id segment, so this class builds only the body field and no
            /// path pairs.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                   new KeyValuePair<string, string>("webExtensionDto", JsonSerialize(WebExtensionDto))
                };
            }
        }

        public class WebExtensionPutParameters : RequestParametersBase
        {        

            /// <summary>
            /// The Id of the Web Extension to update.
            /// </summary>
            public int WebExtensionId { get; set; }

            /// <summary>
            /// The new Web Extensions metadata
            /// </summary>
            public WebExtensionEntity WebExtensionDto { get; set; }
            /// <summary>
            /// The id and the metadata are split: the id becomes a path pair matching
            /// {webExtensionId}, and the DTO becomes a JSON body field named webExtensionDto.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                   new KeyValuePair<string, string>("webExtensionId", Serialize(WebExtensionId))
                };
            }
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                   new KeyValuePair<string, string>("webExtensionDto", JsonSerialize(WebExtensionDto))
                };
            }
        }

        public class WebExtensionAssignmentPutParameters : RequestParametersBase
        {        

            /// <summary>
            /// The id of the Web Extension
            /// </summary>
            public int WebExtensionId { get; set; }

            /// <summary>
            /// The tenant's Web Extension assignment details
            /// </summary>
            public WebExtensionAssignmentDto WebExtensionAssignment { get; set; }
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                   new KeyValuePair<string, string>("webExtensionId", Serialize(WebExtensionId))
                };
            }
            /// <summary>
            /// The body field name is written out literally and differs from the property name; it
            /// has to stay exactly what the server reads.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                   new KeyValuePair<string, string>("webExtensionAssignmentsDtoDto", JsonSerialize(WebExtensionAssignment))
                };
            }
        }

        public class WebExtensionContentPutParameters : RequestParametersBase
        {        

            /// <summary>
            /// The Web Extension Id
            /// </summary>
            public int WebExtensionId { get; set; }

            /// <summary>
            /// The new Web Extension content
            /// </summary>
            public string Content { get; set; }
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                   new KeyValuePair<string, string>("webExtensionId", Serialize(WebExtensionId))
                };
            }
            /// <summary>
            /// The content goes into the body as the raw string with no JsonSerialize call, unlike
            /// the other body pairs in this class. A null Content is passed on as null.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                   new KeyValuePair<string, string>("content", Content)
                };
            }
        }

        public class WebExtensionDeleteParameters : RequestParametersBase
        {        

            /// <summary>
            /// The Web Extensions Id
            /// </summary>
            public int WebExtensionId { get; set; }
            /// <summary>
            /// Deleting needs only the id path pair and builds no body.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                   new KeyValuePair<string, string>("webExtensionId", Serialize(WebExtensionId))
                };
            }
        }

        public class WebExtensionGetUserAssignmentByIdParameters : RequestParametersBase
        {

            /// <summary>
            /// The users Id
            /// </summary>
            public int UserId { get; set; }
            /// <summary>
            /// The key userId matches the placeholder in the users route.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                   new KeyValuePair<string, string>("userId", Serialize(UserId))
                };
            }
        }
        }
    }
