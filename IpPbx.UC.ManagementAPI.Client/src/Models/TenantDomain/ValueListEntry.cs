/*
 * One selectable entry: an integer id, a name and a description.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class ValueListEntry
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
