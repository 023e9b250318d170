/*
 * Carries a base-device provisioning notification: optional event type, URI, and base and user
 * device IDs.
 */
using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Configuration.Model.Info
{
    public class DcfProvisioningBaseDeviceNotifyInfo
    {
        public ProvisioningEventType? EventType { get; set; }
        public string Uri { get; set; }
        public string BaseDeviceId { get; set; }
        public string UserDeviceId { get; set; }
    }
}
