namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// Holds the details of an installation.
    /// </summary>
    public class InstallationDetails
    {
        /// <summary>
        /// Indicate whether the deployment is already connected to the backend or not.
        /// </summary>
        public bool IsConnectedToBackend { get; set; }

    }
}
