namespace IpPbx.UC.ManagementAPI
{
    /// <summary>
    /// The welcome mail could not be sent (status 544).
    /// </summary>
    public class WelcomeMailException : VelvodexManagementApiException
    {
        public WelcomeMailException() { }

        public WelcomeMailException(string message) : base(message) { }
    }
}
