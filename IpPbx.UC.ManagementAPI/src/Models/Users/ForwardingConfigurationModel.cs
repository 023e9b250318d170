/*
 * Groups a user's three forwarding cases with the parallel-call numbers, an announcement filename
 * and a voicemail record limit. The nullable values can be left unset.
 */
using IpPbx.UC.Portal.Resources;
using System.Collections.Generic;

namespace IpPbx.UC.ManagementAPI.Models.Users
{
    public class ForwardingConfigurationModel
    {
        public ForwardingModel Unconditional { get; set; }
        public ForwardingModel NoReply { get; set; }
        public ForwardingModel Busy { get; set; }
        public bool? IsParallelCallsEnabled { get; set; }
        public IEnumerable<string> ParallelNumbers { get; set; }
        public string AnnouncementFilename { get; set; }
        public int? MaxRecordLengthForVoiceMail { get; set; }

		public ForwardingConfigurationModel()
		{
			// Starts as an empty list, so readers can enumerate it without a null check unless a
			// caller assigns null.
			this.ParallelNumbers = new List<string>();
		}
	}

}
