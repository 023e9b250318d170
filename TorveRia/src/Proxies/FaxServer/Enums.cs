/*
 * Enumerations for fax server settings and channel state: activity-log target, channel control,
 * number reservation, channel status and confirmation options.
 */
namespace TorveRia.Proxies.FaxServer
{
  public enum EActivityLogType
  {
    Disabled,
    File,
    Database
  }

  public enum EFaxChannelControlAction
  {
    /// <summary>
    /// Values start at 1, so a default (zero) value matches no named action.
    /// </summary>
    Reset = 1,
    Disable = 2,
    Enable = 3
  }

  public enum EFaxChannelReservationMode
  {
    NoNumberReservation,
    ChannelReservedForSpecialNumbers
  }

  public enum EFaxChannelStatus
  {
    Intermediate,
    Error,
    Idle,
    Ready,
    Initializing,
    Resetting,
    Operating,
    Receiving,
    Calling,
    Sending,
    Stopped
  }

  public enum EFaxServerConfigConfirmationMode
  {
    OnlyParameters,
    ParametersAndFirstPage,
    ParametersAndEntireFax
  }

  public enum EFaxServerConfigConfirmationToEmailAttachmentFormat
  {
    /// <summary>
    /// Numbering starts at 1, so PDF is 2 and TIFF_PDF is 3.
    /// </summary>
    TIFF = 1,
    PDF,
    TIFF_PDF
  }
}
