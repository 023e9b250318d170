namespace IpPbx.Configuration.Model.RedirectProvisioningService
{
    /// <summary>
    /// Answer of the redirect provisioning service to a status request for one device.
    /// </summary>
    public class DeviceStatusResponse
    {
    }
}
