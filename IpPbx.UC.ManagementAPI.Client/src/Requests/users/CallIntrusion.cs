/*
 * Client calls for a user's call intrusion settings: reading the list of entries and posting a
 * list of numbers. Each method takes a typed request from the client factory and passes a path
 * template whose {UserId} is filled from the parameter class's BuiltInPathParameters. The body of
 * the post comes from BuiltInBodyParameters or GetMultipartContent.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using System.Net.Http;
using System.Threading.Tasks;
using CallInfo = IpPbx.UC.ManagementAPI.Client.Models.UserDomain.CallIntrusionInfo;
namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class CallIntrusion
    {
        public CallIntrusion(RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

         /// <summary>
         /// Source of request objects for both calls. It is set only in the constructor.
         /// </summary>
         private readonly RequestsBase.IClientFactory clientFactory;

        /// <summary>
        /// The result is deserialized as an array of CallIntrusionInfo.
        /// </summary>
        public async Task<RequestsBase.RequestResponse<CallInfo[]>> CallIntrusion_GetAsync(CallIntrusion.CallIntrusionGetParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = default)
        {
            return await clientFactory.Get<CallIntrusionGetParameters, CallInfo[]>()
                .GetAsync(@"/ippbx/api/v1.0/users/{UserId}/callintrusion", callParams, exceptionHandler);
        }

        /// <summary>
        /// Posts the numbers to the same path used for reading. The response body is typed as
        /// object.
        /// </summary>
        public async Task<RequestsBase.RequestResponse<object>> CallIntrusion_PostAsync(CallIntrusion.CallIntrusionPostParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = default)
        {
            return await clientFactory.Get<CallIntrusionPostParameters, object>()
                .PostAsync(@"/ippbx/api/v1.0/users/{UserId}/callintrusion", callParams, exceptionHandler);
        }

        public class CallIntrusionGetParameters : RequestsBase.RequestParametersBase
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

        /// <summary>
        /// UserId goes only into the path, and Numbers is the request body.
        /// </summary>
        public class CallIntrusionPostParameters : RequestsBase.RequestParametersBase
        {
            public int UserId { get; set; }
            /// <summary>
            /// Sent as JSON under "numbers". The multipart form is built from the same array.
            /// </summary>
            public string[] Numbers { get; set; }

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
                    new KeyValuePair<string, string>("numbers", RequestsBase.RequestParametersBase.JsonSerialize(Numbers)),
                };
            }

             public override HttpContent GetMultipartContent()
            {
                return GetMultipartContent(Numbers);
            }
         }

    }
}
