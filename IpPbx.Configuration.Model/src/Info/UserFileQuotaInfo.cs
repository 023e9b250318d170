using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace IpPbx.Configuration.Model.Info
{
    /// <summary>
    /// Per-user voice message quota snapshot; the usage properties are recomputed from Usages on
    /// every read.
    /// </summary>
    [DataContract]
    public class UserFileQuotaInfo
    {
        [DataMember]
        public DateTime From { get; set; }

        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public int MaxVoiceMessageDataInMB { get; set; }
        public int CurrentVoiceMessageUsageInMB
        {
            get
            {
                // Only the exact category "VoiceMessage" is summed; a null FileUsage adds zero.
                long bytes = Usages.Where(x => x.Category == "VoiceMessage").Sum(x => x.FileUsage ?? 0);
                // Truncates to whole MB: 3,145,727 bytes gives 2, not 3.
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
            sb.Append(String.Format("User: {0} From: {1}  Usage: {2} / {3} Details: ", UserId, From.ToLocalTime(), CurrentVoiceMessageUsageInMB, MaxVoiceMessageDataInMB));
            Usages.OrderBy(x => x.Category).ThenBy(x => x.FileDataLocation).ToList().ForEach(x => sb.Append(String.Format("(Category: {0}, FileDataLocation: {1}, Usage: {2})", x.Category, x.FileDataLocation, x.FileUsage)));
            return sb.ToString();
        }

        /// <summary>
        /// Usages is rebuilt from cloned entries because MemberwiseClone would leave both objects
        /// sharing one list.
        /// </summary>
        public UserFileQuotaInfo Clone()
        {
            var copy = (UserFileQuotaInfo)this.MemberwiseClone();
            copy.Usages = this.Usages.Select(x => x.Clone()).ToList();
            return copy;
        }

        [DataMember]
        public List<FileCategoryDataUserUsage> Usages { get; set; } = new List<FileCategoryDataUserUsage>();
        /// <summary>
        /// Compares rounded-down MB with &gt;=, so reaching the maximum exactly counts as exceeded,
        /// and a zero maximum always does.
        /// </summary>
        public bool VoiceMessageQuotaExceeded { get => this.CurrentVoiceMessageUsageInMB >= this.MaxVoiceMessageDataInMB; }
        [DataMember]
        public VoiceMessageQuotaHandlingInfo VoiceMessageQuotaHandling { get; set; } = VoiceMessageQuotaHandlingInfo.DeleteOldRecording;
    }
}
