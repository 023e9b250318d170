namespace IpPbx.UC.ManagementAPI
{
    /// <summary>
    /// The user is locked (status 433).
    /// </summary>
    public class UserLockedException : VelvodexManagementApiException
    {
        public UserLockedException() { }

        public UserLockedException(string message) : base(message) { }
    }
}
