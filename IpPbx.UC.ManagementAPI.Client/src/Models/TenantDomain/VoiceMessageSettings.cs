/*
 * Voice message limits: nullable retention days and per-user quotas in megabytes, each paired with
 * a maximum; nothing here enforces the maximum.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class VoiceMessageSettings
{
    public int? VoiceMessageRetentionDays { get; set; }
    public int? VoiceMessageMaxRetentionDays { get; set; }
    public int VoiceMessageQuotaPerUserInMegaBytes { get; set; }
    public int VoiceMessageMaxQuotaPerUserInMegaBytes { get; set; }
    public int GroupVoiceMessageQuotaPerUserInMegaBytes { get; set; }
    public int GroupVoiceMessageMaxQuotaPerUserInMegaBytes { get; set; }
}
