/*
 * Holds a tenant's voice message limits: optional retention days with a ceiling, and per-user
 * megabyte quotas with ceilings for personal and group messages.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class VoiceMessageSetting
    {
        /// <summary>
        /// Only the retention values can be null; the quota properties are plain ints and read as
        /// zero unless set.
        /// </summary>
        public int? VoiceMessageRetentionDays { get; set; }
        public int? VoiceMessageMaxRetentionDays { get; set; }
        public int VoiceMessageQuotaPerUserInMegaBytes { get; set; }
        public int VoiceMessageMaxQuotaPerUserInMegaBytes { get; set; }
        public int GroupVoiceMessageQuotaPerUserInMegaBytes { get; set; }
        public int GroupVoiceMessageMaxQuotaPerUserInMegaBytes { get; set; }
    }
}
