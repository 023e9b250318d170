/*
 * Per-user fax and voice-message quota usage, held as double ratios.
 */
namespace IpPbx.Web.Model
{
    public class UserQuotaRatio
    {
        public int UserId { get; set; }

        public double FaxQuotaRatio { get; set; }

        public double VoiceMessageQuotaRatio { get; set; }
    }
}
