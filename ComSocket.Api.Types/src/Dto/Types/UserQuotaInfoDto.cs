/*
 * Usage is a long in bytes but the maximum is an int in megabytes, so one must be converted before
 * comparing.
 */
using ComSocket.Api.Types.Model.Enums;
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class UserQuotaInfoDto
    {
        public long VoiceMessageUsageInByte { get; set; }
        public int MaxVoiceMessageUsageInMb { get; set; }
        public QuotaHandlingMode QuotaHandlingMode { get; set; }
    }
}
