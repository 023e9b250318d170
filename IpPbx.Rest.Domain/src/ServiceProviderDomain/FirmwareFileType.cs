/*
 * Firmware file kinds starting at 1, so the default value zero matches none.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public enum FirmwareFileType : int
    {
        Dcf_Firmware = 1,
        Dcf_Logo = 2
    }
}
