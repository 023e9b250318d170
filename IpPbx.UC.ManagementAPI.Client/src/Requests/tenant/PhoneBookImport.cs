/*
 * Uploads a phone book file for import, and the caller gets an import report back.
 * PhoneBookImport_PostAsync calls PostMultipartAsync. The parameters build the multipart body from
 * the import settings plus the file stream.
 */
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;


namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class PhoneBookImport
    {
        private readonly IClientFactory _clientFactory;
        
        public PhoneBookImport(IClientFactory clientFactory) { _clientFactory = clientFactory; }

        /// <returns>Returns the desired data.</returns>
        public async Task<RequestResponse<PhoneBookImportReportIpPbxRestDomainTenantDomainGlobalPhoneBookItemInfo>> PhoneBookImport_PostAsync(PhoneBookImportPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => await _clientFactory.Get<PhoneBookImportPostParameters, PhoneBookImportReportIpPbxRestDomainTenantDomainGlobalPhoneBookItemInfo>().PostMultipartAsync("/ippbx/api/v1.0/tenant/phonebook/import", callParams, exceptionHandler);

        public class PhoneBookImportPostParameters : RequestParametersBase
        {
            public GlobalPhonebookImportParameters ImportParams { get; set; }
            public System.IO.Stream Part1 { get; set; }
            
            /// <summary>
            /// Builds the base multipart content from ImportParams first and then appends the
            /// stream, so the file part comes after the settings parts.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var multipart = GetMultipartContent(this.ImportParams);
                
                // The part name and file name are fixed strings, not taken from the caller. Part1
                // must be non-null, because the StreamContent constructor throws
                // ArgumentNullException on null.
                multipart.Add(new StreamContent(this.Part1), "part1name", "part1fileName");
                
                return multipart;
            }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters() => new System.Collections.Generic.KeyValuePair<string, string>[]
            {
                new System.Collections.Generic.KeyValuePair<string, string>("importParams", JsonSerialize(this.ImportParams)), 
                new System.Collections.Generic.KeyValuePair<string, string>("part1", JsonSerialize(this.Part1)), 
            };
        }
    }
}
