using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    /// <summary>
    /// Wraps the fax forwarding endpoint of one user; holds no state beyond the factory, so one
    /// instance can serve any number of users.
    /// </summary>
    public class FaxForwarding
    {
        /// <summary>
        /// Every request of this class goes through this factory; it is never replaced after
        /// construction.
        /// </summary>
        private readonly RequestsBase.IClientFactory _clientFactory;

        public FaxForwarding(RequestsBase.IClientFactory clientFactory)
        {
            this._clientFactory = clientFactory;
        }

        ///<summary>
        /// Returns the fax forwarding configuration of the user
        /// Required permissions: "Own Account > Can forward incoming faxes"
        ///</summary>
        public async Task<RequestsBase.RequestResponse<Models.UserDomain.FaxForwardingConfiguration>> FaxForwarding_GetAsync(FaxForwardingGetParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // The {UserId} placeholder in the route must match the key "UserId" returned by
            // BuiltInPathParameters, or the value is not substituted.
            return await this._clientFactory.Get<FaxForwardingGetParameters, Models.UserDomain.FaxForwardingConfiguration>().GetAsync("/ippbx/api/v1.0/users/{UserId}/faxforwarding", callParams, exceptionHandler);
        }

        /// <summary>
        ///  Parameters for operation FaxForwarding_Get
        /// </summary>
        public class FaxForwardingGetParameters : RequestsBase.RequestParametersBase
        {
            ///<summary>
            /// user id
            ///</summary>		
            public int UserId { get; set; } // From path

            /// <summary>
            /// The key here is case-sensitive against the route template, so renaming either side
            /// alone breaks the URL.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("UserId", RequestsBase.RequestParametersBase.Serialize(this.UserId))
                };
            }

        }

        ///<summary>
        /// Sets new fax forwarding configuration
        /// Required permissions: "Own Account > Can forward incoming faxes"
        ///</summary>
        public async Task<RequestsBase.RequestResponse<object>> FaxForwarding_PostAsync(FaxForwardingPostParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // The response type is object because the call returns no model; only the status and
            // error handling of the response matter.
            return await this._clientFactory.Get<FaxForwardingPostParameters, object>().PostAsync("/ippbx/api/v1.0/users/{UserId}/faxforwarding", callParams, exceptionHandler);
        }

        /// <summary>
        ///  Parameters for operation FaxForwarding_Post
        /// </summary>
        public class FaxForwardingPostParameters : RequestsBase.RequestParametersBase
        {
            ///<summary>
            /// user id, default: 0
            ///</summary>		
            public int UserId { get; set; } // From path
            ///<summary>
            /// cell phone and email configuration
            ///</summary>		
            public Models.UserDomain.FaxForwardingConfiguration Config { get; set; } // From body

            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("UserId", RequestsBase.RequestParametersBase.Serialize(this.UserId))
                };
            }

            /// <summary>
            /// The configuration travels as a single JSON body field named "config"; a null Config
            /// is passed to JsonSerialize as it stands.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("config", RequestsBase.RequestParametersBase.JsonSerialize(this.Config)) // model
                };
            }

            /// <summary>
            /// Multipart content carries the same Config object, so both body forms stay in step
            /// when the model changes.
            /// </summary>
            public override System.Net.Http.HttpContent GetMultipartContent()
            {
                return this.GetMultipartContent(this.Config);
            }
        }
    }
}
