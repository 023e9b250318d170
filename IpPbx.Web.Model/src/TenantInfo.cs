/*
 * Collects per-tenant connection data for a user: ids, client and app identifiers, help and
 * password-reset links, and primary and fallback connector and authentication endpoints, each with
 * its own port array. Every property is marked Required.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class TenantInfo
  {
    [Required]
    public int TenantId { get; set; }

    [Required]
    public int UserId { get; set; }

    [Required]
    public string ClientID { get; set; }

    [Required]
    public string TenantDomain { get; set; }

    [Required]
    public string AppUriId { get; set; }

    [Required]
    public string OnlineHelpUri { get; set; }

    [Required]
    public string ConnectorEndpoint { get; set; }

    /// <summary>
    /// Required only rejects null here, so an empty port array still passes; the int and bool
    /// members are value types and always pass.
    /// </summary>
    [Required]
    public int[] ConnectorPorts { get; set; }

    [Required]
    public string FallbackConnectorEndpoint { get; set; }

    [Required]
    public int[] FallbackConnectorPorts { get; set; }

    [Required]
    public string AuthenticationEndpoint { get; set; }

    [Required]
    public int[] AuthenticationPorts { get; set; }

    [Required]
    public string FallbackAuthenticationEndpoint { get; set; }

    [Required]
    public int[] FallbackAuthenticationPorts { get; set; }

    [Required]
    public string OemId { get; set; }

    [Required]
    public bool TwoFactorAuthEnabledRequired { get; set; }

    [Required]
    public string TenantAuthenticationDomain { get; set; }

    [Required]
    public string TenantName { get; set; }

    [Required]
    public string UserPasswordResetUrl { get; set; }
  }
}
