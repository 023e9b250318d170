/*
 * Wraps the tenant trunk endpoints: listing trunks a page at a time, creating, reading, updating
 * and deleting one trunk, fetching a trunk for a trunk group, and checking an address. Each nested
 * parameters class decides where its values go. Path values fill the {trunkId} or {trunkGroupId}
 * placeholders, query values carry paging or the address, and body values carry a TrunkWrite as
 * JSON. Each public method pairs one such class with a constant path and a response type, then
 * asks the injected factory for a matching client and awaits its GET, POST, PUT or DELETE call.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class TenantTrunks
    {
        /// <summary>
        /// Page and PageSize are nullable, so either can be left unset. Both keys, "page" and
        /// "pageSize", are still listed every time, and their values go through Serialize.
        /// </summary>
        public class TenantTrunksGetParameters : RequestParametersBase
        {
            public int? Page{get; set; }
            
            public int? PageSize{get; set; }
            protected override KeyValuePair<string,string>[] BuiltInQueryParameters() => new[]
            {
              new KeyValuePair<string,string>("page",Serialize(Page)),
              new KeyValuePair<string,string>("pageSize",Serialize(PageSize))
            };
        }
        
        /// <summary>
        /// The trunk is offered in two forms: as a JSON body value named "trunk", and, through the
        /// GetMultipartContent override, as multipart content built from the same object. This
        /// matches the summary's note that the JSON travels in MIME-encoded content.
        /// </summary>
        public class TenantTrunksPostParameters : RequestParametersBase
        {
            
            /// <summary>
            /// Trunk JSON.  Must be passed as a JSON string in a MIME-encoded Content.
            /// </summary>
            public TrunkWrite Trunk{get; set; }
            protected override KeyValuePair<string,string>[] BuiltInBodyParameters() => new[]
            {
              new KeyValuePair<string,string>("trunk",JsonSerialize(Trunk))
            };
            public override System.Net.Http.HttpContent GetMultipartContent() => GetMultipartContent(Trunk);
        }
        
        /// <summary>
        /// TrunkId is sent only as the {trunkId} path segment. The get-by-id, put and delete
        /// methods all share that path template.
        /// </summary>
        public class TenantTrunksGetByIdParameters : RequestParametersBase
        {
            public int TrunkId{get; set; }
            protected override KeyValuePair<string,string>[] BuiltInPathParameters() => new[]
            {
              new KeyValuePair<string,string>("trunkId",Serialize(TrunkId))
            };
        }
        
        /// <summary>
        /// Combines both placements: TrunkId fills the {trunkId} path segment, and Trunk goes into
        /// the body in the same two forms as in TenantTrunksPostParameters.
        /// </summary>
        public class TenantTrunksPutParameters : RequestParametersBase
        {
            public int TrunkId{get; set; }
            
            /// <summary>
            /// Trunk JSON.  Must be passed as a JSON string in a MIME-encoded Content.
            /// </summary>
            public TrunkWrite Trunk{get; set; }
            protected override KeyValuePair<string,string>[] BuiltInPathParameters() => new[]
            {
              new KeyValuePair<string,string>("trunkId",Serialize(TrunkId))
            };
            protected override KeyValuePair<string,string>[] BuiltInBodyParameters() => new[]
            {
              new KeyValuePair<string,string>("trunk",JsonSerialize(Trunk))
            };
            public override System.Net.Http.HttpContent GetMultipartContent() => GetMultipartContent(Trunk);
        }
        
        public class TenantTrunksDeleteParameters : RequestParametersBase
        {
            public int TrunkId{get; set; }
            protected override KeyValuePair<string,string>[] BuiltInPathParameters() => new[]
            {
              new KeyValuePair<string,string>("trunkId",Serialize(TrunkId))
            };
        }
        
        /// <summary>
        /// TrunkGroupId fills {trunkGroupId} in the newtrunk path, so the request names the trunk
        /// group it asks about.
        /// </summary>
        public class TenantTrunksDefaultGetParameters : RequestParametersBase
        {
            public int TrunkGroupId{get; set; }
            protected override KeyValuePair<string,string>[] BuiltInPathParameters() => new[]
            {
              new KeyValuePair<string,string>("trunkGroupId",Serialize(TrunkGroupId))
            };
        }
        
        /// <summary>
        /// Address travels in the query string under the key "address", not in the path or the
        /// body.
        /// </summary>
        public class TenantTrunkAddressValidationGetParameters : RequestParametersBase
        {
            public string Address{get; set; }
            protected override KeyValuePair<string,string>[] BuiltInQueryParameters() => new[]
            {
              new KeyValuePair<string,string>("address",Serialize(Address))
            };
        }
        
        private IClientFactory clientFactory;

        public TenantTrunks(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Returns one page of short trunk info from the fixed trunks path, with the paging values
        /// in the query.
        /// </summary>
        public async Task<RequestResponse<DomainListTenantDomainShortTrunkInfo>> TenantTrunks_GetAsync(TenantTrunksGetParameters callParams,
            IRestApiExceptionHandler exceptionHandler = null)
        {
            const string operationPath = "/ippbx/api/v1.0/tenant/trunks";
            
            return await clientFactory.Get<TenantTrunksGetParameters,DomainListTenantDomainShortTrunkInfo>().GetAsync(operationPath, callParams, exceptionHandler);
        }


        /// <summary>
        /// Creates a trunk by POSTing to the same path the listing uses. The response is typed as
        /// the full Trunk model, while the request body carries a TrunkWrite.
        /// </summary>
        public async Task<RequestResponse<Trunk>> TenantTrunks_PostAsync(TenantTrunksPostParameters callParams,
            IRestApiExceptionHandler exceptionHandler = null)
        {
            const string operationPath = "/ippbx/api/v1.0/tenant/trunks";
            
            return await clientFactory.Get<TenantTrunksPostParameters,Trunk>().PostAsync(operationPath, callParams, exceptionHandler);
        }


        public async Task<RequestResponse<Trunk>> TenantTrunks_GetByIdAsync(TenantTrunksGetByIdParameters callParams,
            IRestApiExceptionHandler exceptionHandler = null)
        {
            const string operationPath = "/ippbx/api/v1.0/tenant/trunks/{trunkId}";
            
            return await clientFactory.Get<TenantTrunksGetByIdParameters,Trunk>().GetAsync(operationPath, callParams, exceptionHandler);
        }


        /// <summary>
        /// Update and delete share the {trunkId} path with TenantTrunks_GetByIdAsync and differ
        /// only in HTTP verb. Both are typed as object rather than as a model.
        /// </summary>
        public async Task<RequestResponse<object>> TenantTrunks_PutAsync(TenantTrunksPutParameters callParams,
            IRestApiExceptionHandler exceptionHandler = null)
        {
            const string operationPath = "/ippbx/api/v1.0/tenant/trunks/{trunkId}";
            
            return await clientFactory.Get<TenantTrunksPutParameters,object>().PutAsync(operationPath, callParams, exceptionHandler);
        }


        public async Task<RequestResponse<object>> TenantTrunks_DeleteAsync(TenantTrunksDeleteParameters callParams,
            IRestApiExceptionHandler exceptionHandler = null)
        {
            const string operationPath = "/ippbx/api/v1.0/tenant/trunks/{trunkId}";
            
            return await clientFactory.Get<TenantTrunksDeleteParameters,object>().DeleteAsync(operationPath, callParams, exceptionHandler);
        }


        /// <summary>
        /// Reads from the trunkgroup/{trunkGroupId}/newtrunk path and is typed with the same Trunk
        /// model as TenantTrunks_GetByIdAsync.
        /// </summary>
        public async Task<RequestResponse<Trunk>> TenantTrunksDefault_GetAsync(TenantTrunksDefaultGetParameters callParams,
            IRestApiExceptionHandler exceptionHandler = null)
        {
            const string operationPath = "/ippbx/api/v1.0/tenant/trunkgroup/{trunkGroupId}/newtrunk";
            
            return await clientFactory.Get<TenantTrunksDefaultGetParameters,Trunk>().GetAsync(operationPath, callParams, exceptionHandler);
        }


        /// <summary>
        /// Checks an address via GET, with the address in the query string, and is typed to return
        /// an AddressValidationResult.
        /// </summary>
        public async Task<RequestResponse<AddressValidationResult>> TenantTrunkAddressValidation_GetAsync(TenantTrunkAddressValidationGetParameters callParams,
            IRestApiExceptionHandler exceptionHandler = null)
        {
            const string operationPath = "/ippbx/api/v1.0/tenant/trunkaddressvalidation";
            
            return await clientFactory.Get<TenantTrunkAddressValidationGetParameters,AddressValidationResult>().GetAsync(operationPath, callParams, exceptionHandler);
        }
    }
}
