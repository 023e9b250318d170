using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    /// <summary>
    /// Reads and sets the media type encryption value of one user as a plain integer.
    /// </summary>
    public class MediaTypeEncryption
    {
        private readonly RequestsBase.IClientFactory _clientFactory;

        public MediaTypeEncryption(RequestsBase.IClientFactory clientFactory)
        {
            // The factory is shared by the get and put calls.
            this._clientFactory = clientFactory;
        }

        ///<summary>
        /// Returns the mediatype encryption for the user specified by the userId
        /// Required permissions: "Own Account > Can activate call encryption"
        ///</summary>
        public async Task<RequestsBase.RequestResponse<int>> MediaTypeEncryption_GetAsync(MediaTypeEncryptionGetParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // The value is returned as a raw int; this client attaches no meaning to the numbers.
            return await this._clientFactory.Get<MediaTypeEncryptionGetParameters, int>().GetAsync("/ippbx/api/v1.0/users/{UserId}/mediatypeencryption", callParams, exceptionHandler);
        }

        /// <summary>
        ///  Parameters for operation MediaTypeEncryption_Get
        /// </summary>
        public class MediaTypeEncryptionGetParameters : RequestsBase.RequestParametersBase
        {
            ///<summary>
            /// user id
            ///</summary>		
            public int UserId { get; set; } // From path

            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("UserId", RequestsBase.RequestParametersBase.Serialize(this.UserId))
                };
            }

        }

        ///<summary>
        /// Changes the media type encryption for the user specified by the userId
        /// Required permissions: "Own Account > Can activate call encryption"
        ///</summary>
        public async Task<RequestsBase.RequestResponse<object>> MediaTypeEncryption_PutAsync(MediaTypeEncryptionPutParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // Though this is a PUT, the new value is sent in the query string and the request has
            // no body.
            return await this._clientFactory.Get<MediaTypeEncryptionPutParameters, object>().PutAsync("/ippbx/api/v1.0/users/{UserId}/mediatypeencryption", callParams, exceptionHandler);
        }

        /// <summary>
        ///  Parameters for operation MediaTypeEncryption_Put
        /// </summary>
        public class MediaTypeEncryptionPutParameters : RequestsBase.RequestParametersBase
        {
            ///<summary>
            /// user id
            ///</summary>		
            public int UserId { get; set; } // From path
            ///<summary>
            /// mediatypeencryption
            ///</summary>		
            public int MediaTypeEncryption { get; set; } // From query

            /// <summary>
            /// The "UserId" key must match the {UserId} placeholder in the route.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("UserId", RequestsBase.RequestParametersBase.Serialize(this.UserId))
                };
            }

            /// <summary>
            /// MediaTypeEncryption is a plain int, so an unset value is sent as 0 rather than being
            /// left out.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("mediaTypeEncryption", RequestsBase.RequestParametersBase.Serialize(this.MediaTypeEncryption))
                };
            }

        }
    }
}
