namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// An IP address range of phones together with the phone manager address that serves it.
    /// </summary>
    public class PhoneAddressRange
    {
        public int Id { get; set; }
        public string FromAddress { get; set; }
        public string ToAddress { get; set; }
        public string PhoneManagerAddress { get; set; }
    }
}
