/*
 * Client calls that read and replace a user's CTI configuration at one path. Each call gets a
 * typed request object from the client factory. The parameter classes give the UserId for the
 * {UserId} placeholder through BuiltInPathParameters and, for the write, supply the configuration
 * object as a JSON body pair or as multipart content.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using System.Net.Http;
using System.Threading.Tasks;
using CallInfo = IpPbx.UC.ManagementAPI.Client.Models.UserDomain.CtiConfiguration;
namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class CtiConfiguration
    {
        public CtiConfiguration(RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

         /// <summary>
         /// Assigned only in the constructor, and both calls draw their requests from it.
         /// </summary>
         private readonly RequestsBase.IClientFactory clientFactory;

        /// <summary>
        /// Reads the configuration as the model type. Only UserId is needed.
        /// </summary>
        public async Task<RequestsBase.RequestResponse<CallInfo>> CTIConfiguration_GetAsync(CtiConfiguration.CtiConfigurationGetParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = default)
        {
            return await clientFactory.Get<CtiConfigurationGetParameters, CallInfo>()
                .GetAsync(@"/ippbx/api/v1.0/users/{UserId}/cticonfiguration", callParams, exceptionHandler);
        }

        /// <summary>
        /// Replaces the configuration with PUT. The response body is typed as object.
        /// </summary>
        public async Task<RequestsBase.RequestResponse<object>> CTIConfiguration_PutAsync(CtiConfiguration.CtiConfigurationPutParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = default)
        {
            return await clientFactory.Get<CtiConfigurationPutParameters, object>()
                .PutAsync(@"/ippbx/api/v1.0/users/{UserId}/cticonfiguration", callParams, exceptionHandler);
        }

        public class CtiConfigurationGetParameters : RequestsBase.RequestParametersBase
        {
             public int UserId { get; set; }
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new[]
                {
                     new KeyValuePair<string, string>("UserId", RequestsBase.RequestParametersBase.Serialize(UserId))
                };
            }
        }

        public class CtiConfigurationPutParameters : RequestsBase.RequestParametersBase
        {
            public int UserId { get; set; }
            public CallInfo CtiConfiguration { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new[]
                {
                    new KeyValuePair<string, string>("UserId", RequestsBase.RequestParametersBase.Serialize(UserId)),
                };
            }

           protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
 {
                return new[]
                {
                    new KeyValuePair<string, string>("ctiConfiguration", RequestsBase.RequestParametersBase.JsonSerialize(this.CtiConfiguration)),
                };
            }

             public override HttpContent GetMultipartContent()
            {
                // The multipart form carries the same object as the JSON body pair.
                return GetMultipartContent(this.CtiConfiguration);
            }
         }

    }
}
