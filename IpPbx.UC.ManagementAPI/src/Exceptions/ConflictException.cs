namespace IpPbx.UC.ManagementAPI.Exceptions
{
    /// <summary>
    /// The object already exists (status 409).
    /// </summary>
    public class ConflictException : VelvodexServerException
    {
        public ConflictException(HttpResponseMessage response) : base(response) { }
    }
}
