/*
 * Holds a snapshot of trunk recording storage taken at From. IsTrunkRecordingPossible decides from
 * the free and used space whether recording may go on, and GetSummary states that decision as
 * text.
 */
using System;

namespace IpPbx.Configuration.Model.Info
{
    public class TenantFileQuotaInfo
    {
        public DateTime From { get; set; }

        public long? AvailableFreeSpaceOnTrunkRecordingPath { get; set; }

        public long? UsedSpaceForTrunkRecordings { get; set; }

        public long? MaxSpaceForTrunkRecordings { get; set; }

        public long? UsedSpaceForTrunkRecordingsInDatabase { get; set; }

        public long? UsedSpaceForTrunkRecordingsInFileSystem { get; set; }

        public long? UsedSpaceForTrunkRecordingsInS3Storage { get; set; }

        public bool DefaultValue { get; set; }

        public bool IsTrunkRecordingPossible()
        {
            // DefaultValue returns true without looking at any size.
            if (this.DefaultValue) return true;
            // The limit is 104857600 bytes (100 × 1024 × 1024); a null free-space value compares
            // false, so missing data does not block recording.
            if (this.AvailableFreeSpaceOnTrunkRecordingPath < 104857600L) return false;
            // Blocks only when both sizes are known and used reaches max: max 500 with used 500
            // blocks, while a null on either side does not.
            if (this.MaxSpaceForTrunkRecordings.HasValue && this.UsedSpaceForTrunkRecordings.HasValue
                && this.MaxSpaceForTrunkRecordings.Value <= this.UsedSpaceForTrunkRecordings.Value)
                return false;
            return true;
        }

        public string GetSummary()
        {
            if (this.DefaultValue) return "Trunk Recording is possible: No information available";
            // Sizes are shown in whole megabytes by integer division, e.g. 157286400 bytes shows
            // as 150, and null sizes print empty; free space stays in bytes.
            if (this.IsTrunkRecordingPossible())
                return string.Format("Trunk Recording is possible: MB {0} / {1} used. AvailableFreeSpaceOnTrunkRecordingPath: {2}, InfoTime: {3}",
                    this.UsedSpaceForTrunkRecordings / 1024 / 1024,
                    this.MaxSpaceForTrunkRecordings / 1024 / 1024,
                    this.AvailableFreeSpaceOnTrunkRecordingPath,
                    this.From);
            return string.Format("Trunk Recording is not possible: MB {0} / {1} used. AvailableFreeSpaceOnTrunkRecordingPath: {2}, InfoTime: {3}",
                this.UsedSpaceForTrunkRecordings / 1024 / 1024,
                this.MaxSpaceForTrunkRecordings / 1024 / 1024,
                this.AvailableFreeSpaceOnTrunkRecordingPath,
                this.From);
        }
    }
}
