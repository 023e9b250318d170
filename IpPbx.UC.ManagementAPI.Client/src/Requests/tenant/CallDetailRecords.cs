// auto-generated using IpPbxRestampper.tt
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.SharedProperties;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Endpoints in the tenant category
    /// </summary>
    public class CallDetailRecords
    {
        #region -------------- Constructors -------------

        /// <summary>
        /// Factory shared by the three CDR calls.
        /// </summary>
        private IClientFactory _clientFactory;
        /// <summary>
        /// Create an instance for the caller to access the endpoints in the category
        /// </summary>
        /// <param name="clientFactory">Client factory created by HttpClientFactory</param>
        public CallDetailRecords(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        #endregion
        #region -------------- API methods -------------

        /// <summary>
        /// <para>Retrieve Call Detail Records for an enterprise or a service provider.</para>
        /// <para>Retrieve Call Detail Records (CDRs) for a month.</para>
        /// </summary>
        public async Task<RequestResponse<FileResponse>> CallDetailRecords_GetAsync(CallDetailRecords.CallDetailRecordsGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Uses the file download path, so the result is a FileResponse rather than parsed
            // JSON.
            return await _clientFactory.Get<CallDetailRecords.CallDetailRecordsGetParameters, FileResponse>().GetFileAsync("/ippbx/api/v1.0/tenant/calldetailrecords/{year}/{month}", callParams, exceptionHandler);
        }

        /// <summary>
        /// <para> Delete Call Detail Records for one month, succeding</para>
        /// <para>Delete vdm CDRs for given year and month: all files with the same prefix cdrYYYY-MM</para>
        /// </summary>
        public async Task<RequestResponse<int>> CallDetailRecords_DeleteAsync(CallDetailRecords.CallDetailRecordsDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Returns an int from the server; the route is the same as the monthly GET and only
            // the HTTP method differs.
            return await _clientFactory.Get<CallDetailRecords.CallDetailRecordsDeleteParameters, int>().DeleteAsync("/ippbx/api/v1.0/tenant/calldetailrecords/{year}/{month}", callParams, exceptionHandler);
        }

        /// <summary>
        /// <para>Retrieve Call Detail Records for an enterprise or a service provider since</para>
        /// <para>Retrieve Call Detail Records (CDRs) for an enterprise since given callId</para>
        /// </summary>
        public async Task<RequestResponse<FileResponse>> CallDetailRecords_GetByCallIdAsync(CallDetailRecords.CallDetailRecordsGetByCallIdParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Fetches records from the given callId onward as a file.
            return await _clientFactory.Get<CallDetailRecords.CallDetailRecordsGetByCallIdParameters, FileResponse>().GetFileAsync("/ippbx/api/v1.0/tenant/calldetailrecords/since/{callId}", callParams, exceptionHandler);
        }

        #endregion
        #region -------------- Parameter classes -------------

        /// <summary>
        /// Parameter class for <see cref="CallDetailRecords_GetAsync"/>
        /// </summary>
        public class CallDetailRecordsGetParameters : RequestParametersBase
        {
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() 
            {
                // Year and Month are strings and go into the path exactly as given, so the caller
                // decides any padding; for example "2" and "02" produce different routes.
                return new KeyValuePair<string, string>[]{new ("year", Serialize(Year)), new ("month", Serialize(Month))};
            }
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() 
            {
                // All three query values are always sent; Zip is a non-nullable bool, so leaving
                // it unset sends false.
                return new KeyValuePair<string, string>[]{new ("responseType", Serialize(ResponseType)), new ("formatVersion", Serialize(FormatVersion)), new ("zip", Serialize(Zip))};
            }
            /// <summary>The year of record to retrieve</summary>
            public string Year { get; set; }
            /// <summary>The month of record to retrieve</summary>
            public string Month { get; set; }
            /// <summary>The response type, default is &quot;single&quot;.  Use &quot;bulk&quot; or &quot;bulkSpecificVersion&quot; to retrieve a CDR file or any combination of them.</summary>
            public string ResponseType { get; set; }
            /// <summary>(optional) The output format to request be applied to the CDR request, only valid in bulkSpecificVersion. You can use *also* specify &quot;version.&lt;n&gt;&quot; to require a certain set of fields in the resulting CDR files. Available versions:<br/>&quot;unspecified&quot;<br/>&quot;version.20&quot;<br/>&quot;version.21&quot;</summary>
            public string FormatVersion { get; set; }
            /// <summary>Boolean value.  If true, files are zipped</summary>
            public bool Zip { get; set; }

            public CallDetailRecordsGetParameters() {}
        }
        /// <summary>
        /// Parameter class for <see cref="CallDetailRecords_DeleteAsync"/>
        /// </summary>
        public class CallDetailRecordsDeleteParameters : RequestParametersBase
        {
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() 
            {
                // Same year/month path as the GET; the server deletes the whole month selected by
                // these values.
                return new KeyValuePair<string, string>[]{new ("year", Serialize(Year)), new ("month", Serialize(Month))};
            }
            /// <summary>The year of record to delete</summary>
            public string Year { get; set; }
            /// <summary>The month of record to delete</summary>
            public string Month { get; set; }

            public CallDetailRecordsDeleteParameters() {}
        }
        /// <summary>
        /// Parameter class for <see cref="CallDetailRecords_GetByCallIdAsync"/>
        /// </summary>
        public class CallDetailRecordsGetByCallIdParameters : RequestParametersBase
        {
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() 
            {
                // CallId is a string inserted into the path as given.
                return new KeyValuePair<string, string>[]{new ("callId", Serialize(CallId))};
            }
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() 
            {
                // There is no zip option for this route, unlike the monthly GET.
                return new KeyValuePair<string, string>[]{new ("responseType", Serialize(ResponseType)), new ("formatVersion", Serialize(FormatVersion))};
            }
            /// <summary>The callId to retrieve</summary>
            public string CallId { get; set; }
            /// <summary>The response type, default is &quot;single&quot;.  Use &quot;bulk&quot; or &quot;bulkSpecificVersion&quot; to retrieve a CDR file or any combination of them.</summary>
            public string ResponseType { get; set; }
            /// <summary>the format to request apply to the pers  CDR request.  Only valid in version &quot;bulkSpecificVersion&quot; mode.  You can use this parameter as well to require a set of fields in the resulting CDR files.  Possible versions:<br/>&quot;unspecified&quot;<br/>&quot;version.20&quot;<br/>&quot;version.21&quot;</summary>
            public string FormatVersion { get; set; }

            public CallDetailRecordsGetByCallIdParameters() {}
        }

        #endregion
    }
}
