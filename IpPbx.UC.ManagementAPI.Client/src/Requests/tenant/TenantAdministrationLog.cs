namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    using Newtonsoft.Json;
    using IpPbx.UC.ManagementAPI.Client.Models;
    using IpPbx.UC.ManagementAPI.Client.RequestsBase;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;

    /// <summary>
    /// GET: Query the administration log
    /// </summary>
    public class TenantAdministrationLog
    {
        private IClientFactory clientFactory;

        public TenantAdministrationLog(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.DomainListTenantDomainChangeLogInfo>> TenantAdministrationLog_GetAsync(TenantAdministrationLogGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Filtering and paging are passed entirely through query parameters in
            // TenantAdministrationLogGetParameters.
            return await clientFactory.Get<TenantAdministrationLogGetParameters, IpPbx.UC.ManagementAPI.Client.Models.DomainListTenantDomainChangeLogInfo>().GetAsync("/ippbx/api/v1.0/tenant/administrationlog", callParams, exceptionHandler);
        }

        /// <summary>
        /// All filters are nullable or strings, so any of them may be left unset; the dates are
        /// passed as strings with no parsing or format check in the client.
        /// </summary>
        public class TenantAdministrationLogGetParameters : RequestParametersBase
        {
            /// <summary>
            /// Gets or sets value of "changeLogId" parameter.
            /// </summary>
            public int? ChangeLogId { get; set; }
            /// <summary>
            /// Gets or sets value of "page" parameter.
            /// </summary>
            public int? Page { get; set; }
            /// <summary>
            /// Gets or sets value of "pageSize" parameter.
            /// </summary>
            public int? PageSize { get; set; }
            /// <summary>
            /// Gets or sets value of "startDate" parameter.
            /// </summary>
            public string StartDate { get; set; }
            /// <summary>
            /// Gets or sets value of "endDate" parameter.
            /// </summary>
            public string EndDate { get; set; }

            /// <summary>
            /// Every key is always listed, even when its value is null; how null values are emitted
            /// depends on Serialize and the base class.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new KeyValuePair<string, string>[] {
                    new KeyValuePair<string, string>("changeLogId", Serialize(ChangeLogId)),
                    new KeyValuePair<string, string>("page", Serialize(Page)),
                    new KeyValuePair<string, string>("pageSize", Serialize(PageSize)),
                    new KeyValuePair<string, string>("startDate", Serialize(StartDate)),
                    new KeyValuePair<string, string>("endDate", Serialize(EndDate))
                };
            }
        }
    }
}
