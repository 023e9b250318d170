/*
 * Input for creating a DECT system from a Sari value and a name.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class NewDectSystem : ValidatedEntity
    {
        public string Sari { get; set; }

        public string Name { get; set; }
    }
}
