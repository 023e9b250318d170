/*
 * Input for adding a hard phone to a user: device type, user id, MAC address, ipei and PIN
 * strings, a notify flag, a name and an optional DECT system.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class NewHardphone
    {
        public DcfDeviceType dcfDeviceType { get; set; }

        public int userId { get; set; }

        public string macAddress { get; set; }

        public string ipei { get; set; }

        public string pin { get; set; }

        public bool NotifyUser { get; set; }

        public string DeviceName { get; set; }

        /// <summary>
        /// Nullable, so leaving it null stays distinct from a DECT system id of 0.
        /// </summary>
        public int? DectSystemId { get; set; }

        public string UserPin { get; set; }
    }
}
