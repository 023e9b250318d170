/*
 * A number range as read back, which adds its identifier to the writable fields.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public class NumberRange : NumberRangeNew
    {
        public int NumberRangeId { get; set; }
    }
}
