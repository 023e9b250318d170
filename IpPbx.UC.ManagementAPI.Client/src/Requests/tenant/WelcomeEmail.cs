/*
 * Asks the management API to send a welcome email to one user. The single method gets a client
 * from the shared factory and POSTs to a route whose {UserId} segment is matched by the path pair
 * WelcomeEmailPostParameters builds. No body pair is defined, and the response is typed as object,
 * so nothing beyond the response wrapper comes back.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
    {
       public class WelcomeEmail
       {
        private readonly IClientFactory clientFactory;

        public WelcomeEmail(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Sends a welcome email to the specified user.
        /// </summary>
        public async Task<RequestResponse<object>> WelcomeEmail_PostAsync(WelcomeEmailPostParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {        
            // The placeholder here is written {UserId} with a capital U, and the parameter class
            // uses the same spelling for its key.
            var postResponse = await clientFactory.Get<WelcomeEmailPostParameters, object>()
                .PostAsync("/ippbx/api/v1.0/tenant/welcomeEmail/{UserId}", callParams, exceptionHandler);

            return postResponse;
        }    

        public class WelcomeEmailPostParameters : RequestParametersBase
        {

            /// <summary>
            /// User's id 
            /// </summary>
            public int UserId { get; set; }
            /// <summary>
            /// The key is UserId with a capital U, unlike the lowercase keys elsewhere, because it
            /// has to match this route's placeholder spelling exactly.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                   new KeyValuePair<string, string>("UserId", Serialize(UserId))
                };
            }
            }
        }
    }
