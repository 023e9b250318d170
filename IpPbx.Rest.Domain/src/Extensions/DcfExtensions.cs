/*
 * Maps a NewHardphone request onto a UserDcfDevice entity, copying name, device type, IPEI, PIN,
 * MAC address, owning user and DECT system id field by field with no checks or defaults.
 */
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.Extensions
{
    public static class DcfExtensions
    {
        public static UserDcfDevice CreateDcfDevice(this NewHardphone newDcfDevice)
        {
            return new UserDcfDevice
            {
                Name = newDcfDevice.DeviceName,
                DeviceType = newDcfDevice.dcfDeviceType,
                Ipei = newDcfDevice.ipei,
                Pin = newDcfDevice.pin,
                MacAddress = newDcfDevice.macAddress,
                UserID = newDcfDevice.userId,
                DectSystemId = newDcfDevice.DectSystemId
            };
        }    
    }
}
