/*
 * Three separate checks on a public number: allowed, correctly formatted and free.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class PublicNumberValidationResult
    {
        public bool IsAllowed { get; set; }

        public bool HasCorrectFormat { get; set; }

        public bool IsFree { get; set; }
    }
}
