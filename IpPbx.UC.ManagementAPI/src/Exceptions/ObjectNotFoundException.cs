namespace IpPbx.UC.ManagementAPI.Exceptions
{
    /// <summary>
    /// The requested object does not exist (status 404).
    /// </summary>
    public class ObjectNotFoundException : VelvodexServerException
    {
        public ObjectNotFoundException(HttpResponseMessage response) : base(response) { }
    }
}
