/*
 * Wraps the tenant conference-room endpoints of the management REST API: listing, creating,
 * reading, updating and deleting rooms. Each async method picks a URI template, asks the injected
 * factory for a client typed by its parameter class and its expected response type, and awaits
 * that client's GET, POST, PUT or DELETE call with the caller's exception handler. The nested
 * parameter classes supply the values as name/value pairs: path pairs whose names match the braces
 * in the template, and body pairs holding JSON text. For POST and PUT they also build a multipart
 * form around the same JSON. The class keeps no state except the factory, so nothing here ties one
 * call to another.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Web.Script.Serialization;

using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.Yealink;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

using ConferenceRoomInfo = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.ConferenceRoomInfo;
using ConferenceRoom = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.ConferenceRoom;


namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    /// <summary>
    /// Holds one method per HTTP verb, acting either on the tenant's room collection or on a single
    /// room chosen by its internal number.
    /// </summary>
    public class ConferenceRooms
    {
        /// <summary>
        /// Shared by all five methods; each call asks the factory again for a client matching its
        /// own parameter and response types instead of keeping one.
        /// </summary>
        private readonly IClientFactory clientFactory;
        
        public ConferenceRooms(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Enumerates conference rooms for the tenant.
        /// </summary>
        public async Task<RequestResponse<ConferenceRoomInfo[]>> ConferenceRooms_GetAsync(ConferenceRooms_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The {tenantId} placeholder has the same name as the path pair built by
            // ConferenceRooms_Get_Parameters; the POST below uses the same template, so list and
            // create differ only by verb.
            string requestUri = "/ippbx/api/v1.0/tenants/{tenantId}/conferencerooms";

            // The second type argument sets how the reply is typed for the caller, here an array
            // of room info records.
            var client = clientFactory.Get<ConferenceRooms_Get_Parameters, ConferenceRoomInfo[]>();

            // The handler defaults to null and is passed on unchanged; this method adds no error
            // handling of its own.
            return await client.GetAsync(requestUri, callParams, exceptionHandler);
        }
        
        /// <summary>
        /// Create a new conference room.
        /// </summary>
        public async Task<RequestResponse<int>> ConferenceRooms_PostAsync(ConferenceRooms_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string requestUri = "/ippbx/api/v1.0/tenants/{tenantId}/conferencerooms";

            // The response type is int, so a create is read back as one integer rather than as a
            // room object.
            var client = clientFactory.Get<ConferenceRooms_Post_Parameters, int>();
            return await client.PostAsync(requestUri, callParams, exceptionHandler);
        }


        /// <summary>
        /// Gets conference room info
        /// </summary>
        public async Task<RequestResponse<ConferenceRoomInfo>> ConferenceRooms_GetByInternalNumberAsync(ConferenceRooms_GetByInternalNumber_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Adds {internalNumber}, so a single room is addressed by its internal phone number, a
            // string, not by a numeric id; GET, PUT and DELETE on one room share this template.
            string requestUri = "/ippbx/api/v1.0/tenants/{tenantId}/conferencerooms/{internalNumber}";

            var client = clientFactory.Get<ConferenceRooms_GetByInternalNumber_Parameters, ConferenceRoomInfo>();

            return await client.GetAsync(requestUri, callParams, exceptionHandler);
        }
        
        /// <summary>
        /// Updates a conference room.
        /// </summary>
        public async Task<RequestResponse<ConferenceRoom>> ConferenceRooms_PutAsync(ConferenceRooms_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string requestUri = "/ippbx/api/v1.0/tenants/{tenantId}/conferencerooms/{internalNumber}";

            // The update is read back as a ConferenceRoom, unlike the create, which is read as an
            // int.
            var client = clientFactory.Get<ConferenceRooms_Put_Parameters, ConferenceRoom>();
            return await client.PutAsync(requestUri, callParams, exceptionHandler);
        }
        
        /// <summary>
        /// Deletes conference room.
        /// </summary>
        public async Task<RequestResponse<object>> ConferenceRooms_DeleteAsync(ConferenceRooms_Delete_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string requestUri = "/ippbx/api/v1.0/tenants/{tenantId}/conferencerooms/{internalNumber}";

            // object as the response type leaves the reply of a delete untyped for the caller.
            var client = clientFactory.Get<ConferenceRooms_Delete_Parameters, object>();
            return await client.DeleteAsync(requestUri, callParams, exceptionHandler);
        }
        

        /// <summary>
        /// Call parameters for ConferenceRooms_Get
        /// </summary>
        public class ConferenceRooms_Get_Parameters : RequestParametersBase
        {
            /// <summary>
            /// None of the four pair builders in this class includes this value.
            /// </summary>
            public string Authorization { get; set; }
            
            /// <summary>
            /// The identifier of the tenant.
            /// </summary>
            public int tenantId { get; set; }
            
            /// <summary>
            /// Empty array: this call contributes no header pairs of its own.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// The pair name must equal the placeholder text in the URI template for the value to
            /// line up with {tenantId}; Serialize turns the int into the string value.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId))
                };
            }

            /// <summary>
            /// No query pairs, so the listing takes no filter or paging values.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// A GET sends no body, so no body pairs are given.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }
        
        /// <summary>
        /// Call parameters for ConferenceRooms_Post
        /// </summary>
        public class ConferenceRooms_Post_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            
            /// <summary>
            /// The identifier of the tenant.
            /// </summary>
            public int tenantId { get; set; }
            
            /// <summary>
            /// The room to create; it is serialized to JSON both for the body pair and for the
            /// multipart content.
            /// </summary>
            public ConferenceRoom conference { get; set; }

            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId))
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// The single body pair is keyed "conference", matching the property name, and holds
            /// the room's JSON text.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("conference", JsonSerialize(conference))
                };
            }
            
            /// <summary>
            /// Builds a multipart form whose one part is the room's JSON; JsonSerialize runs again
            /// here, independent of BuildInBodyParameters.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var multipartContent = new MultipartFormDataContent();

                // UTF-8 with the application/json media type gives the part the Content-Type
                // application/json; charset=utf-8.
                var stringContent = new StringContent(JsonSerialize(conference), Encoding.UTF8, "application/json");
                // Added without a part name or file name, so the form holds just this JSON part.
                multipartContent.Add(stringContent);

                // Copies any header pairs onto the form's own headers; with the empty array
                // returned by BuildInHeaderParameters, nothing is added.
                foreach (var parameter in BuildInHeaderParameters())
                {
                    multipartContent.Headers.Add(parameter.Key, parameter.Value);
                }

                return multipartContent;
            }
        }
        
        /// <summary>
        /// Call parameters for ConferenceRooms_GetByInternalNumber
        /// </summary>
        public class ConferenceRooms_GetByInternalNumber_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            
            /// <summary>
            /// The identifier of the tenant.
            /// </summary>
            public int tenantId { get; set; }
            
            
            /// <summary>
            /// Internal phone number associated with the conference room.
            /// </summary>
            public string internalNumber { get; set; }

            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// Two path pairs fill both placeholders of the single-room template; internalNumber is
            /// a string and goes through Serialize just as the int tenantId does.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)),
                    new KeyValuePair<string, string>("internalNumber", Serialize(internalNumber))
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// Reading one room needs no body.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }
        
        /// <summary>
        /// Call parameters for ConferenceRooms_Put
        /// </summary>
        public class ConferenceRooms_Put_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            
            /// <summary>
            /// The identifier of the tenant.
            /// </summary>
            public int tenantId { get; set; }
            
            
            /// <summary>
            /// Internal phone number associated with the conference room.
            /// </summary>
            public string internalNumber { get; set; }

            /// <summary>
            /// The new state of the room, sent as JSON in the body and in the multipart form.
            /// </summary>
            public ConferenceRoom room { get; set; }

            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// Same two path pairs as the single-room GET, so the room being replaced is picked by
            /// tenantId and internalNumber, not by anything inside room.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)),
                    new KeyValuePair<string, string>("internalNumber", Serialize(internalNumber))
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// The body key is "room", not "conference" as in the POST class; each class keys its
            /// body pair by its own property name.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("room", JsonSerialize(room))
                };
            }
            
            /// <summary>
            /// Same multipart pattern as the POST class, built from room instead of conference.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var multipartContent = new MultipartFormDataContent();

                var stringContent = new StringContent(JsonSerialize(room), Encoding.UTF8, "application/json");
                multipartContent.Add(stringContent);

                foreach (var parameter in BuildInHeaderParameters())
                {
                    multipartContent.Headers.Add(parameter.Key, parameter.Value);
                }

                return multipartContent;
            }
        }
        
        /// <summary>
        /// Call parameters for ConferenceRooms_Delete
        /// </summary>
        public class ConferenceRooms_Delete_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            
            /// <summary>
            /// The identifier of the tenant.
            /// </summary>
            public int tenantId { get; set; }
            
            
            /// <summary>
            /// Internal phone number associated with the conference room.
            /// </summary>
            public string internalNumber { get; set; }

            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// Delete has no body pairs and no multipart override, so the two path values alone
            /// pick the room that is removed.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)),
                    new KeyValuePair<string, string>("internalNumber", Serialize(internalNumber))
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }
        
    }
}
