
/*
 * Enumerations for recording codec, recording direction and media encryption level.
 */
namespace TorveRia.Proxies.PortManager
{
  public enum RecordingCodec
  {
    SRecCodecDefault = 0,
    SRecCodecWAVPCM,
    SRecCodecWAVGSM,
    SRecCodecWAVG711,
    /// <summary>
    /// Jumps to 128, leaving a gap after the built-in codecs numbered 0 to 3.
    /// </summary>
    SRecCodecUserDefined1 = 128
  }

  public enum SRecDirection
  {
    RecDirectionBoth = 0,
    RecDirectionIncoming,
    RecDirectionOutgoing
  }

  public enum ServerMediaEncryptionType
  {
    No = 0,
    Preferred = 1,
    Mandatory = 2
  }
}
