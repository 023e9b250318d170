namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// IsValid defaults to true, so a new result reads as valid until set otherwise.
    /// </summary>
    public class RoutedNumberValidationResult
    {
        public bool IsValid { get; set; } = true;

        public bool IsBotLinkDuplicate { get; set; }
    }
}
