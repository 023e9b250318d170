/*
 * Downloads the tenant phone book as a file. Unlike the data GETs, it calls GetFileAsync and gets
 * a FileResponse back. The file name, the two include flags and the culture are sent as query
 * values.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;


namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class PhoneBookExport
    {
        private readonly IClientFactory _clientFactory;
        
        public PhoneBookExport(IClientFactory clientFactory) { _clientFactory = clientFactory; }

        /// <returns>Returns the export file because the response headers content type file.</returns>
        public async Task<RequestResponse<FileResponse>> PhoneBookExport_GetAsync(PhoneBookExportGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => await _clientFactory.Get<PhoneBookExportGetParameters, FileResponse>().GetFileAsync("/ippbx/api/v1.0/tenant/phonebook/export", callParams, exceptionHandler);

        public class PhoneBookExportGetParameters : RequestParametersBase
        {
            public string FileName { get; set; }
            /// <summary>
            /// The include flags are plain bools, so leaving them unset still puts a pair with
            /// false into the query list.
            /// </summary>
            public bool IncludeDescriptions { get; set; }
            public bool IncludeHeaders { get; set; }
            /// <summary>
            /// Culture and FileName are strings and may be null; each is handed as it stands to the
            /// inherited Serialize.
            /// </summary>
            public string Culture { get; set; }
            
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInQueryParameters() => new System.Collections.Generic.KeyValuePair<string, string>[]
            {
                new System.Collections.Generic.KeyValuePair<string, string>("fileName", Serialize(this.FileName)), 
                new System.Collections.Generic.KeyValuePair<string, string>("includeDescriptions", Serialize(this.IncludeDescriptions)), 
                new System.Collections.Generic.KeyValuePair<string, string>("includeHeaders", Serialize(this.IncludeHeaders)), 
                new System.Collections.Generic.KeyValuePair<string, string>("culture", Serialize(this.Culture)), 
            };
        }
    }
}
