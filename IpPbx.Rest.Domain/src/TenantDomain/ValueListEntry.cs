/*
 * One selectable value with its id, name and description.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class ValueListEntry
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
