/*
 * Client calls that read and replace a user's call signaling settings at one path, using GET to
 * read and PUT to write. Each call obtains a typed request from the client factory. The parameter
 * classes fill {UserId} from BuiltInPathParameters and, for the write, supply the settings object
 * as JSON body pairs or as multipart content.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using System.Net.Http;
using System.Threading.Tasks;
using CallInfo = IpPbx.UC.ManagementAPI.Client.Models.UserDomain.CallSignaling;
namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class CallSignaling
    {
        public CallSignaling(RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

         /// <summary>
         /// Set only in the constructor and used by both calls.
         /// </summary>
         private readonly RequestsBase.IClientFactory clientFactory;

        public async Task<RequestsBase.RequestResponse<CallInfo>> CallSignaling_GetAsync(CallSignaling.CallSignalingGetParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = default)
        {
            return await clientFactory.Get<CallSignalingGetParameters, CallInfo>()
                .GetAsync(@"/ippbx/api/v1.0/users/{UserId}/callsignaling", callParams, exceptionHandler);
        }

        /// <summary>
        /// Replaces the settings with PUT. The response body is typed as object.
        /// </summary>
        public async Task<RequestsBase.RequestResponse<object>> CallSignaling_PutAsync(CallSignaling.CallSignalingPutParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = default)
        {
            return await clientFactory.Get<CallSignalingPutParameters, object>()
                .PutAsync(@"/ippbx/api/v1.0/users/{UserId}/callsignaling", callParams, exceptionHandler);
        }

        /// <summary>
        /// The read needs only the user id.
        /// </summary>
        public class CallSignalingGetParameters : RequestsBase.RequestParametersBase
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

        public class CallSignalingPutParameters : RequestsBase.RequestParametersBase
        {
            public int UserId { get; set; }
            public CallInfo CallSignaling { get; set; }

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
                    new KeyValuePair<string, string>("callSignaling", RequestsBase.RequestParametersBase.JsonSerialize(this.CallSignaling)),
                };
            }

             public override HttpContent GetMultipartContent()
            {
                return GetMultipartContent(this.CallSignaling);
            }
         }

    }
}
