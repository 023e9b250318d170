/*
 * Fetches a user's picture as a file. The method asks the injected factory for a client typed by
 * the parameter and response classes and calls GetFileAsync with a path template. The nested
 * parameter class supplies the user id for the path and the file name and height for the query.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class ImageAsset
    {
        /// <summary>
        /// Set once in the constructor. Each call asks it for a new client rather than keeping one
        /// here.
        /// </summary>
        private readonly RequestsBase.IClientFactory _clientFactory;

        public ImageAsset(RequestsBase.IClientFactory clientFactory)
        {
            this._clientFactory = clientFactory;
        }

        ///<summary>
        /// Returns the picture of the specified user.
        ///</summary>
        public async Task<RequestsBase.RequestResponse<RequestsBase.FileResponse>> ImageAsset_GetByNameAsync(ImageAssetGetByNameParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // Uses GetFileAsync instead of GetAsync because the response is a FileResponse, not a
            // JSON model.
            return await this._clientFactory.Get<ImageAssetGetByNameParameters, RequestsBase.FileResponse>().GetFileAsync("/ippbx/api/v1.0/users/{UserId}/imageasset", callParams, exceptionHandler);
        }

        /// <summary>
        ///  Parameters for operation ImageAsset_GetByName
        /// </summary>
        public class ImageAssetGetByNameParameters : RequestsBase.RequestParametersBase
        {
            ///<summary>
            /// user id
            ///</summary>		
            public int UserId { get; set; } // From path
            ///<summary>
            /// name of the image file = name of the user
            ///</summary>		
            public string FileName { get; set; } // From query
            ///<summary>
            /// image height
            ///</summary>		
            public int? MaxHeight { get; set; } // From query

            /// <summary>
            /// The key "UserId" matches the {UserId} placeholder in the path template used by
            /// ImageAsset_GetByNameAsync.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("UserId", RequestsBase.RequestParametersBase.Serialize(this.UserId))
                };
            }

            /// <summary>
            /// Both query keys are always added, even when FileName or MaxHeight is null. What a
            /// null becomes is left to Serialize.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("fileName", RequestsBase.RequestParametersBase.Serialize(this.FileName)),
                    new KeyValuePair<string, string>("maxHeight", RequestsBase.RequestParametersBase.Serialize(this.MaxHeight))
                };
            }

        }
    }
}
