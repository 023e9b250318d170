using System;

namespace TorveRia.Proxies.PhoneClient.CallJournal
{
  /// <summary>
  /// This enumeration defines the direction of a local call (i.e. was it an outgoing or inbound call?)
  /// </summary>
  public enum LocalCallDirection
  {
    /// <summary>
    /// Failsafe value (not set). Should never occur.
    /// </summary>
    Unknown = 0,

    /// <summary>
    /// An incoming call.
    /// </summary>
    Incoming,

    /// <summary>
    /// An outgoing call.
    /// </summary>
    Outgoing
  }

  /// <summary>
  /// This enum describes, in which ways a locally performed call could finish.
  /// </summary>
  public enum LocalCallState
  {
    /// <summary>
    /// The recipient was reached and has accepted the call.
    /// </summary>
    Accepted = 0,

    /// <summary>
    /// The recipient was reached but did NOT accept the call.
    /// </summary>
    NotAccepted,

    /// <summary>
    /// The call was forwarded to another callee.
    /// </summary>
    Forwarded,

    /// <summary>
    /// The callee was busy.
    /// </summary>
    Busy,

    /// <summary>
    /// An (network-caused) error happened.
    /// </summary>
    Failed,

    /// <summary>
    /// The call was redirected to a voicemail.
    /// </summary>
    ForwardedToVoicemail,

		/// <summary>
		/// These fax members follow ForwardedToVoicemail implicitly and take 6, 7 and 8, so
		/// inserting a member before them renumbers them.
		/// </summary>
		FaxScheduled,

		FaxTransmissionOngoing,

		FaxTransmissionFailed,
  }

  /// <summary>
  /// This enum tells us which type a locally performed call was.
  /// </summary>
  public enum LocalCallType
  {
    /// <summary>
    /// Failsafe value (not set). Should never occur.
    /// </summary>
    Unknown = 0,

    /// <summary>
    /// A "normal" voice call.
    /// </summary>
    Voice,

    /// <summary>
    /// A voice call. 'Initiator' has dialed a user group (i.e. is not the direct recipient) and really talks to (it) him/her  later.
    /// </summary>
    VoiceToGroup,

    /// <summary>
    /// Fax job (send or receive).
    /// </summary>
    Fax
  }

	/// <summary>
	/// New is zero and never tests as set; each other state is its own bit, so states can be
	/// combined, for example Sending plus Error gives 272.
	/// </summary>
	[Flags]
	public enum LocalFaxJobState
	{
		New				= 0,
		Scheduled		= 1,
		Waiting			= 2,
		Paused			= 4,
		Ready			= 8,
		Sending			= 16,
		Receiving		= 32,
		Read			= 64,
		SendPostponed	= 128,
		Error			= 256,
		Failed			= 512,
		Delivered		= 1024,
		Received		= 2048,
		Removing		= 4096,
		FailedRead		= 8192,
		Removed			= 16384
	}

}
