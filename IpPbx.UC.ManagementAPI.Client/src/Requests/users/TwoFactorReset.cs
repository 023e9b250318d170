/*
 * Exposes one call that posts to the user's two-factor reset path and gets a bool back. Its
 * parameters carry only the user id, sent as the {UserId} path value, so the request adds no query
 * or body pairs of its own.
 */
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class TwoFactorReset
    {
        
        private readonly IClientFactory _clientFactory;
        

        public  TwoFactorReset (IClientFactory clientFactory)
        {
            this._clientFactory = clientFactory;
        }
        
        public async Task<RequestResponse<bool>> TwoFactorReset_PostAsync(TwoFactorResetPostParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {
            // Uses plain PostAsync, not the multipart variant, and the response is typed as bool.
            return await _clientFactory.Get<TwoFactorResetPostParameters, bool>().PostAsync(executionPath: "/ippbx/api/v1.0/users/{UserId}/twofactorreset", callParams: callParams, exceptionHandler: exceptionHandler);
        }
        public class TwoFactorResetPostParameters : RequestParametersBase
        {
            
            
            public int UserId { get; set; }
        
            
            
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                    return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("UserId", Serialize(UserId)), 
                 };
            }
        }
        
    }
}
