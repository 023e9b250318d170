/*
 * Reports whether this installation is connected to a backend.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public class InstallationDetails
    {
        public bool IsConnectedToBackend { get; set; }
    }
}
