/*
 * A feature profile: id, name, description, hash, global id, default flag, optional user cap and
 * the numbers of enabled features.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class TenantFeatureProfile
    {
        public bool IsDefault { get; set; }

        public int ProfileId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string Hash { get; set; }

        /// <summary>
        /// Nullable, so null stays distinct from a cap of 0.
        /// </summary>
        public int? MaxUsers { get; set; }

        public string GlobalId { get; set; }

        public int[] EnabledFeatures { get; set; }

        public string Url { get; set; }
    }
}
