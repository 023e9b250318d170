/*
 * Wraps the tenant conference-room routes: list all rooms, create one, and read, replace or delete
 * one addressed by its internal number. The list call builds a fresh EmptyParametersRequest. The
 * other calls take a nested parameters class that fills the {internalNumber} placeholder, a JSON
 * body, or both. Each method fetches a client from the injected factory, typed by its parameters
 * class and result type, before issuing the verb.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Dynamic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.WebSockets;
using System.Threading.Tasks;
using System.Web;
using System.Xml.Serialization;

using Newtonsoft.Json;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant 
{
    public class ConferenceRooms
    {
        /// <summary>
        /// Assigned only in the constructor and never checked; a null factory fails on the first
        /// request.
        /// </summary>
        private IClientFactory clientFactory;
        public ConferenceRooms(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<ConferenceRoomInfo[]>> ConferenceRooms_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // The caller passes no parameters, so a new empty parameters object is created on each
            // call for the client's GetAsync, which takes one.
            return await clientFactory.Get<EmptyParametersRequest, ConferenceRoomInfo[]>().GetAsync("/ippbx/api/v1.0/tenant/conferencerooms", new EmptyParametersRequest(), exceptionHandler);
        }

        public async Task<RequestResponse<int>> ConferenceRooms_PostAsync(ConferenceRoomsPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Create returns an int, replace returns the ConferenceRoom, and delete returns an
            // untyped object.
            return await clientFactory.Get<ConferenceRoomsPostParameters, int>().PostAsync("/ippbx/api/v1.0/tenant/conferencerooms", callParams, exceptionHandler);
        }

        public async Task<RequestResponse<ConferenceRoomInfo>> ConferenceRooms_GetByInternalNumberAsync(ConferenceRoomsGetByInternalNumberParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Reads return ConferenceRoomInfo while create and replace send ConferenceRoom, so the
            // read and write shapes differ.
            return await clientFactory.Get<ConferenceRoomsGetByInternalNumberParameters, ConferenceRoomInfo>().GetAsync("/ippbx/api/v1.0/tenant/conferencerooms/{internalNumber}", callParams, exceptionHandler);
        }

        public async Task<RequestResponse<ConferenceRoom>> ConferenceRooms_PutAsync(ConferenceRoomsPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<ConferenceRoomsPutParameters, ConferenceRoom>().PutAsync("/ippbx/api/v1.0/tenant/conferencerooms/{internalNumber}", callParams, exceptionHandler);
        }

        public async Task<RequestResponse<object>> ConferenceRooms_DeleteAsync(ConferenceRoomsDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<ConferenceRoomsDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/tenant/conferencerooms/{internalNumber}", callParams, exceptionHandler);
        }


        public class ConferenceRoomsPostParameters : RequestParametersBase
        {
            /// <summary>
            /// The room goes under the body key conference, whereas the put class uses the key room
            /// for the same type.
            /// </summary>
            protected override KeyValuePair<string, string> [] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("conference", JsonSerialize(Conference)),
                };
            }

            public override HttpContent GetMultipartContent() => GetMultipartContent(Conference);


            public ConferenceRoom Conference { get; set; }
            
        }

        public class ConferenceRoomsGetByInternalNumberParameters : RequestParametersBase
        {
            /// <summary>
            /// InternalNumber is a string and is passed through Serialize as text; a null value is
            /// not checked here.
            /// </summary>
            protected override KeyValuePair<string, string> [] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("internalNumber", Serialize(InternalNumber)),
                };
            }


            public string InternalNumber { get; set; }
            
        }

        public class ConferenceRoomsPutParameters : RequestParametersBase
        {
            /// <summary>
            /// The path picks the room by internal number, and the body sent under room carries the
            /// replacement.
            /// </summary>
            protected override KeyValuePair<string, string> [] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("internalNumber", Serialize(InternalNumber)),
                };
            }

            protected override KeyValuePair<string, string> [] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("room", JsonSerialize(Room)),
                };
            }

            /// <summary>
            /// The multipart content is built from the same Room object as the JSON body.
            /// </summary>
            public override HttpContent GetMultipartContent() => GetMultipartContent(Room);


            /// <summary>
            /// For InternalNumber = "200", the value 200 is passed under internalNumber, the name
            /// of the route placeholder.
            /// </summary>
            public string InternalNumber { get; set; }
            public ConferenceRoom Room { get; set; }
            
        }

        public class ConferenceRoomsDeleteParameters : RequestParametersBase
        {
            /// <summary>
            /// Delete sends only the internal number in the path and no body.
            /// </summary>
            protected override KeyValuePair<string, string> [] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("internalNumber", Serialize(InternalNumber)),
                };
            }


            public string InternalNumber { get; set; }
            
        }

        
    }
}
