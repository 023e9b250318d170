using System;
using System.Runtime.Serialization;

namespace IpPbx.Configuration.Model.Info
{
    /// <summary>
    /// Tenant-wide disk figures for trunk recordings. Any size may be null when it is unknown.
    /// </summary>
    [DataContract]
    public class TenantFileQuotaInfo
    {
        [DataMember]
        public DateTime From { get; set; }
        /// <summary>
        /// Gets/sets the amount of free disk space on the path that was configured for trunk recordings.
        /// This value is in bytes.
        /// </summary>
        [DataMember]
        public long? AvailableFreeSpaceOnTrunkRecordingPath { get; set; }
        /// <summary>
        /// Gets/sets the amount of disk space that is used by trunk recordings.
        /// This value is in bytes.
        /// </summary>
        [DataMember]
        public long? UsedSpaceForTrunkRecordings { get; set; }
        /// <summary>
        /// Gets/sets the amount of disk space (in bytes) that may be used by trunk recordings.
        /// </summary>
        [DataMember]
        public long? MaxSpaceForTrunkRecordings { get; set; }
        /// <summary>
        /// Used space for trunk recordings in SQL database
        /// </summary>
        [DataMember]
        public long? UsedSpaceForTrunkRecordingsInDatabase { get; set; }
        /// <summary>
        /// Used space for trunk recordings in File System
        /// </summary>
        [DataMember]
        public long? UsedSpaceForTrunkRecordingsInFileSystem { get; set; }
        /// <summary>
        /// Used space for trunk recordings in s3 storage
        /// </summary>
        [DataMember]
        public long? UsedSpaceForTrunkRecordingsInS3Storage { get; set; }

        /// <summary>
        /// Gets/sets whether this object contains the default value, i.e. a value is not (yet) available.
        /// </summary>
        [DataMember]
        public bool DefaultValue { get; set; }

        /// <summary>
        /// Answers true unless a known figure forbids recording. Unknown (null) values never block
        /// it.
        /// </summary>
        public bool IsTrunkRecordingPossible()
        {
            // With no data yet, recording stays allowed rather than being blocked.
            if (this.DefaultValue)
                return true;
            // Less than 100 MB (104,857,600 bytes) free on the path blocks recording, whatever the
            // quota.
            if (this.AvailableFreeSpaceOnTrunkRecordingPath.HasValue && this.AvailableFreeSpaceOnTrunkRecordingPath < 100 * 1024 * 1024)
                return false;
            // Only checked when both values are known; reaching the maximum exactly already blocks
            // recording.
            if (this.MaxSpaceForTrunkRecordings.HasValue && this.UsedSpaceForTrunkRecordings.HasValue)
                if (this.MaxSpaceForTrunkRecordings.Value <= this.UsedSpaceForTrunkRecordings)
                    return false;
            return true;
        }

        /// <summary>
        /// Sizes are shown in whole MB (truncated); a null value prints as an empty string.
        /// </summary>
        public string GetSummary()
        {
            if (this.DefaultValue)
                return "Trunk Recording is possible: No information available";
            else if (this.IsTrunkRecordingPossible())
                return String.Format("Trunk Recording is possible: MB {0} / {1} used. AvailableFreeSpaceOnTrunkRecordingPath: {2}, InfoTime: {3}", this.UsedSpaceForTrunkRecordings / 1024 / 1024, this.MaxSpaceForTrunkRecordings / 1024 / 1024, this.AvailableFreeSpaceOnTrunkRecordingPath, this.From);
            else
                return String.Format("Trunk Recording is not possible: MB {0} / {1} used. AvailableFreeSpaceOnTrunkRecordingPath: {2}, InfoTime: {3}", this.UsedSpaceForTrunkRecordings / 1024 / 1024, this.MaxSpaceForTrunkRecordings / 1024 / 1024, this.AvailableFreeSpaceOnTrunkRecordingPath, this.From);
        }
    }
}
