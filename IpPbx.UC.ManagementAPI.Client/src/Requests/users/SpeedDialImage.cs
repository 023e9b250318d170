/*
 * Downloads one user's speed-dial image as a file. The user id fills the {userId} path
 * placeholder, and the file name and an optional maximum height go as query values. The result
 * comes from the factory client's GetFileAsync as a FileResponse.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class SpeedDialImage
    {
        private readonly IClientFactory clientFactory;

        public SpeedDialImage(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// This is a file request, so it goes through GetFileAsync rather than GetAsync. The image
        /// is picked by the fileName query value, not by the path.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<FileResponse>> SpeedDialImage_GetByNameAsync(SpeedDialImage_GetByName_Parameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler))
        {
            var relativeUri = "/ippbx/api/v1.0/users/{userId}/speeddialimage";
            return await clientFactory.Get<SpeedDialImage_GetByName_Parameters, FileResponse>().GetFileAsync(relativeUri, callParams, exceptionHandler);
        }

        public class SpeedDialImage_GetByName_Parameters : RequestParametersBase
        {

            public string Authorization { get; set; }
            /// <summary>
            /// An int, so an unset id is 0 and still fills the path.
            /// </summary>
            public int userId { get; set; }
            public string fileName { get; set; }
            /// <summary>
            /// Nullable, so a caller can leave the height limit unset.
            /// </summary>
            public int? maxHeight { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                        new System.Collections.Generic.KeyValuePair<string, string>("userId", Serialize(userId))
                };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                // Both query pairs are built every time, including when fileName or maxHeight is
                // null; how a null is rendered is up to Serialize.
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                        new System.Collections.Generic.KeyValuePair<string, string>("fileName", Serialize(fileName)),
                        new System.Collections.Generic.KeyValuePair<string, string>("maxHeight", Serialize(maxHeight))
                };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
        }
    }
}
