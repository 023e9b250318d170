namespace IpPbx.UC.ManagementAPI
{
    /// <summary>
    /// The redirection and provisioning service is not available (status 547).
    /// </summary>
    public class RpsServiceUnavailableException : VelvodexManagementApiException
    {
        public RpsServiceUnavailableException() { }

        public RpsServiceUnavailableException(string message) : base(message) { }
    }
}
