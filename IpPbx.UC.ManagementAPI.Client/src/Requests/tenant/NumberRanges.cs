/*
 * Wraps the tenant number-range endpoints: validating ranges, and listing, creating, reading,
 * replacing and deleting the ranges of one trunk. Each method takes a client from the injected
 * factory, typed by its parameter class and result type, and passes it a route, the parameters and
 * the optional exception handler. The nested parameter classes decide where each value goes by the
 * hooks they override. These give path values for the {trunkId} and {numberRangeId} placeholders
 * and a JSON body value; for create and replace they also give the model as multipart content.
 */
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;


namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class NumberRanges
    {
        /// <summary>
        /// Shared by every method; the constructor sets it once and nothing replaces it.
        /// </summary>
        private readonly IClientFactory _clientFactory;
        
        public NumberRanges(IClientFactory clientFactory) { _clientFactory = clientFactory; }

        /// <returns>Returns the desired data.</returns>
        public async Task<RequestResponse<string[]>> NumberRangesValidation_PostAsync(NumberRangesValidationPostAsyncParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => await _clientFactory.Get<NumberRangesValidationPostAsyncParameters, string[]>().PostAsync("ippbx/api/v1.0/tenant/numberranges/validation", callParams, exceptionHandler);

        /// <returns>Returns the desired data.</returns>
        public async Task<RequestResponse<DomainListTenantDomainNumberRange>> NumberRanges_GetAsync(NumberRangesGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => await _clientFactory.Get<NumberRangesGetParameters, DomainListTenantDomainNumberRange>().GetAsync("/ippbx/api/v1.0/tenant/trunks/{trunkId}/numberranges", callParams, exceptionHandler);

        /// <summary>
        /// Creates a range under the trunk named by TrunkId. The result is typed object, so callers
        /// get no model back from it.
        /// </summary>
        public async Task<RequestResponse<object>> NumberRanges_PostAsync(NumberRangesPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => await _clientFactory.Get<NumberRangesPostParameters, object>().PostAsync("/ippbx/api/v1.0/tenant/trunks/{trunkId}/numberranges", callParams, exceptionHandler);

        /// <returns>Returns the desired data.</returns>
        public async Task<RequestResponse<NumberRange>> NumberRanges_GetByIdAsync(NumberRangesGetByIdParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => await _clientFactory.Get<NumberRangesGetByIdParameters, NumberRange>().GetAsync("/ippbx/api/v1.0/tenant/trunks/{trunkId}/numberranges/{numberRangeId}", callParams, exceptionHandler);

        /// <summary>
        /// Replaces the range named by NumberRangeId on trunk TrunkId with the NumberRange held in
        /// the parameters.
        /// </summary>
        public async Task<RequestResponse<object>> NumberRanges_PutAsync(NumberRangesPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => await _clientFactory.Get<NumberRangesPutParameters, object>().PutAsync("/ippbx/api/v1.0/tenant/trunks/{trunkId}/numberranges/{numberRangeId}", callParams, exceptionHandler);

        /// <summary>
        /// The parameters override only the path hook, so this request carries just the two ids
        /// from that class.
        /// </summary>
        public async Task<RequestResponse<object>> NumberRanges_DeleteAsync(NumberRangesDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => await _clientFactory.Get<NumberRangesDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/tenant/trunks/{trunkId}/numberranges/{numberRangeId}", callParams, exceptionHandler);

        /// <summary>
        /// Has only a body value: the validation model is JSON-serialized under the key
        /// numberRangeValidation, with no path or query values. The caller gets a string array
        /// back.
        /// </summary>
        public class NumberRangesValidationPostAsyncParameters : RequestParametersBase
        {
            public NumberRangeValidation NumberRangeValidation { get; set; }
            
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters() => new System.Collections.Generic.KeyValuePair<string, string>[]
            {
                new System.Collections.Generic.KeyValuePair<string, string>("numberRangeValidation", JsonSerialize(this.NumberRangeValidation)), 
            };
        }

        /// <summary>
        /// The key is spelled like the {trunkId} placeholder in the list route. TrunkId is a plain
        /// int, so an unset value is passed to Serialize as 0.
        /// </summary>
        public class NumberRangesGetParameters : RequestParametersBase
        {
            public int TrunkId { get; set; }
            
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters() => new System.Collections.Generic.KeyValuePair<string, string>[]
            {
                new System.Collections.Generic.KeyValuePair<string, string>("trunkId", Serialize(this.TrunkId)), 
            };
        }

        public class NumberRangesPostParameters : RequestParametersBase
        {
            public int TrunkId { get; set; }
            public NumberRange NumberRange { get; set; }

            /// <summary>
            /// The multipart form carries only the NumberRange model; TrunkId still goes through
            /// the path hook below.
            /// </summary>
            public override HttpContent GetMultipartContent() => GetMultipartContent(this.NumberRange);

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters() => new System.Collections.Generic.KeyValuePair<string, string>[]
            {
                new System.Collections.Generic.KeyValuePair<string, string>("trunkId", Serialize(this.TrunkId)), 
            };

            /// <summary>
            /// The same NumberRange is also JSON-serialized here under the key numberRange, so the
            /// model is offered both as a body pair and as multipart content.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters() => new System.Collections.Generic.KeyValuePair<string, string>[]
            {
                new System.Collections.Generic.KeyValuePair<string, string>("numberRange", JsonSerialize(this.NumberRange)), 
            };
        }

        /// <summary>
        /// Both ids fill the two placeholders of the by-id route, whose result is a single
        /// NumberRange rather than a list.
        /// </summary>
        public class NumberRangesGetByIdParameters : RequestParametersBase
        {
            public int TrunkId { get; set; }
            /// <summary>
            /// Both ids are plain ints, so leaving either unset passes 0 to Serialize.
            /// </summary>
            public int NumberRangeId { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters() => new System.Collections.Generic.KeyValuePair<string, string>[]
            {
                new System.Collections.Generic.KeyValuePair<string, string>("trunkId", Serialize(this.TrunkId)), 
                new System.Collections.Generic.KeyValuePair<string, string>("numberRangeId", Serialize(this.NumberRangeId)), 
            };
        }

        public class NumberRangesPutParameters : RequestParametersBase
        {
            public int TrunkId { get; set; }
            public int NumberRangeId { get; set; }
            public NumberRange NumberRange { get; set; }

            /// <summary>
            /// As with create, the model is offered as multipart content while both ids go through
            /// the path hook.
            /// </summary>
            public override HttpContent GetMultipartContent() => GetMultipartContent(this.NumberRange);

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters() => new System.Collections.Generic.KeyValuePair<string, string>[]
            {
                new System.Collections.Generic.KeyValuePair<string, string>("trunkId", Serialize(this.TrunkId)), 
                new System.Collections.Generic.KeyValuePair<string, string>("numberRangeId", Serialize(this.NumberRangeId)), 
            };

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters() => new System.Collections.Generic.KeyValuePair<string, string>[]
            {
                new System.Collections.Generic.KeyValuePair<string, string>("numberRange", JsonSerialize(this.NumberRange)), 
            };
        }

        public class NumberRangesDeleteParameters : RequestParametersBase
        {
            public int TrunkId { get; set; }
            public int NumberRangeId { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters() => new System.Collections.Generic.KeyValuePair<string, string>[]
            {
                new System.Collections.Generic.KeyValuePair<string, string>("trunkId", Serialize(this.TrunkId)), 
                new System.Collections.Generic.KeyValuePair<string, string>("numberRangeId", Serialize(this.NumberRangeId)), 
            };
        }
    }
}
