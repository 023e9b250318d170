/*
 * Pairs a user id with a hardware id, and normalizes hardware ids. TryNormalizeHardwareId first
 * tries to read a MAC address and then an Ipei. It rebuilds the hardware id from whichever matches
 * first. If neither matches, it returns false and sets the result to null.
 */
using IpPbx.Configuration.Model.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class UserDcfPhoneUniqueId
    {
        public int UserId { get; set; }
        public string HardwareId { get; set; }

        public static bool TryNormalizeHardwareId(string hardwareId, out string normalizedHardwareId)
        {
            if (MacAddressAttribute.TryGetMacAddressFromHardwareId(hardwareId, out string macAddress))
            {
                normalizedHardwareId = MacAddressAttribute.FromMacAddressToHardwareId(macAddress);
                return true;
            }

            if (IpeiAttribute.TryGetIpeiFromHardwareId(hardwareId, out string ipei))
            {
                normalizedHardwareId = IpeiAttribute.IpeiToHardwareId(ipei);
                return true;
            }

            normalizedHardwareId = null;
            return false;
        }



    }
}
