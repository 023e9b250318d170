namespace IpPbx.UC.ManagementAPI
{
    /// <summary>
    /// The tenant is not found (the management API answered 503).
    /// </summary>
    public class TenantNotFoundException : VelvodexManagementApiException
    {
        public TenantNotFoundException() { }

        public TenantNotFoundException(string message) : base(message) { }
    }
}
