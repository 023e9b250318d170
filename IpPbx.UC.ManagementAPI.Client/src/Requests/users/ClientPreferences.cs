/*
 * Client calls that fetch and update a user's client preferences at one path. Each method requests
 * a typed request object from the client factory for its parameter and result types. UserId fills
 * {UserId} through BuiltInPathParameters. For the update, the preferences object goes into the
 * body as JSON or as multipart content.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using System.Net.Http;
using System.Threading.Tasks;
using CallInfo = IpPbx.UC.ManagementAPI.Client.Models.UserDomain.ClientPreferences;
namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class ClientPreferences
    {
        public ClientPreferences(RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

         /// <summary>
         /// Set once by the constructor, and both calls use it.
         /// </summary>
         private readonly RequestsBase.IClientFactory clientFactory;

        /// <summary>
        /// Returns the stored preferences deserialized as the model type.
        /// </summary>
        public async Task<RequestsBase.RequestResponse<CallInfo>> ClientPreferences_GetAsync(ClientPreferences.ClientPreferencesGetParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = default)
        {
            return await clientFactory.Get<ClientPreferencesGetParameters, CallInfo>()
                .GetAsync(@"/ippbx/api/v1.0/users/{UserId}/clientpreferences", callParams, exceptionHandler);
        }

        /// <summary>
        /// Sends the full preferences object with PUT. The result is typed as object.
        /// </summary>
        public async Task<RequestsBase.RequestResponse<object>> ClientPreferences_PutAsync(ClientPreferences.ClientPreferencesPutParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = default)
        {
            return await clientFactory.Get<ClientPreferencesPutParameters, object>()
                .PutAsync(@"/ippbx/api/v1.0/users/{UserId}/clientpreferences", callParams, exceptionHandler);
        }

        public class ClientPreferencesGetParameters : RequestsBase.RequestParametersBase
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
        /// Parameters for the update: UserId for the path and the preferences object for the body.
        /// </summary>
        public class ClientPreferencesPutParameters : RequestsBase.RequestParametersBase
        {
            public int UserId { get; set; }
            public CallInfo ClientPreferences { get; set; }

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
                    new KeyValuePair<string, string>("clientPreferences", RequestsBase.RequestParametersBase.JsonSerialize(this.ClientPreferences)),
                };
            }

             public override HttpContent GetMultipartContent()
            {
                return GetMultipartContent(this.ClientPreferences);
            }
         }

    }
}
