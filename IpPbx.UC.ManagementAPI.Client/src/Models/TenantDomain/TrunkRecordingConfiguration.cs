/*
 * Trunk recording configuration: auto-record numbers, codecs, directions, folder, switches, DTMF
 * strings, and retention and storage limits.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class TrunkRecordingConfiguration
{
    public string[] RecAutoNumbers { get; set; }
    public TrunkRecordingCodec[] AvailableCodecs { get; set; }
    public string RecordingCodec { get; set; }
    public string RecDirections { get; set; }
    public string RecFolder { get; set; }
    public bool RecEnabled { get; set; }
    public bool RecAll { get; set; }
    public string RecDtmfOn { get; set; }
    public string RecDtmfOff { get; set; }
    /// <summary>
    /// Retention days and storage size, and their maxima, are nullable and may be absent; nothing
    /// here checks a value against its maximum.
    /// </summary>
    public int? RetentionDays { get; set; }
    public int? MaxRetentionDays { get; set; }
    public int? RecordingsStorageSizeInMb { get; set; }
    public int? MaxRecordingsStorageSizeInMb { get; set; }
    public string RecFileHandling { get; set; }
}
