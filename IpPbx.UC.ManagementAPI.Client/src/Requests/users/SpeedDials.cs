/*
 * Reads and writes a user's speed dials through two paths. The whole list lives under
 * /users/{UserId}/speeddials and is fetched or replaced with a PUT; a single entry lives under
 * /speeddials/{speedDialId} and is fetched or deleted. Each call asks the injected client factory
 * for a client typed by its nested parameters class and expected result, then passes it the path
 * template and the parameters. The parameter classes supply path pairs whose keys match the
 * template placeholders. The PUT class also sends the speed-dial array, both as a JSON body pair
 * and as multipart content.
 */
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class SpeedDials
    {
        
        /// <summary>
        /// Shared by all four calls; each one obtains from it a client typed by its own parameters
        /// and result types.
        /// </summary>
        private readonly IClientFactory _clientFactory;
        

        public  SpeedDials (IClientFactory clientFactory)
        {
            this._clientFactory = clientFactory;
        }
        
        public async Task<RequestResponse<DomainListUserDomainSpeedDial>> SpeedDials_GetAsync(SpeedDialsGetParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {
            // Returns the user's full list as a DomainListUserDomainSpeedDial, a different type
            // from the single SpeedDial that the by-id call returns.
            return await _clientFactory.Get<SpeedDialsGetParameters, DomainListUserDomainSpeedDial>().GetAsync(executionPath: "/ippbx/api/v1.0/users/{UserId}/speeddials", callParams: callParams, exceptionHandler: exceptionHandler);
        }
        public async Task<RequestResponse<object>> SpeedDials_PutAsync(SpeedDialsPutParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {
            // Sends the whole SpeedDials array from the parameters. The result type is object, so
            // no typed body is read back.
            return await _clientFactory.Get<SpeedDialsPutParameters, object>().PutAsync(executionPath: "/ippbx/api/v1.0/users/{UserId}/speeddials", callParams: callParams, exceptionHandler: exceptionHandler);
        }
        public async Task<RequestResponse<SpeedDial>> SpeedDials_GetSpeedDialByIdAsync(SpeedDialsGetSpeedDialByIdParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {
            // Needs both UserId and SpeedDialId, one for each placeholder in this longer path.
            return await _clientFactory.Get<SpeedDialsGetSpeedDialByIdParameters, SpeedDial>().GetAsync(executionPath: "/ippbx/api/v1.0/users/{UserId}/speeddials/{speedDialId}", callParams: callParams, exceptionHandler: exceptionHandler);
        }
        public async Task<RequestResponse<object>> SpeedDials_DeleteAsync(SpeedDialsDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {
            // Uses the same path as the by-id read; only the HTTP method differs.
            return await _clientFactory.Get<SpeedDialsDeleteParameters, object>().DeleteAsync(executionPath: "/ippbx/api/v1.0/users/{UserId}/speeddials/{speedDialId}", callParams: callParams, exceptionHandler: exceptionHandler);
        }
        public class SpeedDialsGetParameters : RequestParametersBase
        {
            
            
            public int UserId { get; set; }
        
            
            
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                    return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("UserId", Serialize(UserId)), 
                 };
            }
        }
        public class SpeedDialsPutParameters : RequestParametersBase
        {
            
            
            public int UserId { get; set; }
        
            /// <summary>
            /// Serialized whole as one JSON body pair and also passed whole to the base multipart
            /// builder. An empty array is passed on unchanged, since nothing here filters it.
            /// </summary>
            public SpeedDial[] SpeedDials { get; set; }
        
            
            
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                    return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("UserId", Serialize(UserId)), 
                 };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("speedDials", JsonSerialize(SpeedDials)), 
                 };
            }
            public override HttpContent GetMultipartContent()
            {
                // Hands the entire array to the base builder in one call, not one entry at a time.
                return GetMultipartContent(this.SpeedDials);
           }
        }
        public class SpeedDialsGetSpeedDialByIdParameters : RequestParametersBase
        {
            
            
            public int UserId { get; set; }
        
            public int SpeedDialId { get; set; }
        
            
            
            /// <summary>
            /// The keys "UserId" and "speedDialId" differ in case, each matching its own
            /// placeholder in the execution path; keep them in step with the template.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                    return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("UserId", Serialize(UserId)), 
                        new System.Collections.Generic.KeyValuePair<string,string>("speedDialId", Serialize(SpeedDialId)), 
                 };
            }
        }
        public class SpeedDialsDeleteParameters : RequestParametersBase
        {
            
            
            public int UserId { get; set; }
        
            public int SpeedDialId { get; set; }
        
            
            
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                    return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("UserId", Serialize(UserId)), 
                        new System.Collections.Generic.KeyValuePair<string,string>("speedDialId", Serialize(SpeedDialId)), 
                 };
            }
        }
        
    }
}
