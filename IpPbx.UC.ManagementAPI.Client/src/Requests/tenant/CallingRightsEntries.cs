/*
 * Wraps the entry routes nested under a calling-rights profile: list entries, add one, and read,
 * replace or delete one by id. Every route starts with the {profileId} segment, so every
 * parameters class supplies profileId as a path value. The single-entry classes also add entryId
 * for the second placeholder. Each method gets a client from the injected factory, typed by its
 * parameters class and result, then issues the verb. The writes send the entry as JSON under
 * callingRightsProfileEntry and also through GetMultipartContent.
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
    public class CallingRightsEntries
    {
        /// <summary>
        /// Shared by all five methods and assigned only in the constructor; a null factory fails on
        /// the first request.
        /// </summary>
        private IClientFactory clientFactory;
        public CallingRightsEntries(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<CallingRightsProfileEntry[]>> CallingRightsEntries_GetAsync(CallingRightsEntriesGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Returns a bare array of entries; the list takes no query values, only the profile in
            // the path.
            return await clientFactory.Get<CallingRightsEntriesGetParameters, CallingRightsProfileEntry[]>().GetAsync("/ippbx/api/v1.0/tenant/callingrights/{profileId}/entries", callParams, exceptionHandler);
        }

        public async Task<RequestResponse<int>> CallingRightsEntries_PostAsync(CallingRightsEntriesPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Create answers with an int; replace and delete below answer with an untyped object.
            return await clientFactory.Get<CallingRightsEntriesPostParameters, int>().PostAsync("/ippbx/api/v1.0/tenant/callingrights/{profileId}/entries", callParams, exceptionHandler);
        }

        public async Task<RequestResponse<CallingRightsProfileEntry>> CallingRightsEntries_GetByEntryIdAsync(CallingRightsEntriesGetByEntryIdParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<CallingRightsEntriesGetByEntryIdParameters, CallingRightsProfileEntry>().GetAsync("/ippbx/api/v1.0/tenant/callingrights/{profileId}/entries/{entryId}", callParams, exceptionHandler);
        }

        /// <summary>
        /// Typed against the put parameters class, so callers pass an instance of it or of a
        /// derived type.
        /// </summary>
        public async Task<RequestResponse<object>> CallingRightsEntries_PutAsync(CallingRightsEntriesPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The route carries two placeholders, so the parameters need both ProfileId and
            // EntryId; an EntryId left unset is 0 and names entry 0.
            return await clientFactory.Get<CallingRightsEntriesPutParameters, object>().PutAsync("/ippbx/api/v1.0/tenant/callingrights/{profileId}/entries/{entryId}", callParams, exceptionHandler);
        }

        public async Task<RequestResponse<object>> CallingRightsEntries_DeleteAsync(CallingRightsEntriesDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<CallingRightsEntriesDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/tenant/callingrights/{profileId}/entries/{entryId}", callParams, exceptionHandler);
        }


        public class CallingRightsEntriesGetParameters : RequestParametersBase
        {
            /// <summary>
            /// Only profileId is supplied, since the list route has just that one placeholder.
            /// </summary>
            protected override KeyValuePair<string, string> [] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("profileId", Serialize(ProfileId)),
                };
            }


            public System.Int32 ProfileId { get; set; }
            
        }

        public class CallingRightsEntriesPostParameters : RequestParametersBase
        {
            /// <summary>
            /// Path and body come from separate properties, so the target profile is taken from
            /// ProfileId, not from the entry object.
            /// </summary>
            protected override KeyValuePair<string, string> [] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("profileId", Serialize(ProfileId)),
                };
            }

            protected override KeyValuePair<string, string> [] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("callingRightsProfileEntry", JsonSerialize(CallingRightsProfileEntry)),
                };
            }

            /// <summary>
            /// The multipart content wraps the same entry object that the body hook serializes.
            /// </summary>
            public override HttpContent GetMultipartContent() => GetMultipartContent(CallingRightsProfileEntry);


            public System.Int32 ProfileId { get; set; }
            /// <summary>
            /// Uses the write model; reads return CallingRightsProfileEntry instead.
            /// </summary>
            public CallingRightsProfileEntryWrite CallingRightsProfileEntry { get; set; }
            
        }

        public class CallingRightsEntriesGetByEntryIdParameters : RequestParametersBase
        {
            protected override KeyValuePair<string, string> [] BuiltInPathParameters()
            {
                // Both keys match placeholders in the route. With ProfileId = 3 and EntryId = 8,
                // the values 3 and 8 are passed under profileId and entryId.
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("profileId", Serialize(ProfileId)),
                    new KeyValuePair<string, string>("entryId", Serialize(EntryId)),
                };
            }


            /// <summary>
            /// Both ids are non-nullable ints, so any left unset default to 0.
            /// </summary>
            public System.Int32 ProfileId { get; set; }
            public System.Int32 EntryId { get; set; }
            
        }

        
        /// <summary>
        /// Concrete, so callers can create instances directly. The path keys, body key and
        /// properties are all defined here.
        /// </summary>
        public class CallingRightsEntriesPutParameters : RequestParametersBase
        {
            protected override KeyValuePair<string, string> [] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("profileId", Serialize(ProfileId)),
                    new KeyValuePair<string, string>("entryId", Serialize(EntryId)),
                };
            }

            /// <summary>
            /// The body key and the multipart content both come from CallingRightsProfileEntry;
            /// leaving it null is not rejected here.
            /// </summary>
            protected override KeyValuePair<string, string> [] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("callingRightsProfileEntry", JsonSerialize(CallingRightsProfileEntry)),
                };
            }

            public override HttpContent GetMultipartContent() => GetMultipartContent(CallingRightsProfileEntry);


            public System.Int32 ProfileId { get; set; }
            public System.Int32 EntryId { get; set; }
            public CallingRightsProfileEntryWrite CallingRightsProfileEntry { get; set; }
            
        }

        public class CallingRightsEntriesDeleteParameters : RequestParametersBase
        {
            /// <summary>
            /// Delete sends only the two path values and no body.
            /// </summary>
            protected override KeyValuePair<string, string> [] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("profileId", Serialize(ProfileId)),
                    new KeyValuePair<string, string>("entryId", Serialize(EntryId)),
                };
            }


            /// <summary>
            /// These are the same pair of ids as in the read and put classes, which fill the same
            /// route template with the same two key names.
            /// </summary>
            public System.Int32 ProfileId { get; set; }
            public System.Int32 EntryId { get; set; }
            
        }

        
    }
}
