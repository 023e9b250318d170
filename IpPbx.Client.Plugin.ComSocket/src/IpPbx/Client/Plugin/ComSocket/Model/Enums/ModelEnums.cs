namespace IpPbx.Client.Plugin.ComSocket.Model.Enums
{
    /// <summary>
    /// All is int.MaxValue instead of the next number, so it lies outside the 0 to 3 range of the
    /// real parts and new parts can be added below it.
    /// </summary>
    public enum CallJournalPart
    {
        Incoming = 0,
        Outgoing = 1,
        Missed = 2,
        Callback = 3,
        All = int.MaxValue
    }

    /// <summary>
    /// States 2 to 4 are only for the GCP deployment according to the notes below. Consumers on
    /// other deployments should expect only None, FeatureMissing, ConnectedAsMaster and
    /// ConnectedAsSlave.
    /// </summary>
    public enum CtiState
    {
        None = 0,

        // IPPBX for GCP not user was not licensed for CTI or CTI is disabled in configuration
        FeatureMissing = 1,

        // Only IPPBX for GCP
        PairingRequestedAsMaster = 2,

        // Only IPPBX for GCP
        PairingRequestedAsSlave = 3,

        // Only IPPBX for GCP
        ConnectingAsMaster = 4,

        // In P2P case could also mean a pairing requestor on a secondary device
        ConnectedAsMaster = 5,

        // In P2P case could also mean a paired device that not the pairing master
        ConnectedAsSlave = 6
    }

    public enum Direction
    {
        Unknown = 0,
        Incoming = 1,
        Outgoing = 2
    }

    /// <summary>
    /// Values 21 to 41 are the "TonesAvailable" forms of reasons 1 to 20 in the same order, so each
    /// is its base reason plus 20. For example Busy is 1 and BusyTonesAvailable is 21. The numbers
    /// are fixed, so new values go after 42.
    /// </summary>
    public enum DisconnectReason
    {
        /// <summary>
        /// The line was disconnected.
        /// </summary>
        Disconnected = 0,
        /// <summary>
        /// The local or remote user is busy.
        /// </summary>
        Busy = 1,
        /// <summary>
        /// The caller was denied.
        /// </summary>
        Rejected = 2,
        /// <summary>
        /// The call was cancelled by local user.
        /// </summary>
        Canceled = 3,
        /// <summary>
        /// This device disconnected because VelvodexIt! line was transferred to another device.
        /// </summary>
        Transferred = 4,
        /// <summary>
        /// Not used.
        /// </summary>
        JoinedConference = 5,
        /// <summary>
        /// Remote user did not answer within NoAnswerRingTimeout.
        /// </summary>
        NoAnswer = 6,
        /// <summary>
        /// The call setup time (from placing the call until the call is established) was exceeded.
        /// </summary>
        TooLate = 7,
        /// <summary>
        /// A direct call (e.g. by HANDSET command or meet me functionality) was not possible. Maybe because a connection via 
        /// server is required or the destination is not reachable.
        /// </summary>
        DirectCallImpossible = 8,
        /// <summary>
        /// The enterered phone number was not correct.
        /// </summary>
        WrongNumber = 9,
        /// <summary>
        /// Remote SIP messages could not be reached.
        /// </summary>
        Unreachable = 10,
        /// <summary>
        /// The call was diverted to the voice mail.
        /// </summary>
        CallDiverted = 11,
        /// <summary>
        /// Routing rule determined lines operation failed. It could be that the rule execution had taken too long or an internal syntax or an internal error occured.
        /// </summary>
        CallRoutingFailed = 12,
        /// <summary>
        /// The call was rejected by the VelvodexIt! server because missing rights.
        /// </summary>
        PermissionDenied = 13,
        /// <summary>
        /// Usually the far end has rejected the INVITE message.
        /// </summary>
        NetworkCongestion = 14,
        /// <summary>
        /// All channels are in use.
        /// </summary>
        NoChannelAvailable = 15,
        /// <summary>
        /// NumberChanged has no summary but is still matched by the value 16 and has a tones form
        /// at 36.
        /// </summary>
        NumberChanged = 16,
        /// <summary>
        /// VelvodexIt! could not setup a connection e.g. because FAX device could not be activated, H.323-MCU not started.
        /// </summary>
        IncompatibleDestination = 17,
        /// <summary>
        /// The enterered phone number has a bad format.
        /// </summary>
        BadAddressFormat = 18,
        /// <summary>
        /// SecurityNegotiationFailed exception.
        /// </summary>
        SecurityNegotiationFailed = 19,
        /// <summary>
        /// Substitute number denied.
        /// </summary>
        SubstituteNumberDenied = 20,
        /// <summary>
        /// DisconnectedTonesAvailable exception.
        /// </summary>
        DisconnectedTonesAvailable = 21,
        /// <summary>
        /// BusyTonesAvailable exception.
        /// </summary>
        BusyTonesAvailable = 22,
        /// <summary>
        /// RejectedTonesAvailable exception.
        /// </summary>
        RejectedTonesAvailable = 23,
        /// <summary>
        /// CancelledTonesAvailable exception.
        /// </summary>
        CancelledTonesAvailable = 24,
        /// <summary>
        /// TransferredTonesAvailable exception.
        /// </summary>
        TransferredTonesAvailable = 25,
        /// <summary>
        /// JoinedConferenceTonesAvailable exception.
        /// </summary>
        JoinedConferenceTonesAvailable = 26,
        /// <summary>
        /// NoAnswerTonesAvailable exception.
        /// </summary>
        NoAnswerTonesAvailable = 27,
        /// <summary>
        /// TooLateTonesAvailable exception.
        /// </summary>
        TooLateTonesAvailable = 28,
        /// <summary>
        /// DirectCallImpossibleTonesAvailable exception.
        /// </summary>
        DirectCallImpossibleTonesAvailable = 29,
        /// <summary>
        /// WrongNumberTonesAvailable exception.
        /// </summary>
        WrongNumberTonesAvailable = 30,
        /// <summary>
        /// UnreachableTonesAvailable exception.
        /// </summary>
        UnreachableTonesAvailable = 31,
        /// <summary>
        /// CallDivertedTonesAvailable exception.
        /// </summary>
        CallDivertedTonesAvailable = 32,
        /// <summary>
        /// CallRoutingFailedTonesAvailable exception.
        /// </summary>
        CallRoutingFailedTonesAvailable = 33,
        /// <summary>
        /// PermissionDeniedTonesAvailable exception.
        /// </summary>
        PermissionDeniedTonesAvailable = 34,
        /// <summary>
        /// NetworkCongestionTonesAvailable exception.
        /// </summary>
        NetworkCongestionTonesAvailable = 35,
        /// <summary>
        /// NoChannelAvailableTonesAvailable exception.
        /// </summary>
        NoChannelAvailableTonesAvailable = 36,
        /// <summary>
        /// NumberChangedTonesAvailable exception.
        /// </summary>
        NumberChangedTonesAvailable = 37,
        /// <summary>
        /// IncompatibleDestinationTonesAvailable exception.
        /// </summary>
        IncompatibleDestinationTonesAvailable = 38,
        /// <summary>
        /// BadAddressFormatTonesAvailable exception.
        /// </summary>
        BadAddressFormatTonesAvailable = 39,
        /// <summary>
        /// SecurityNegotiationFailedTonesAvailable exception.
        /// </summary>
        SecurityNegotiationFailedTonesAvailable = 40,
        /// <summary>
        /// SubstituteNumberDeniedTonesAvailable exception.
        /// </summary>
        SubstituteNumberDeniedTonesAvailable = 41,
        /// <summary>
        /// The call can only be established if the controlled device is controlled by a client with enabled complete CTI-functionality.
        /// </summary>
        WaitingForControlledDevice = 42,
    }

    public enum ForwardingStatus
    {
        Off = 0,
        On = 1
    }

    public enum NumberStyle
    {
        Full = 0,
        Plain = 1,
        Canonical = 2,
        FullPublic = 3
    }

    public enum PhoneBookEntryKind
    {
        All = 0,
        Global = 1,
        Personal = 2,
        VelvodexWareUsers = 3,
        Groups = 4,
    }

    /// <summary>
    /// Each sort key comes as an ascending and descending pair, with ascending odd and descending
    /// the next even value, for example NameAsc 1 and NameDesc 2. Unsorted is 0.
    /// </summary>
    public enum PhoneBookSorting
    {
        Unsorted = 0,
        NameAsc = 1,
        NameDesc = 2,
        NumberAsc = 3,
        NumberDesc = 4,
        KindAsc = 5,
        KindDesc = 6,
        UserIdAsc = 7,
        UserIdDesc = 8,
        UserStateAsc = 9,
        UserStateDesc = 10
    }

    /// <summary>
    /// NoStatus (3) sits between Active and Away, so comparing numbers does not give an ordering by
    /// availability.
    /// </summary>
    public enum PhonebookStatus
    {
        /// <summary>
        /// The user is not logged in on VelvodexIt! (for Visitor and Temp non sense).
        /// </summary>
        LoggedOff = 0,
        /// <summary>
        /// The user is logged in on VelvodexIt! and not online for other users (for Visitor and Temp non sense).
        /// </summary>
        LoggedOn = 1,
        /// <summary>
        /// The user is active on the VelvodexIt! server. He will be set to away after a preset time of inactivity.
        /// </summary>
        Active = 2,
        /// <summary>
        /// Do not use BTW: ;-)
        /// </summary>
        NoStatus = 3,
        /// <summary>
        /// The user is inactive.
        /// </summary>
        Away = 4,
        /// <summary>
        /// The user do not want to be interupted. Only the highest ranked callers can break in and send call notifications.
        /// </summary>
        DoNotDisturb = 5
    }

    public enum QuotaHandlingMode
    {
        Manual = 0,
        Automatic = 1
    }

    /// <summary>
    /// Values pair resolution with theme, so an even value is Light and an odd value is Dark, and
    /// value / 2 gives the resolution tier, from 0 for SD to 2 for UHD.
    /// </summary>
    public enum SkinType
    {
        SD_Light = 0,
        SD_Dark = 1,
        HD_Light = 2,
        HD_Dark = 3,
        UHD_Light = 4,
        UHD_Dark = 5
    }

    /// <summary>
    /// This enum has no explicit values, so the numbers follow declaration order from 0. Reordering
    /// the members changes any number that has been stored.
    /// </summary>
    public enum VoiceMessageTranscriptionState
    {
        None,
        Transcribing,
        Transcribed,
        TranscriptionFailed,
        WillNotTranscribe,
        UploadFailed
    }
}
