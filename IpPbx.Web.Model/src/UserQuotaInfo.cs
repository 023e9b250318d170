/*
 * Per-user storage limits and current usage for fax documents and voice messages, held as long
 * byte counts.
 */
namespace IpPbx.Web.Model
{
    public class UserQuotaInfo
    {
        public int UserId { get; set; }
        public long MaxBytesFaxDocuments { get; set; }
        public long CurrentBytesFaxDocuments { get; set; }
        public long MaxBytesVoiceMessages { get; set; }
        public long CurrentBytesVoiceMessages { get; set; }
    }
}
