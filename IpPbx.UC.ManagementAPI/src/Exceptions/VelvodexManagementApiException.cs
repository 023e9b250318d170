namespace IpPbx.UC.ManagementAPI
{
    /// <summary>
    /// Base of the exceptions of the management API's service layer.
    /// </summary>
    public class VelvodexManagementApiException : Exception
    {
        public VelvodexManagementApiException() { }

        public VelvodexManagementApiException(string message) : base(message) { }

        public VelvodexManagementApiException(string message, Exception innerException) : base(message, innerException) { }
    }
}
