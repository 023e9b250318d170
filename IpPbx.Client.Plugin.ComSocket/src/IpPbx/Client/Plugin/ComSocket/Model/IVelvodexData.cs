/*
 * Enums for call journal data and CTI state. ModelHelper.GetCtiState produces the CtiState values,
 * and ClMgrEventDistributor forwards them as integers.
 */
namespace IpPbx.Client.Plugin.ComSocket.Model
{
    // Types
    // Central helper types
    public enum CallJournalCallState
    {
        Accepted = 0,
        NotAccepted,
        AskedForCallback,
        CalledBack,
        Diverted,
        DivertedVoicemail,
        Unknown,
        AcceptedByTransfer,
    }

    public enum CallJournalCallbackState
    {
        NoCallback = 0,
        CallbackRequested,
        CallbackCompleted,
        PhoneCallDeleted,
    }

    public enum CallJournalPart
    {
        Incoming = 0x00,
        Outgoing = 0x01,
        Missed = 0x02,
        Callback = 0x03,
        /// <summary>
        /// The values are sequential rather than bits; All is the largest int, set apart from the
        /// part indexes 0 to 3.
        /// </summary>
        All = int.MaxValue  // = 0x7FFFFFFF
    }

    public enum CtiState
    {
        None = 0,
        FeatureMissing,
        PairingRequestedAsMaster,
        PairingRequestedAsSlave,
        ConnectingAsMaster,
        ConnectedAsMaster,
        ConnectedAsSlave,
    }
}
