/*
 * Identifies a device by pairing a user identifier with a MAC address string; IDectHandsetService
 * takes it to select a phone configuration.
 */
using System.Diagnostics.CodeAnalysis;

namespace IpPbx.UC.ManagementAPI.Models.Users
{
    [SuppressMessage("ReSharper", "InconsistentNaming",
        Justification = "Property is named MacAddress because from client side it is serialized to mac_address JSON property.")]
    public class UserDcfDeviceUniqueId
    {
        public int UserId { get; set; }

        public string MacAddress { get; set; }
    }
}
