/*
 * Describes one recording codec: ids, file extension, encoder and decoder command lines and MIME
 * type.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class TrunkRecordingCodec
{
    public string Codec { get; set; }
    public string CodecName { get; set; }
    public string Extension { get; set; }
    public string EncoderCommandLine { get; set; }
    public string DecoderCommandLine { get; set; }
    public string MimeType { get; set; }
}
