namespace IpPbx.UC.ManagementAPI
{
    /// <summary>
    /// The MAC address is already registered (status 546).
    /// </summary>
    public class MacAddressAlreadyRegisteredException : VelvodexManagementApiException
    {
        public MacAddressAlreadyRegisteredException() { }

        public MacAddressAlreadyRegisteredException(string message) : base(message) { }
    }
}
