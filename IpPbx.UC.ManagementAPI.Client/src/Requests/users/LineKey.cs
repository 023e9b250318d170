using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    /// <summary>
    /// Lists, adds and reads line key assignments of one user.
    /// </summary>
    public class LineKey
    {
        private readonly RequestsBase.IClientFactory _clientFactory;

        public LineKey(RequestsBase.IClientFactory clientFactory)
        {
            // The factory is shared by all three calls of this class.
            this._clientFactory = clientFactory;
        }

        ///<summary>
        /// Returns all assigned line keys of the user account identified by the specified user id.
        /// Required permissions: "Own Account > Can change own phone book"
        ///</summary>
        public async Task<RequestsBase.RequestResponse<Models.DomainListUserDomainLineKeyConfiguration>> LineKey_GetAsync(LineKeyGetParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // The list is returned wrapped in DomainListUserDomainLineKeyConfiguration, while the
            // single-key call returns a bare LineKeyConfiguration.
            return await this._clientFactory.Get<LineKeyGetParameters, Models.DomainListUserDomainLineKeyConfiguration>().GetAsync("/ippbx/api/v1.0/users/{UserId}/linekeys", callParams, exceptionHandler);
        }

        /// <summary>
        ///  Parameters for operation LineKey_Get
        /// </summary>
        public class LineKeyGetParameters : RequestsBase.RequestParametersBase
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
        /// Adds a new line key assignment.
        /// Required permissions: "Own Account > Can change own phone book"
        ///</summary>
        public async Task<RequestsBase.RequestResponse<object>> LineKey_PostAsync(LineKeyPostParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // Posting to the collection route creates a new assignment; this class offers no call
            // to change or remove an existing one.
            return await this._clientFactory.Get<LineKeyPostParameters, object>().PostAsync("/ippbx/api/v1.0/users/{UserId}/linekeys", callParams, exceptionHandler);
        }

        /// <summary>
        ///  Parameters for operation LineKey_Post
        /// </summary>
        public class LineKeyPostParameters : RequestsBase.RequestParametersBase
        {
            ///<summary>
            /// user id
            ///</summary>		
            public int UserId { get; set; } // From path
            ///<summary>
            /// line key configuration
            ///</summary>		
            public Models.UserDomain.LineKeyConfiguration Config { get; set; } // From body

            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("UserId", RequestsBase.RequestParametersBase.Serialize(this.UserId))
                };
            }

            /// <summary>
            /// The body field name "config" must match the server's parameter name.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("config", RequestsBase.RequestParametersBase.JsonSerialize(this.Config)) // model
                };
            }

            /// <summary>
            /// Multipart content is built from the same Config object as the JSON body.
            /// </summary>
            public override System.Net.Http.HttpContent GetMultipartContent()
            {
                return this.GetMultipartContent(this.Config);
            }
        }

        ///<summary>
        /// Returns the line key configuration specified by the user id and the line key id.
        /// Required permissions: "Own Account > Can change own phone book"
        ///</summary>
        public async Task<RequestsBase.RequestResponse<Models.UserDomain.LineKeyConfiguration>> LineKey_GetByIdAsync(LineKeyGetByIdParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // This route has two placeholders; {lineKeyId} starts lowercase, unlike {UserId}.
            return await this._clientFactory.Get<LineKeyGetByIdParameters, Models.UserDomain.LineKeyConfiguration>().GetAsync("/ippbx/api/v1.0/users/{UserId}/linekeys/{lineKeyId}", callParams, exceptionHandler);
        }

        /// <summary>
        ///  Parameters for operation LineKey_GetById
        /// </summary>
        public class LineKeyGetByIdParameters : RequestsBase.RequestParametersBase
        {
            ///<summary>
            /// user id
            ///</summary>		
            public int UserId { get; set; } // From path
            ///<summary>
            /// line key Id
            ///</summary>		
            public int LineKeyId { get; set; } // From path

            /// <summary>
            /// Both keys must match their placeholders exactly, including the lowercase
            /// "lineKeyId", or the route keeps an unfilled segment.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("UserId", RequestsBase.RequestParametersBase.Serialize(this.UserId)),
                    new KeyValuePair<string, string>("lineKeyId", RequestsBase.RequestParametersBase.Serialize(this.LineKeyId))
                };
            }

        }
    }
}
