namespace IpPbx.UC.ManagementAPI
{
    /// <summary>
    /// No user has the given e-mail address.
    /// </summary>
    public class InvalidEmailException : VelvodexManagementApiException
    {
        public InvalidEmailException() { }

        public InvalidEmailException(string message) : base(message) { }
    }
}
