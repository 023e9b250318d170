/*
 * Holds one group's voice message quota and its per-category file usage entries, and derives the
 * current usage, an exceeded flag and a one-line summary from them. Usage is computed on each read
 * from Usages, so it always follows the current list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace IpPbx.Configuration.Model.Info
{
    [DataContract]
    public class GroupFileQuotaInfo
    {
        [DataMember]
        public DateTime From { get; set; }

        [DataMember]
        public int GroupId { get; set; }

        [DataMember]
        public int MaxVoiceMessageDataInMB { get; set; }
        /// <summary>
        /// Whole megabytes, rounded down: 3,145,727 bytes gives 2, so usage under one extra MB does
        /// not count.
        /// </summary>
        public int CurrentVoiceMessageUsageInMB
        {
            get
            {
                // Only entries whose category exactly equals "VoiceMessage" count, and a null
                // FileUsage adds zero.
                long bytes = Usages.Where(x => x.Category == "VoiceMessage").Sum(x => x.FileUsage ?? 0);
                return (int)(bytes / (1024 * 1024));
            }
        }
        public long CurrentVoiceMessageUsage
        {
            get
            {
                long bytes = Usages.Where(x => x.Category == "VoiceMessage").Sum(x => x.FileUsage ?? 0);
                return bytes;
            }
        }
        /// <summary>
        /// Gets/sets whether this object contains the default value, i.e. a value is not (yet) available.
        /// </summary>
        [DataMember]
        public bool DefaultValue { get; set; }
        public string GetSummary()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(String.Format("Group: {0} From: {1}  Usage: {2} / {3} Details: ", GroupId, From.ToLocalTime(), CurrentVoiceMessageUsageInMB, MaxVoiceMessageDataInMB));
            // Entries appear sorted by category, then by data location, so summaries of equal data
            // read alike.
            Usages.OrderBy(x => x.Category).ThenBy(x => x.FileDataLocation).ToList().ForEach(x => sb.Append(String.Format("(Category: {0}, FileDataLocation: {1}, Usage: {2})", x.Category, x.FileDataLocation, x.FileUsage)));
            return sb.ToString();
        }

        public GroupFileQuotaInfo Clone()
        {
            // MemberwiseClone shares the Usages list, so each entry is cloned into a new list and
            // changes to the copy leave this one untouched.
            var copy = (GroupFileQuotaInfo)this.MemberwiseClone();
            copy.Usages = this.Usages.Select(x => x.Clone()).ToList();
            return copy;
        }

        [DataMember]
        public List<FileCategoryDataGroupUsage> Usages { get; set; } = new List<FileCategoryDataGroupUsage>();
        /// <summary>
        /// Reaching the limit counts as exceeded: 100 of 100 MB is true, while 100.9 MB floors to
        /// 100 and is also true. A limit of zero is always exceeded.
        /// </summary>
        public bool VoiceMessageQuotaExceeded { get => this.CurrentVoiceMessageUsageInMB >= this.MaxVoiceMessageDataInMB; }
        [DataMember]
        public VoiceMessageQuotaHandlingInfo VoiceMessageQuotaHandling { get; set; } = VoiceMessageQuotaHandlingInfo.DeleteOldRecording;
    }
}
