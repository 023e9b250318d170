/*
 * Carries a validity flag and a duplicate flag for a routed number.
 */
namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public class RoutedNumberValidationResult
    {
        /// <summary>
        /// Starts as true, so a new result counts as valid until set false.
        /// </summary>
        public bool IsValid { get; set; } = true;

        public bool IsBotLinkDuplicate { get; set; }
    }
}
