/*
 * Wraps the tenant trunk group endpoints: default values for a new group, create, read, update,
 * delete, paged listing, setting one property, and validating routed numbers. Each nested
 * parameters class decides whether a value becomes the {trunkGroupId} path segment, a query value
 * or a JSON body value. Each public method pairs one class with a constant path and a response
 * type, gets a typed client from the injected factory and awaits the verb call. The routing
 * validation parameters differ from the rest: their payload is supplied through a constructor
 * rather than a settable property.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class TrunkGroups
    {
        /// <summary>
        /// TrunkGroupId is nullable here and fills the {trunkGroupId} path segment. The property
        /// itself goes into the body as JSON under the key "property", not "trunkGroupProperty".
        /// </summary>
        public class TrunkGroupPropertyPutParameters : RequestParametersBase
        {
            public TrunkGroupProperty TrunkGroupProperty{get; set; }
            
            public int? TrunkGroupId{get; set; }
            protected override KeyValuePair<string,string>[] BuiltInPathParameters() => new[]
            {
              new KeyValuePair<string,string>("trunkGroupId",Serialize(TrunkGroupId))
            };
            protected override KeyValuePair<string,string>[] BuiltInBodyParameters() => new[]
            {
              new KeyValuePair<string,string>("property",JsonSerialize(TrunkGroupProperty))
            };
        }
        
        /// <summary>
        /// Uses the same split as the property update: the id goes in the path and the edit model
        /// goes in the body under "trunkGroup". There is no GetMultipartContent override here,
        /// unlike the trunk parameter classes.
        /// </summary>
        public class UpdateTrunkGroupPutAsyncParameters : RequestParametersBase
        {
            public TrunkGroupEdit TrunkGroup{get; set; }
            
            public int? TrunkGroupId{get; set; }
            protected override KeyValuePair<string,string>[] BuiltInPathParameters() => new[]
            {
              new KeyValuePair<string,string>("trunkGroupId",Serialize(TrunkGroupId))
            };
            protected override KeyValuePair<string,string>[] BuiltInBodyParameters() => new[]
            {
              new KeyValuePair<string,string>("trunkGroup",JsonSerialize(TrunkGroup))
            };
        }
        
        /// <summary>
        /// Name, Page and PageSize are sent as the query values "name", "page" and "pageSize". All
        /// three keys are listed every time, whether or not a value is set.
        /// </summary>
        public class TrunkGroupsGetParameters : RequestParametersBase
        {
            public string Name{get; set; }
            
            public int? Page{get; set; }
            
            public int? PageSize{get; set; }
            protected override KeyValuePair<string,string>[] BuiltInQueryParameters() => new[]
            {
              new KeyValuePair<string,string>("name",Serialize(Name)),
              new KeyValuePair<string,string>("page",Serialize(Page)),
              new KeyValuePair<string,string>("pageSize",Serialize(PageSize))
            };
        }
        
        public class TrunkGroupGetParameters : RequestParametersBase
        {
            public int TrunkGroupId{get; set; }
            protected override KeyValuePair<string,string>[] BuiltInPathParameters() => new[]
            {
              new KeyValuePair<string,string>("trunkGroupId",Serialize(TrunkGroupId))
            };
        }
        
        /// <summary>
        /// Body-only: the request object is serialized as JSON under "newTrunkGroupRequest" and
        /// posted to the defaults path.
        /// </summary>
        public class TrunkGroupsDefaultPostParameters : RequestParametersBase
        {
            public NewTrunkGroupRequest NewTrunkGroupRequest{get; set; }
            protected override KeyValuePair<string,string>[] BuiltInBodyParameters() => new[]
            {
              new KeyValuePair<string,string>("newTrunkGroupRequest",JsonSerialize(NewTrunkGroupRequest))
            };
        }
        
        /// <summary>
        /// Also body-only, carrying a complete TrunkGroup model under "trunkGroup" to the singular
        /// trunkgroup path.
        /// </summary>
        public class CreateTrunkGroupPostParameters : RequestParametersBase
        {
            public TrunkGroup TrunkGroup{get; set; }
            protected override KeyValuePair<string,string>[] BuiltInBodyParameters() => new[]
            {
              new KeyValuePair<string,string>("trunkGroup",JsonSerialize(TrunkGroup))
            };
        }
        
        public class DeleteTrunkGroupDeleteParameters : RequestParametersBase
        {
            public int TrunkGroupId{get; set; }
            protected override KeyValuePair<string,string>[] BuiltInPathParameters() => new[]
            {
              new KeyValuePair<string,string>("trunkGroupId",Serialize(TrunkGroupId))
            };
        }
        
        /// <summary>
        /// The routing to validate can only be supplied through the constructor. It is kept in the
        /// private field, and BuiltInBodyParameters serializes that field under
        /// "trunkGroupRouting".
        /// </summary>
        public class TrunkGroupRoutingValidationPostParameters : RequestParametersBase
        {
            private TrunkGroupRouting trunkGroupRouting;

            protected TrunkGroupRouting TrunkGroupRouting{get; set; }
            protected override KeyValuePair<string,string>[] BuiltInBodyParameters() => new[]
            {
              new KeyValuePair<string,string>("trunkGroupRouting",JsonSerialize(trunkGroupRouting))
            };
            public TrunkGroupRoutingValidationPostParameters(TrunkGroupRouting trunkGroupRouting)
            {   
              this.trunkGroupRouting = trunkGroupRouting;
            }
        }
        
        /// <summary>
        /// Set once by the constructor and used by each request method to obtain its typed client.
        /// </summary>
        private IClientFactory clientFactory;

        public TrunkGroups(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Posts a new-trunk-group request to the defaults path. The result is typed as TrunkGroup,
        /// the same type CreateTrunkGroup_PostAsync returns.
        /// </summary>
        public async Task<RequestResponse<TrunkGroup>> TrunkGroupDefault_PostAsync(TrunkGroupsDefaultPostParameters callParams,
            IRestApiExceptionHandler exceptionHandler = null)
        {
            const string operationPath = "/ippbx/api/v1.0/tenant/trunkgroupdefaultvalues";
            
            return await clientFactory.Get<TrunkGroupsDefaultPostParameters,TrunkGroup>().PostAsync(operationPath, callParams, exceptionHandler);
        }


        /// <summary>
        /// GET, DELETE and PUT share the {trunkGroupId} path and differ in verb and result type:
        /// reading and updating are typed TrunkGroupEdit, and deleting is typed TrunkGroup.
        /// </summary>
        public async Task<RequestResponse<TrunkGroupEdit>> TrunkGroup_GetAsync(TrunkGroupGetParameters callParams,
            IRestApiExceptionHandler exceptionHandler = null)
        {
            const string operationPath = "/ippbx/api/v1.0/tenant/trunkgroup/{trunkGroupId}";
            
            return await clientFactory.Get<TrunkGroupGetParameters,TrunkGroupEdit>().GetAsync(operationPath, callParams, exceptionHandler);
        }


        public async Task<RequestResponse<TrunkGroup>> DeleteTrunkGroup_DeleteAsync(DeleteTrunkGroupDeleteParameters callParams,
            IRestApiExceptionHandler exceptionHandler = null)
        {
            const string operationPath = "/ippbx/api/v1.0/tenant/trunkgroup/{trunkGroupId}";
            
            return await clientFactory.Get<DeleteTrunkGroupDeleteParameters,TrunkGroup>().DeleteAsync(operationPath, callParams, exceptionHandler);
        }


        public async Task<RequestResponse<TrunkGroupEdit>> UpdateTrunkGroup_PutAsync(UpdateTrunkGroupPutAsyncParameters callParams,
            IRestApiExceptionHandler exceptionHandler = null)
        {
            const string operationPath = "/ippbx/api/v1.0/tenant/trunkgroup/{trunkGroupId}";
            
            return await clientFactory.Get<UpdateTrunkGroupPutAsyncParameters,TrunkGroupEdit>().PutAsync(operationPath, callParams, exceptionHandler);
        }


        /// <summary>
        /// Creates a trunk group on the singular trunkgroup path, whereas listing uses the plural
        /// trunkgroups path.
        /// </summary>
        public async Task<RequestResponse<TrunkGroup>> CreateTrunkGroup_PostAsync(CreateTrunkGroupPostParameters callParams,
            IRestApiExceptionHandler exceptionHandler = null)
        {
            const string operationPath = "/ippbx/api/v1.0/tenant/trunkgroup";
            
            return await clientFactory.Get<CreateTrunkGroupPostParameters,TrunkGroup>().PostAsync(operationPath, callParams, exceptionHandler);
        }


        /// <summary>
        /// Lists trunk groups one page at a time, sending the name and paging values from
        /// TrunkGroupsGetParameters in the query.
        /// </summary>
        public async Task<RequestResponse<DomainListTenantDomainTrunkGroupInfo>> TrunkGroups_GetAsync(TrunkGroupsGetParameters callParams,
            IRestApiExceptionHandler exceptionHandler = null)
        {
            const string operationPath = "/ippbx/api/v1.0/tenant/trunkgroups";
            
            return await clientFactory.Get<TrunkGroupsGetParameters,DomainListTenantDomainTrunkGroupInfo>().GetAsync(operationPath, callParams, exceptionHandler);
        }


        /// <summary>
        /// Puts one property on a trunk group through the /property sub-path and is typed to return
        /// a bool.
        /// </summary>
        public async Task<RequestResponse<bool>> TrunkGroupProperty_PutAsync(TrunkGroupPropertyPutParameters callParams,
            IRestApiExceptionHandler exceptionHandler = null)
        {
            const string operationPath = "/ippbx/api/v1.0/tenant/trunkgroup/{trunkGroupId}/property";
            
            return await clientFactory.Get<TrunkGroupPropertyPutParameters,bool>().PutAsync(operationPath, callParams, exceptionHandler);
        }


        /// <summary>
        /// Posts the constructor-supplied routing to the routednumbers/validation path, which sits
        /// outside the trunkgroup paths, and is typed to return a RoutedNumberValidationResult.
        /// </summary>
        public async Task<RequestResponse<RoutedNumberValidationResult>> TrunkGroupRoutingValidation_PostAsync(TrunkGroupRoutingValidationPostParameters callParams,
            IRestApiExceptionHandler exceptionHandler = null)
        {
            const string operationPath = "/ippbx/api/v1.0/tenant/routednumbers/validation";
            
            return await clientFactory.Get<TrunkGroupRoutingValidationPostParameters,RoutedNumberValidationResult>().PostAsync(operationPath, callParams, exceptionHandler);
        }
    }
}
