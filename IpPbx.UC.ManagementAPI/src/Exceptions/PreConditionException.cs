namespace IpPbx.UC.ManagementAPI.Exceptions
{
    /// <summary>
    /// A precondition of the request is not met (status 412).
    /// </summary>
    public class PreConditionException : VelvodexServerException
    {
        public PreConditionException(HttpResponseMessage response) : base(response) { }
    }
}
