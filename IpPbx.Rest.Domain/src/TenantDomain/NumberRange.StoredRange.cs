/*
 * Adds the stored id to a new number range's fields.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class NumberRange : NumberRangeNew
    {
        public int NumberRangeId { get; set; }
    }
}
