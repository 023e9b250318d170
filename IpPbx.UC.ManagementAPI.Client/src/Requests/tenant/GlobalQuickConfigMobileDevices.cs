using System;
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
using IpPbx.UC.ManagementAPI.Client.Models.ResellerDomain;
using IpPbx.UC.ManagementAPI.Client.Models.AdvancedResellerDomain;
using IpPbx.UC.ManagementAPI.Client.Models.GroupDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Models.Devices;
using IpPbx.UC.ManagementAPI.Client.Models.UserLevelOnly;
using IpPbx.UC.ManagementAPI.Client.Models.AdminDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Operations about GlobalQuickConfigMobileDevices
    /// </summary>
    public class GlobalQuickConfigMobileDevices {

        /// <summary>
        /// The client factory for the one read-only call. It returns the notification address as a
        /// plain string, and no setter is exposed here.
        /// </summary>
        private IClientFactory te;
        /// <summary>
        /// Proxy managing calls
        /// </summary>
        public GlobalQuickConfigMobileDevices(IClientFactory clientFactory) { te = clientFactory; }
        /// <summary>
        /// This command returns the Permission Notification Email Address (the email address to which the log email should be directed when a user provides permission in the mobile UC-One client for the server to automatically configure the device to use the UC-One service.
        /// </summary>
        public async Task<RequestResponse<string>> GlobalQuickConfigMobileDevices_GetAsync(IRestApiExceptionHandler exceptionHandler = null) { return await te.Get<EmptyParametersRequest, string>().GetAsync("/ippbx/api/v1.0/tenant/quickconfigmobiledevices", new EmptyParametersRequest(), exceptionHandler); }
    }
}
