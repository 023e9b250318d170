/*
 * Reads and sets a user's VelvodexPhoneCredentials through a GET and a POST on one path with a
 * {UserId} placeholder. Each call asks the injected client factory for a client typed by its
 * nested parameters class. The GET returns the credentials model and the POST an untyped object.
 * The POST parameters carry the credentials model both as a JSON body pair and as multipart
 * content. The class has the same name as the model type, so the model is written in full as
 * Models.TenantDomain.VelvodexPhoneCredentials wherever it is used.
 */
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class VelvodexPhoneCredentials
    {
        
        private readonly IClientFactory _clientFactory;
        

        public  VelvodexPhoneCredentials (IClientFactory clientFactory)
        {
            this._clientFactory = clientFactory;
        }
        
        /// <summary>
        /// The qualified name is needed because the bare name would bind to this enclosing class,
        /// not to the model.
        /// </summary>
        public async Task<RequestResponse<Models.TenantDomain.VelvodexPhoneCredentials>> VelvodexPhoneCredentials_GetAsync(VelvodexPhoneCredentialsGetParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {
            return await _clientFactory.Get<VelvodexPhoneCredentialsGetParameters, Models.TenantDomain.VelvodexPhoneCredentials>().GetAsync(executionPath: "/ippbx/api/v1.0/users/{UserId}/swyxphonecredentials", callParams: callParams, exceptionHandler: exceptionHandler);
        }
        public async Task<RequestResponse<object>> VelvodexPhoneCredentials_PostAsync(VelvodexPhoneCredentialsPostParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {
            // Uses plain PostAsync; the credentials travel in the body built from the parameters,
            // not in the path.
            return await _clientFactory.Get<VelvodexPhoneCredentialsPostParameters, object>().PostAsync(executionPath: "/ippbx/api/v1.0/users/{UserId}/swyxphonecredentials", callParams: callParams, exceptionHandler: exceptionHandler);
        }
        public class VelvodexPhoneCredentialsGetParameters : RequestParametersBase
        {
            
            
            public int UserId { get; set; }
        
            
            
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                    return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("UserId", Serialize(UserId)), 
                 };
            }
        }
        public class VelvodexPhoneCredentialsPostParameters : RequestParametersBase
        {
            
            
            public int UserId { get; set; }
        
            public Models.TenantDomain.VelvodexPhoneCredentials Credentials { get; set; }
        
            
            
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                    return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("UserId", Serialize(UserId)), 
                 };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("credentials", JsonSerialize(Credentials)), 
                 };
            }
            /// <summary>
            /// Builds the form from the same Credentials object that the body pair serializes.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                return GetMultipartContent(Credentials);
           }
        }
        
    }
}
