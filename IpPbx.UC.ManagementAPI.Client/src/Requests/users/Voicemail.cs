// auto-generated using IpPbxRestampper.tt
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.SharedProperties;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    /// <summary>
    /// Endpoints in the users category
    /// </summary>
    public class Voicemail
    {
        #region -------------- Constructors -------------

        /// <summary>
        /// Shared factory for all voicemail calls; held for the lifetime of this object.
        /// </summary>
        private IClientFactory _clientFactory;
        /// <summary>
        /// Create an instance for the caller to access the endpoints in the category
        /// </summary>
        /// <param name="clientFactory">Client factory created by HttpClientFactory</param>
        public Voicemail(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        #endregion
        #region -------------- API methods -------------

        /// <summary>
        /// Returns settings for any voicemail customization.
        /// </summary>
        public async Task<RequestResponse<Models.UserDomain.VoicemailAnnouncementSettings>> Voicemail_GetAsync(Voicemail.VoicemailGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Route placeholder {UserId} is resolved from the path parameters of the call object.
            return await _clientFactory.Get<Voicemail.VoicemailGetParameters, Models.UserDomain.VoicemailAnnouncementSettings>().GetAsync("/ippbx/api/v1.0/users/{UserId}/voicemail", callParams, exceptionHandler);
        }

        /// <summary>
        /// Updates settings for any voicemail customization.
        /// </summary>
        public async Task<RequestResponse<object>> Voicemail_PutAsync(Voicemail.VoicemailPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The body comes from the parameter object's body or multipart override, both built
            // from VoicemailAnnouncementSettings.
            return await _clientFactory.Get<Voicemail.VoicemailPutParameters, object>().PutAsync("/ippbx/api/v1.0/users/{UserId}/voicemail", callParams, exceptionHandler);
        }

        #endregion
        #region -------------- Parameter classes -------------

        /// <summary>
        /// Parameter class for <see cref="Voicemail_GetAsync"/>
        /// </summary>
        public class VoicemailGetParameters : RequestParametersBase
        {
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() 
            {
                return new KeyValuePair<string, string>[]{new ("UserId", Serialize(UserId))};
            }
            /// <summary>The User ID of the IP PBX's enterprise to act upon.</summary>
            public int UserId { get; set; }

            public VoicemailGetParameters() {}
        }
        /// <summary>
        /// Parameter class for <see cref="Voicemail_PutAsync"/>
        /// </summary>
        public class VoicemailPutParameters : RequestParametersBase
        {
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() 
            {
                return new KeyValuePair<string, string>[]{new ("UserId", Serialize(UserId))};
            }
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() 
            {
                // The body key "voicemailAnnouncementSettings" is the name the server reads the
                // settings under; renaming it changes the request.
                return new KeyValuePair<string, string>[]{new ("voicemailAnnouncementSettings", JsonSerialize(VoicemailAnnouncementSettings))};
            }
            /// <summary>The User ID of the IP PBX's enterprise to act upon.</summary>
            public int UserId { get; set; }
            /// <summary>(required) New announcement settings to apply</summary>
            public Models.UserDomain.VoicemailAnnouncementSettings VoicemailAnnouncementSettings { get; set; }

            public override HttpContent GetMultipartContent() 
            {
                // The multipart form is built from the same settings object as the JSON body, so
                // both encodings carry identical data.
                return GetMultipartContent(VoicemailAnnouncementSettings);
            }
            public VoicemailPutParameters() {}
        }

        #endregion
    }
}
