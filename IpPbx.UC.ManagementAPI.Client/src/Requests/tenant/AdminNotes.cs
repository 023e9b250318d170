// auto-generated using IpPbxRestampper.tt
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.SharedProperties;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Endpoints in the tenant category
    /// </summary>
    public class AdminNotes
    {
        #region -------------- Constructors -------------

        /// <summary>
        /// Factory shared by all four admin note calls.
        /// </summary>
        private IClientFactory _clientFactory;
        /// <summary>
        /// Create an instance for the caller to access the endpoints in the category
        /// </summary>
        /// <param name="clientFactory">Client factory created by HttpClientFactory</param>
        public AdminNotes(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        #endregion
        #region -------------- API methods -------------

        /// <summary>
        /// Returns the enterprise&apos;s admin notes.
        /// </summary>
        public async Task<RequestResponse<DomainListTenantAdminNotes>> AdminNotes_GetNotes(IRestApiExceptionHandler exceptionHandler = null)
        {
            // Lists every note for the tenant; no paging or filter is sent.
            return await _clientFactory.Get<EmptyParametersRequest, DomainListTenantAdminNotes>().GetAsync("/ippbx/api/v1.0/tenant/adminnotes", new EmptyParametersRequest(), exceptionHandler);
        }

        /// <summary>
        /// Create a new create admin note
        /// Create a new admin note
        /// </summary>
        public async Task<RequestResponse<AdminNote>> AdminNotes_PostNote(AdminNotes.AdminNotesPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Posts to the collection route with no path placeholder, since the server assigns the
            // new note's id.
            return await _clientFactory.Get<AdminNotes.AdminNotesPostParameters, AdminNote>().PostAsync("/ippbx/api/v1.0/tenant/adminnotes", callParams, exceptionHandler);
        }

        /// <summary>
        /// Update an existing admin note
        /// Update an existing admin note
        /// </summary>
        public async Task<RequestResponse<AdminNote>> AdminNotes_PutNote(AdminNotes.AdminNotesPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The {id} placeholder is filled from Id, which is an int here.
            return await _clientFactory.Get<AdminNotes.AdminNotesPutParameters, AdminNote>().PutAsync("/ippbx/api/v1.0/tenant/adminnotes/{id}", callParams, exceptionHandler);
        }

        /// <summary>
        /// Delete an existing admin note
        /// Delete an existing admin note
        /// </summary>
        public async Task AdminNotes_DeleteNote(AdminNotes.AdminNotesDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The response is awaited and dropped, so the caller only sees failures through the
            // exception handler.
            await _clientFactory.Get<AdminNotes.AdminNotesDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/tenant/adminnotes/{id}", callParams, exceptionHandler);
        }

        #endregion
        #region -------------- Parameter classes -------------

        /// <summary>
        /// Parameter class for <see cref="AdminNotes_PostNote"/>
        /// </summary>
        public class AdminNotesPostParameters : EmptyParametersRequest
        {
            /// <summary>
            /// Derives from EmptyParametersRequest rather than RequestParametersBase, and only adds
            /// a body, because the post has no path or query values.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() 
            {
                return new KeyValuePair<string, string>[]{new ("adminNote", JsonSerialize(AdminNote))};
            }
            /// <summary>(required) New admin note to add</summary>
            public AdminNote AdminNote { get; set; }

            public override HttpContent GetMultipartContent() 
            {
                // The multipart form carries the same note as the JSON body.
                return GetMultipartContent(AdminNote);
            }
            public AdminNotesPostParameters() {}
        }
        /// <summary>
        /// Parameter class for <see cref="AdminNotes_PutNote"/>
        /// </summary>
        public class AdminNotesPutParameters : RequestParametersBase
        {
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() 
            {
                // Id is an int, so an unset value becomes 0 in the path.
                return new KeyValuePair<string, string>[]{new ("id", Serialize(Id))};
            }
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() 
            {
                return new KeyValuePair<string, string>[]{new ("adminNote", JsonSerialize(AdminNote))};
            }
            /// <summary>(required) New admin note to replace the old values</summary>
            public AdminNote AdminNote { get; set; }
            /// <summary>System generated id of the current existing admin note</summary>
            public int Id { get; set; }

            public override HttpContent GetMultipartContent() 
            {
                return GetMultipartContent(AdminNote);
            }
            public AdminNotesPutParameters() {}
        }
        /// <summary>
        /// Parameter class for <see cref="AdminNotes_DeleteNote"/>
        /// </summary>
        public class AdminNotesDeleteParameters : RequestParametersBase
        {
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() 
            {
                // Here Id is a string, unlike the int Id used for updates, so both numeric and
                // non-numeric text reach the route unchanged.
                return new KeyValuePair<string, string>[]{new ("id", Serialize(Id))};
            }
            /// <summary>System generated id of admin note to be deleted</summary>
            public string Id { get; set; }

            public AdminNotesDeleteParameters() {}
        }

        #endregion
    }
}
