/*
 * Checks a voicemail remote inquiry pin for one user with a single GET and returns the server's
 * bool answer. The route template's doubled braces leave a literal {UserId} placeholder, and the
 * parameters class supplies the path and query pairs.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class RemoteInquiryPinValidation
    {
        private IClientFactory factory;
        public RemoteInquiryPinValidation(IClientFactory clientFactory) { factory = clientFactory; }
        /// <summary>
        /// Validates a voicemail remote inquiry pin.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<bool>> RemoteInquiryPinValidation_GetAsync(RemoteInquiryPinValidationGetParameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler)) => await factory.Get<RemoteInquiryPinValidationGetParameters, bool>().GetAsync($"/ippbx/api/v1.0/users/{{UserId}}/voicemail/remoteinquirypinvalidate", callParams, exceptionHandler);
        /// <summary>
        /// Validates a voicemail remote inquiry pin.
        /// </summary>
        public class RemoteInquiryPinValidationGetParameters : RequestParametersBase
        {
            public int UserId { get; set; }
            public string Pin { get; set; }
            /// <summary>
            /// The key comes from nameof, so it is exactly "UserId" and matches the placeholder in
            /// the route; renaming the property would change the key but not the route text.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
                    new KeyValuePair<string, string>(nameof(UserId), Serialize(UserId))
                };
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() => new[]{
                    new KeyValuePair<string, string>("pin", Serialize(Pin))
                };
        }
    }
}
