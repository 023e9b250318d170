/*
 * Identifies a device by user ID, MAC address and phone ID, with user and phone names.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class DlsDeviceId
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string MacAddress { get; set; }
        public string PhoneID { get; set; }
        public string PhoneName { get; set; }
    }
}
