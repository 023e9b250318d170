/*
 * Manages the phone manager's IP address ranges and scanning settings and reads its IP address
 * through the tenant request client. Creating, updating and deleting a single range use the POST,
 * PUT and DELETE calls of PhoneManagerAddressRanges, while deleting several goes through the base
 * class's tenant bulk delete with an entity name. Each call builds a new request object from the
 * inherited clientFactory and holds no state. IsValidIpAddressRange asks the server to check a
 * from/to address pair, optionally tied to an existing range id.
 */
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class VelvodexPhoneService : BaseService, IVelvodexPhoneService
    {
        public VelvodexPhoneService(Client.RequestsBase.IClientFactory clientFactory)
            : base(clientFactory)
        { }

        public async Task<IEnumerable<PhoneAddressRange>> GetIpAddressRanges()
        {
            var requestContents = (await new PhoneManagerAddressRanges(clientFactory).PhoneManagerAddressRanges_GetAsync()).Value;
            return requestContents;
        }

        public async Task<ScanningSettings> GetScanningSettings()
        {
            var requestContents = (await new PhoneManagerScanning(clientFactory).PhoneManagerScanning_GetAsync()).Value;
            return requestContents;
        }

        public async Task UpdateScanningState(ScanningSettings scanningSettings)
        {
            // The whole ScanningSettings object is sent in one PUT; nothing is merged with the
            // current server values here.
            await new PhoneManagerScanning(clientFactory).PhoneManagerScanning_PutAsync(new PhoneManagerScanning.PhoneManagerScanningPutParameters { ScanningSettings = scanningSettings });
        }

        public async Task DeleteIpAddressRange(int addressRangeId)
        {
            await new PhoneManagerAddressRanges(clientFactory).PhoneManagerAddressRanges_DeleteAsync(new PhoneManagerAddressRanges.PhoneManagerAddressRangesDeleteParameters { AddressRangeId = addressRangeId });
        }

        public async Task UpdateIpAddressRange(PhoneAddressRange phoneAddressRange)
        {
            await new PhoneManagerAddressRanges(clientFactory).PhoneManagerAddressRanges_PutAsync(new PhoneManagerAddressRanges.PhoneManagerAddressRangesPutParameters { PhoneAddressRange = phoneAddressRange });
        }

        public async Task DeleteIpAddressRanges(IEnumerable<int> ids)
        {
            // Each int id is boxed into a dynamic (object) array, and "IpAddressRange" names the
            // entity kind for the bulk delete. ids is enumerated once; null throws
            // ArgumentNullException from Cast, and an empty sequence passes an empty array, for
            // example ids {3, 7} becomes object[] {3, 7}.
            await TenantBulkDeleteEntities("IpAddressRange", ids.Cast<dynamic>().ToArray());
        }

        public async Task CreateIpAddressRange(PhoneAddressRange phoneAddressRange)
        {
            await new PhoneManagerAddressRanges(clientFactory).PhoneManagerAddressRanges_PostAsync(new PhoneManagerAddressRanges.PhoneManagerAddressRangesPostParameters { PhoneAddressRange = phoneAddressRange });
        }

        public async Task<string> GetPhoneManagerIpAddress()
        {
            var requestContents = (await new PhoneManagerIpAddress(clientFactory).PhoneManagerIpAddress_GetAsync()).Value;
            return requestContents;
        }

        public async Task<bool> IsValidIpAddressRange(string fromAddress, string toAddress, int? id)
        {
            // id is forwarded as AddressRangeId and may be null; the server's bool Value is
            // returned without further checks.
            var requestContents = (await new PmcAddressRangeValidation(clientFactory).PmcAddressRangeValidation_GetAsync(new PmcAddressRangeValidation.PmcAddressRangeValidationGetParameters { FromAddress = fromAddress, ToAddress = toAddress, AddressRangeId = id })).Value;
            return requestContents;
        }
    }
}
