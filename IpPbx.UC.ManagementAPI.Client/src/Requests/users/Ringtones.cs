/*
 * Lists and uploads ringtone files for one user, with both calls sharing a route template whose
 * doubled braces leave a literal {UserId} placeholder. Each call gets its client from the injected
 * factory, typed by its parameters class and result type. Listing is a plain GET returning
 * SelectableFile entries. Upload is sent with PostMultipartAsync, RingtonesPostParameters
 * overrides GetMultipartContent to build a form from the file metadata and the raw stream, and the
 * answer comes back as a string.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class Ringtones
    {
        private IClientFactory factory;
        public Ringtones(IClientFactory clientFactory) { factory = clientFactory; }
        /// <summary>
        /// Returns a collection of all uploaded ringtone files.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<SelectableFile[]>> Ringtones_GetRingtonesAsync(RingtonesGetRingtonesParameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler)) => await factory.Get<RingtonesGetRingtonesParameters, SelectableFile[]>().GetAsync($"/ippbx/api/v1.0/users/{{UserId}}/ringtones", callParams, exceptionHandler);
        /// <summary>
        /// Uploads a ringtone file.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<string>> Ringtones_PostAsync(RingtonesPostParameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler)) => await factory.Get<RingtonesPostParameters, string>().PostMultipartAsync($"/ippbx/api/v1.0/users/{{UserId}}/ringtones", callParams, exceptionHandler);
        /// <summary>
        /// Returns a collection of all uploaded ringtone files.
        /// </summary>
        public class RingtonesGetRingtonesParameters : RequestParametersBase
        {
            public int UserId { get; set; }
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
                    new KeyValuePair<string, string>(nameof(UserId), Serialize(UserId))
                };
        }
        /// <summary>
        /// Uploads a ringtone file.
        /// </summary>
        public class RingtonesPostParameters : RequestParametersBase
        {
            public int UserId { get; set; }
            /// <summary>
            /// Nullable, so the caller can leave the overwrite choice unset; it goes out under the
            /// query key "mustOverwrite".
            /// </summary>
            public bool? MustOverwrite { get; set; }
            public SelectableFileInfo FileInfo { get; set; }
            public Stream Part1 { get; set; }
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
                    new KeyValuePair<string, string>(nameof(UserId), Serialize(UserId))
                };
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() => new[]{
                    new KeyValuePair<string, string>("mustOverwrite", Serialize(MustOverwrite))
                };
            /// <summary>
            /// These pairs run both FileInfo and Part1 through JsonSerialize, while the multipart
            /// form built below carries Part1 as raw stream content instead.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() => new[]{
                    new KeyValuePair<string, string>("fileInfo", JsonSerialize(FileInfo)), 
                    new KeyValuePair<string, string>("part1", JsonSerialize(Part1))
                };
            public override HttpContent GetMultipartContent()
            {
                // The base overload builds the form content from FileInfo, and the stream part is
                // then added to that same object.
                var multipartFormDataContent = GetMultipartContent(FileInfo);
                // The part name and file name are fixed literals, not taken from FileInfo.
                // StreamContent reads Part1 only when the body is sent, so the stream must stay
                // open and positioned at its data until the call finishes. A null Part1 throws
                // ArgumentNullException here.
                multipartFormDataContent.Add(new StreamContent(Part1), "part1name", "part1fileName");
                return multipartFormDataContent;
            }
        }
    }
}
