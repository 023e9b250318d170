namespace IpPbx.UC.ManagementAPI
{
    /// <summary>
    /// The management API cannot be reached.
    /// </summary>
    public class ManagementApiNotAccessibleException : VelvodexManagementApiException
    {
        public ManagementApiNotAccessibleException() { }

        public ManagementApiNotAccessibleException(string message) : base(message) { }
    }
}
