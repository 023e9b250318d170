/*
 * Wraps three tenant call-detail-record endpoints: download one month as a file, delete one month,
 * and download the records since a given call. Each method pairs a URI template with its own
 * nested parameter class and asks the shared factory for a client typed on that class and on the
 * result. The parameter classes supply path pairs whose keys are spelled like the template
 * placeholders, and the two downloads also supply response type and format version query pairs.
 * Downloads go through GetFileAsync and yield a FileResponse, while the delete goes through
 * DeleteAsync and yields an int.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class CallDetailRecords
    {
        /// <summary>
        /// Injected once in the constructor and reused by all three methods.
        /// </summary>
        private readonly IClientFactory clientFactory;

        public CallDetailRecords(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// The template holds {year} and {month}, and CallDetailRecords_Get_Parameters supplies
        /// pairs under exactly those keys. Keep the two spelled alike when changing either one.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<FileResponse>> CallDetailRecords_GetAsync(CallDetailRecords_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler))
        {
            var relativeUri = "/ippbx/api/v1.0/tenants/calldetailrecords/{year}/{month}";
            return await clientFactory.Get<CallDetailRecords_Get_Parameters, FileResponse>().GetFileAsync(relativeUri, callParams, exceptionHandler);
        }

        /// <summary>
        /// Same template as the monthly download but sent through DeleteAsync, with the result
        /// typed as int rather than as a file.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<int>> CallDetailRecords_DeleteAsync(CallDetailRecords_Delete_Parameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler))
        {
            var relativeUri = "/ippbx/api/v1.0/tenants/calldetailrecords/{year}/{month}";
            return await clientFactory.Get<CallDetailRecords_Delete_Parameters, int>().DeleteAsync(relativeUri, callParams, exceptionHandler);
        }

        /// <summary>
        /// Here the path is the literal segment "since" followed by {callId}, so a call id fills
        /// the path instead of a year and month.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<FileResponse>> CallDetailRecords_GetByCallIdAsync(CallDetailRecords_GetByCallId_Parameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler))
        {
            var relativeUri = "/ippbx/api/v1.0/tenants/calldetailrecords/since/{callId}";
            return await clientFactory.Get<CallDetailRecords_GetByCallId_Parameters, FileResponse>().GetFileAsync(relativeUri, callParams, exceptionHandler);
        }

        public class CallDetailRecords_Get_Parameters : RequestParametersBase
        {

            public string Authorization { get; set; }
            /// <summary>
            /// year and month are plain strings, so nothing here checks their range or format;
            /// whatever text is set is handed to Serialize for the path.
            /// </summary>
            public string year { get; set; }
            public string month { get; set; }
            public string responseType { get; set; }
            public string formatVersion { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                        new System.Collections.Generic.KeyValuePair<string, string>("year", Serialize(year)),
                        new System.Collections.Generic.KeyValuePair<string, string>("month", Serialize(month))
                };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                // Both query pairs are built every time, even when responseType or formatVersion
                // is left null; how a null is rendered is decided inside Serialize.
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                        new System.Collections.Generic.KeyValuePair<string, string>("responseType", Serialize(responseType)),
                        new System.Collections.Generic.KeyValuePair<string, string>("formatVersion", Serialize(formatVersion))
                };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
        }
        /// <summary>
        /// Needs only the year and month path values. The delete builds no query, header or body
        /// pairs.
        /// </summary>
        public class CallDetailRecords_Delete_Parameters : RequestParametersBase
        {

            public string Authorization { get; set; }
            public string year { get; set; }
            public string month { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                        new System.Collections.Generic.KeyValuePair<string, string>("year", Serialize(year)),
                        new System.Collections.Generic.KeyValuePair<string, string>("month", Serialize(month))
                };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
        }
        /// <summary>
        /// Carries the call id for the path plus the same two query values as the monthly download,
        /// so both downloads can be asked for in the same response type and format version.
        /// </summary>
        public class CallDetailRecords_GetByCallId_Parameters : RequestParametersBase
        {

            public string Authorization { get; set; }
            public string callId { get; set; }
            public string responseType { get; set; }
            public string formatVersion { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
            {
                // This is the single path pair, keyed "callId" to match the {callId} placeholder.
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                        new System.Collections.Generic.KeyValuePair<string, string>("callId", Serialize(callId))
                };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                // Same two query keys, in the same order, as the monthly download.
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                        new System.Collections.Generic.KeyValuePair<string, string>("responseType", Serialize(responseType)),
                        new System.Collections.Generic.KeyValuePair<string, string>("formatVersion", Serialize(formatVersion))
                };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
        }
    }
}
