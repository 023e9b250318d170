/*
 * Handles single entries of the tenant's global phone book, all on one route and told apart by
 * HTTP verb: read an entry by id, replace it, add one, or delete one. Each method takes a client
 * from the injected factory, typed for its parameter class and result. Ids travel as query values,
 * not path segments. Entry models travel as a JSON body value and as multipart content.
 */
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;


namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class PhoneBook
    {
        private readonly IClientFactory _clientFactory;
        
        public PhoneBook(IClientFactory clientFactory) { _clientFactory = clientFactory; }

        /// <returns>Returns the desired data.</returns>
        public async Task<RequestResponse<GlobalPhoneBookItemInfo>> PhoneBook_GetAsync(PhoneBookGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => await _clientFactory.Get<PhoneBookGetParameters, GlobalPhoneBookItemInfo>().GetAsync("/ippbx/api/v1.0/tenant/phonebook", callParams, exceptionHandler);

        /// <summary>
        /// Replaces the entry whose id is sent in the query with Item; the result is typed object.
        /// </summary>
        public async Task<RequestResponse<object>> PhoneBook_PutAsync(PhoneBookPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => await _clientFactory.Get<PhoneBookPutParameters, object>().PutAsync("/ippbx/api/v1.0/tenant/phonebook", callParams, exceptionHandler);

        /// <returns>Returns the desired data.</returns>
        public async Task<RequestResponse<int>> PhoneBook_PostAsync(PhoneBookPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => await _clientFactory.Get<PhoneBookPostParameters, int>().PostAsync("/ippbx/api/v1.0/tenant/phonebook", callParams, exceptionHandler);

        /// <summary>
        /// The query key here is phonebookEntryId, not id as in the get and put parameters, so
        /// these parameter classes are not interchangeable.
        /// </summary>
        public async Task<RequestResponse<object>> PhoneBook_DeleteAsync(PhoneBookDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => await _clientFactory.Get<PhoneBookDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/tenant/phonebook", callParams, exceptionHandler);

        /// <summary>
        /// Id is a plain int, so an unset value is passed to Serialize as 0.
        /// </summary>
        public class PhoneBookGetParameters : RequestParametersBase
        {
            public int Id { get; set; }
            
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInQueryParameters() => new System.Collections.Generic.KeyValuePair<string, string>[]
            {
                new System.Collections.Generic.KeyValuePair<string, string>("id", Serialize(this.Id)), 
            };
        }

        public class PhoneBookPutParameters : RequestParametersBase
        {
            public int Id { get; set; }
            public GlobalPhoneBookItemInfo Item { get; set; }

            public override HttpContent GetMultipartContent() => GetMultipartContent(this.Item);

            /// <summary>
            /// Only the id goes in the query. The item itself goes through the body hook below and
            /// the multipart override above.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInQueryParameters() => new System.Collections.Generic.KeyValuePair<string, string>[]
            {
                new System.Collections.Generic.KeyValuePair<string, string>("id", Serialize(this.Id)), 
            };

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters() => new System.Collections.Generic.KeyValuePair<string, string>[]
            {
                new System.Collections.Generic.KeyValuePair<string, string>("item", JsonSerialize(this.Item)), 
            };
        }

        /// <summary>
        /// Adding an entry takes only the model, with no id; PhoneBook_PostAsync types its result
        /// as int.
        /// </summary>
        public class PhoneBookPostParameters : RequestParametersBase
        {
            public GlobalPhoneBookItemInfo PhoneBookItem { get; set; }

            /// <summary>
            /// The multipart form carries the same PhoneBookItem that the body hook serializes as
            /// JSON under phoneBookItem.
            /// </summary>
            public override HttpContent GetMultipartContent() => GetMultipartContent(this.PhoneBookItem);

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters() => new System.Collections.Generic.KeyValuePair<string, string>[]
            {
                new System.Collections.Generic.KeyValuePair<string, string>("phoneBookItem", JsonSerialize(this.PhoneBookItem)), 
            };
        }

        /// <summary>
        /// Names the entry to delete by PhonebookEntryId alone; no body hook is overridden.
        /// </summary>
        public class PhoneBookDeleteParameters : RequestParametersBase
        {
            public int PhonebookEntryId { get; set; }
            
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInQueryParameters() => new System.Collections.Generic.KeyValuePair<string, string>[]
            {
                new System.Collections.Generic.KeyValuePair<string, string>("phonebookEntryId", Serialize(this.PhonebookEntryId)), 
            };
        }
    }
}
