namespace IpPbx.UC.ManagementAPI
{
    /// <summary>
    /// The user must change the password before logging in (status 432).
    /// </summary>
    public class RequiresPasswordChangeException : VelvodexManagementApiException
    {
        public RequiresPasswordChangeException() { }

        public RequiresPasswordChangeException(string message) : base(message) { }
    }
}
