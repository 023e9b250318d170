/*
 * Adds the stored id and a culture to a writable calling-rights profile.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class CallingRightsProfile : CallingRightsProfileWrite
    {
        public int Id { get; set; }
        public string Culture { get; set; }
    }
}
