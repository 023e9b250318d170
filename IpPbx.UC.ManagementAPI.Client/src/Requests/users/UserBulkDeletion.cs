/*
 * Sends a bulk user deletion request as a POST to /users/{UserId}/bulkDelete. The single call gets
 * a client from the injected factory, typed by its nested parameters class. UserId in that class
 * fills the path placeholder. DeletionRequest is sent both as a JSON body pair and as multipart
 * content built by the base class.
 */
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class UserBulkDeletion
    {
        
        private readonly IClientFactory _clientFactory;
        

        public  UserBulkDeletion (IClientFactory clientFactory)
        {
            this._clientFactory = clientFactory;
        }
        
        public async Task<RequestResponse<object>> UserBulkDeletion_PostAsync(UserBulkDeletionPostParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {
            // The path segment bulkDelete keeps its mixed case, unlike the lowercase segments of
            // the other user paths. The object result means no typed body is read back.
            return await _clientFactory.Get<UserBulkDeletionPostParameters, object>().PostAsync(executionPath: "/ippbx/api/v1.0/users/{UserId}/bulkDelete", callParams: callParams, exceptionHandler: exceptionHandler);
        }
        public class UserBulkDeletionPostParameters : RequestParametersBase
        {
            
            
            public int UserId { get; set; }
        
            public UserBulkDeletionRequest DeletionRequest { get; set; }
        
            
            
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                    return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("UserId", Serialize(UserId)), 
                 };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("deletionRequest", JsonSerialize(DeletionRequest)), 
                 };
            }
            public override HttpContent GetMultipartContent()
            {
                // Builds the form from the same DeletionRequest object that the body pair
                // serializes, so both body forms carry one object.
                return GetMultipartContent(DeletionRequest);
           }
        }
        
    }
}
