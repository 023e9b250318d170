namespace IpPbx.UC.ManagementAPI
{
    /// <summary>
    /// The new password is the same as an existing one.
    /// </summary>
    public class PasswordChangedToExistingOneException : VelvodexManagementApiException
    {
        public PasswordChangedToExistingOneException() { }

        public PasswordChangedToExistingOneException(string message) : base(message) { }
    }
}
