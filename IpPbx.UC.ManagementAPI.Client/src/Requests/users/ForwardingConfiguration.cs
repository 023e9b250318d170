using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    /// <summary>
    /// Reads and replaces the cell phone and email forwarding of one user; the class name matches
    /// the model type, so the model is always written fully qualified.
    /// </summary>
    public class ForwardingConfiguration
    {
        private readonly RequestsBase.IClientFactory _clientFactory;

        /// <summary>
        /// The factory is shared by the get and put calls and never changes after construction.
        /// </summary>
        public ForwardingConfiguration(RequestsBase.IClientFactory clientFactory)
        {
            this._clientFactory = clientFactory;
        }

        ///<summary>
        /// Returns cell phone and email configuration of the user identified by the specified id.
        /// Required permissions: "Own Account > Can edit own call forwarding"
        ///</summary>
        public async Task<RequestsBase.RequestResponse<Models.UserDomain.ForwardingConfiguration>> ForwardingConfiguration_GetAsync(ForwardingConfigurationGetParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // The result type is the model ForwardingConfiguration, not this request class of the
            // same name.
            return await this._clientFactory.Get<ForwardingConfigurationGetParameters, Models.UserDomain.ForwardingConfiguration>().GetAsync("/ippbx/api/v1.0/users/{UserId}/forwardingconfiguration", callParams, exceptionHandler);
        }

        /// <summary>
        ///  Parameters for operation ForwardingConfiguration_Get
        /// </summary>
        public class ForwardingConfigurationGetParameters : RequestsBase.RequestParametersBase
        {
            ///<summary>
            /// user id, default: 0
            ///</summary>		
            public int UserId { get; set; } // From path

            /// <summary>
            /// The "UserId" key must stay identical to the {UserId} placeholder in both routes of
            /// this class.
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
        /// Sets new forwarding configuration
        /// Required permissions: "Own Account > Can change own call forwarding"
        ///</summary>
        public async Task<RequestsBase.RequestResponse<object>> ForwardingConfiguration_PutAsync(ForwardingConfigurationPutParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // This is a PUT, so the body replaces the whole forwarding configuration rather than
            // merging into it.
            return await this._clientFactory.Get<ForwardingConfigurationPutParameters, object>().PutAsync("/ippbx/api/v1.0/users/{UserId}/forwardingconfiguration", callParams, exceptionHandler);
        }

        /// <summary>
        ///  Parameters for operation ForwardingConfiguration_Put
        /// </summary>
        public class ForwardingConfigurationPutParameters : RequestsBase.RequestParametersBase
        {
            ///<summary>
            /// user id, default: 0
            ///</summary>		
            public int UserId { get; set; } // From path
            ///<summary>
            /// cell phone and email configuration
            ///</summary>		
            public Models.UserDomain.ForwardingConfiguration Forwardings { get; set; } // From body

            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("UserId", RequestsBase.RequestParametersBase.Serialize(this.UserId))
                };
            }

            /// <summary>
            /// The body field is named "forwardings" to match the server's parameter name, not the
            /// property name.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("forwardings", RequestsBase.RequestParametersBase.JsonSerialize(this.Forwardings)) // model
                };
            }

            /// <summary>
            /// Multipart content is built from the same Forwardings object as the JSON body.
            /// </summary>
            public override System.Net.Http.HttpContent GetMultipartContent()
            {
                return this.GetMultipartContent(this.Forwardings);
            }
        }
    }
}
