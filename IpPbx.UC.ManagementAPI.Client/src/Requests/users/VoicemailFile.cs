// auto-generated using IpPbxRestampper.tt
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.SharedProperties;
using System.IO;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    /// <summary>
    /// Endpoints in the users category
    /// </summary>
    public class VoicemailFile
    {
        #region -------------- Constructors -------------

        /// <summary>
        /// Factory used to build the typed clients for the upload and delete calls.
        /// </summary>
        private IClientFactory _clientFactory;
        /// <summary>
        /// Create an instance for the caller to access the endpoints in the category
        /// </summary>
        /// <param name="clientFactory">Client factory created by HttpClientFactory</param>
        public VoicemailFile(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        #endregion
        #region -------------- API methods -------------

        /// <summary>
        /// Upload/create a voicemail announcement.
        /// </summary>
        /// <remarks>
        /// <para>The endpoint returns the ID of the new announcement if it was successfully uploaded.</para>
        /// </remarks>
        public async Task<RequestResponse<string>> VoicemailFile_PostAsync(VoicemailFile.VoicemailFilePostParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Uses the multipart post, so the body comes from GetMultipartContent below and not
            // from the key/value body pairs.
            return await _clientFactory.Get<VoicemailFile.VoicemailFilePostParameters, string>().PostMultipartAsync("/ippbx/api/v1.0/users/{UserId}/voicemail/file", callParams, exceptionHandler);
        }

        /// <summary>
        /// <para>Delete a voicemail announcement.</para>
        /// <para>Fails if it is still in use.</para>
        /// </summary>
        public async Task<RequestResponse<object>> VoicemailFile_DeleteAsync(VoicemailFile.VoicemailFileDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Both {UserId} and {fileId} must be supplied by the path parameters; FileId is a
            // string and is inserted as given.
            return await _clientFactory.Get<VoicemailFile.VoicemailFileDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/users/{UserId}/voicemail/file/{fileId}", callParams, exceptionHandler);
        }

        #endregion
        #region -------------- Parameter classes -------------

        /// <summary>
        /// Parameter class for <see cref="VoicemailFile_PostAsync"/>
        /// </summary>
        public class VoicemailFilePostParameters : RequestParametersBase
        {
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() 
            {
                return new KeyValuePair<string, string>[]{new ("UserId", Serialize(UserId))};
            }
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() 
            {
                // MustOverwrite is nullable, so an unset value is serialized from null rather than
                // as false.
                return new KeyValuePair<string, string>[]{new ("mustOverwrite", Serialize(MustOverwrite))};
            }
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() 
            {
                // These pairs describe the body, but the multipart post uses GetMultipartContent
                // instead, where the stream is added raw.
                return new KeyValuePair<string, string>[]{new ("fileInfo", JsonSerialize(FileInfo)), new ("part1", JsonSerialize(Part1))};
            }
            /// <summary>The User ID of the IP PBX's enterprise to act upon.</summary>
            public int UserId { get; set; }
            /// <summary>If true and the call is overwriting an existing file, replace. Default is false.</summary>
            public bool? MustOverwrite { get; set; }
            /// <summary>Information about the file to be uploaded, including filename and md5Checksum</summary>
            public Models.UserDomain.SelectableFileInfo FileInfo { get; set; }
            /// <summary>(required) The content of the file to upload.</summary>
            public Stream Part1 { get; set; }

            public override HttpContent GetMultipartContent() 
            {
                // The file info part goes first, then the file stream is appended to the same
                // form.
                var content = GetMultipartContent(FileInfo);
                // The stream is wrapped without being read here; it must stay open and positioned
                // at the start until the request has been sent. The part and file names are fixed
                // strings, whatever the real file is called.
                content.Add(new StreamContent(Part1), "part1name", "part1fileName");
                return content;
            }
            public VoicemailFilePostParameters() {}
        }
        /// <summary>
        /// Parameter class for <see cref="VoicemailFile_DeleteAsync"/>
        /// </summary>
        public class VoicemailFileDeleteParameters : RequestParametersBase
        {
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() 
            {
                return new KeyValuePair<string, string>[]{new ("UserId", Serialize(UserId)), new ("fileId", Serialize(FileId))};
            }
            /// <summary>The User ID of the IP PBX's enterprise to act upon.</summary>
            public int UserId { get; set; }
            /// <summary>The ID of the recording file to delete</summary>
            public string FileId { get; set; }

            public VoicemailFileDeleteParameters() {}
        }

        #endregion
    }
}
