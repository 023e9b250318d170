#pragma warning disable 1591

namespace IpPbx.Configuration.Model.Entities {
	using System.ComponentModel;
	
	
	/// <summary>
	/// Flags on a byte, so each member is one bit and values combine, e.g. LoginDeviceTypePhone |
	/// LoginDeviceTypeSIP = 20. Bit 64 has no member. 128 is the top bit a byte holds, so no
	/// further single-bit member fits without widening the type.
	/// </summary>
	[System.Flags()]
	public enum DefaultLoginDeviceType : byte {
		
		/// <summary>
		/// Zero is not a member, so default(DefaultLoginDeviceType) names no device type at all.
		/// </summary>
		LoginDeviceTypeDefault = 1,
		
		LoginDeviceTypeCOMClient = 2,
		
		LoginDeviceTypePhone = 4,
		
		LoginDeviceTypePortablePhone = 8,
		
		LoginDeviceTypeSIP = 16,
		
		LoginDeviceTypePort = 32,
		
		LoginDeviceTypeMobile = 128,
	}
	
	public enum ProvisioningEventType {
		
		UaProfile,
		
		CheckSync,
		
		ContactMe,
	}
	
	public enum VendorType {
		
		Unknown,
		
		SecondVendorPhone,

		Ascom,
	}
	
	public enum VendorPackageState {
		
		Deactivated,
		
		Activated,
		
		Removed,
	}
	
	public enum DcfKeyModule {
		
		None,
		
		Exp40,
		
		Exp50,
		
		Exp55,
	}
	
	public enum OpenVpnDeviceState {
		
		None,
		
		Configuring,
		
		Configured,
		
		Failed,
	}
	
	public enum VelvodexRpsDeviceState {
		
		None,
		
		Configuring,
		
		Configured,
		
		Failed,
	}

    /// <summary>
    /// Off is 0, so an unset or zeroed byte reads as mail turned off. Smtp and GraphApi are 1 and
    /// 2.
    /// </summary>
    public enum MailMode : byte
    {
        Off,

        Smtp,

        GraphApi,
    }

    public enum PhoneKeyFunction
    {
        None,

        SpeedDial,

        DoNotDisturb,

        Mute,

        Hold,

        CallTransfer,

        Conference,

        Redial,

        RingerOff,

        Headset,

        CallPickup,

        LogonLogoff,

        InternalNumber,

        Empty = None,
    }

    /// <summary>
    /// Explicit 0 to 3 fix each scope's number, and NamesSpace is the zero default.
    /// </summary>
    public enum PersistentScriptVariableScope
    {
        NamesSpace = 0,

        User = 1,

        Group = 2,

        Global = 3,
    }

    /// <summary>
    /// Explicit numbers fix each mode, and Modern is the zero default.
    /// </summary>
    public enum DefaultAppMode : int
    {
        Modern = 0,

        Classic = 1,

        Teams = 2,
    }

    /// <summary>
    /// No is 0, so default(DefaultPasswordPolicy) is No.
    /// </summary>
    public enum DefaultPasswordPolicy : byte
    {
        No,

        Yes,
    }

    /// <summary>
    /// Numbers follow declaration order from Unknown = 0, so inserting a member mid-list shifts
    /// every later value.
    /// </summary>
    public enum CredentialsStatus
    {
        Unknown,

        CheckedSuccessfully,

        Invalid,

        Expired,

        MissingPermissionUser,

        MissingPermissionContact,

        MissingPermissionCalendar,
    }

    /// <summary>
    /// None is 0, the default. The six actions keep fixed numbers 1 to 6.
    /// </summary>
    public enum DcfDeviceAction : int
    {
        None = 0,

        FactoryResetOnNextConnect = 1,

        Reconnect = 2,

        ResetTerminalId = 3,

        ResetPhone = 4,

        ResetCredentials = 5,

        ReProvisionVpn = 6,

        CreateNewTerminalId = 7,
    }

    public enum SettingAccessLevel
    {
        Service,

        Server,

        Platform,

        Hidden,

        Advanced,
    }

    public enum ServiceSettingValueType
    {
        Text,

        Numeric,

        EncryptedText,

        String = Text,

        Dword = Numeric,

        EncryptedString = EncryptedText,

        // A list setting that the REST domain layer (003) may turn into a text one.
        StringList = 3,
    }

    public enum ScstTaskType
    {
        VelvodexOnDns,

        LetsEncrypt,
    }

    public enum ScstCertificateMode : int
    {
        Automatic,

        Manual,

        SelfSigned,
    }

    public enum ScstServerNameMode : int
    {
        Automatic,

        Manual,

        Unknown,
    }

    public enum CredentialType
    {
        None,

        Password,

        Certificate,

        Normal = Password,
    }

    /// <summary>
    /// Each device kind is one bit, so a set of kinds fits one value, e.g. DeskPhone | DectHandset
    /// = 5.
    /// </summary>
    [System.Flags()]
    public enum DcfDeviceType
    {
        DeskPhone = 1,

        DectBase = 2,

        DectHandset = 4,

        All = 4369,

        // Names the REST domain models and data providers use (part 003).
        Unknown = 0,
        // 003's name for a DECT base station: its import reads the DECT systems for it and an existing one is never taken over.
        SalesInfo = DectBase,
        AllRequiringManagement = DeskPhone | DectBase | DectHandset,
        Hardphone = DeskPhone,
        Handset = DectHandset,
        DectBaseStation = DectBase,
        // Device models that the new-device models name; each gets its own value.
        Hsds = 0x10000,
        Hfa5x0 = 0x20000,
        Ninety00 = 0x40000,
        NinetyEight00 = 0x80000,
        DectS1 = 0x100000,
        Lxxx = 0x200000,
    }

    public enum PresenceStatusSyncMode
    {
        Off,

        FromTeamsToVelvodex,

        FromTeamsToVelvodexWithCallBidirectional, //enabling two way calls clicking on Velvodex user in Teams(offering call from Teams to Velvodex in this case)
    }

    public enum FederationLogAction
    {
        None,

        FederatedIdentityCreated,

        FederatedIdentityReplaced,

        FederatedIdentityRemoved,

        VelvodexWareUserEmailAddressChanged,

        VelvodexWareUserNameChanged,

        VelvodexWareUserRemoved,
    }

    public enum FederationLogResult
    {
        None,

        Succeeded,

        Failed,

        Conflict,
    }

    /// <summary>
    /// unknwon is 0, so an unset format reads as unknwon. The other seven formats are numbered 1 to
    /// 7 explicitly.
    /// </summary>
    public enum DeviceAddressFormat : int
    {
        unknwon = 0,

        IpeiNumericWithCrc = 1,

        IpeiNumericWithoutCrc = 2,

        IpeiHexWithColons = 3,

        IpeiHexWithoutColons = 4,

        MacWithColons = 5,

        MacWithStroke = 6,

        MacWithout = 7,

        Normalized = 8,
    }

    public enum UserSyncType
    {
        None,

        MatchByMailAddress,

        MatchByMailAddressOrImport,
    }

    public enum TechnicalContactSourceType : int
    {
        None,

        User,

        Direct,
    }

    public enum TrunkRecordingLogAction
    {
        Download,

        Delete,
    }

    public enum DefaultVoiceTranscriptionEnabled : int
    {
        NotAllowed,

        Disabled,

        Enabled,

        VoiceTranscriptionOff = Disabled,
    }

    /// <summary>
    /// Zero here is UseServerDefault, while zero in DefaultVoiceTranscriptionEnabled is NotAllowed.
    /// Both enums hold Disabled = 1 and Enabled = 2, so a cast between them keeps those two but
    /// turns UseServerDefault into NotAllowed and back.
    /// </summary>
    public enum VoiceTranscriptionEnabled : int
    {
        UseServerDefault,

        Disabled,

        Enabled,
    }

    public enum VoiceMessageTranscriptionState : int
    {
        None,

        Transcribing,

        Transcribed,

        TranscriptionFailed,

        WillNotTranscribe,

        UploadFailed,
    }

    public enum FederationEndpointType
    {
        None,

        MicrosoftIdentityPlatform,

        GoogleIdentity,

        Auth0,

        M365 = MicrosoftIdentityPlatform,

        Google = GoogleIdentity,

        PowerCloud = 4,

        ADFS = 5,
    }

    public enum DcfDeviceInfoFilter
    {
        Name,

        Number,

        MacAddress,

        UserId,
    }

    public enum InstallationState
    {
        Installed,

        NotInstalled,

        InstallationFailed,
    }

    public enum ProvisioningProtocol
    {
        None,

        Http,

        Https,
    }
}


namespace IpPbx.Configuration.Model.Parameters {
	using System.ComponentModel;
	
	
	public enum ParamForwardingState {
		
		Disabled,
		
		Enabled,
		
		ToVoiceMail,
	}
	
	public enum ParamForwardingType {
		
		Unconditional,
		
		OnBusy,
		
		OnNoReply,
	}
	
	public enum CallDirection {
		
		None,
		
		In,
		
		Out,
	}

    public enum FileSystemConfigAction
    {
        Persist,

        TestConnection,
    }

    /// <summary>
    /// Columns start at 1, so 0 selects no column. UserFilterColumn, by contrast, starts at 0 with
    /// Name.
    /// </summary>
    public enum UserDcfDeviceColumn
    {
        Name = 1,

        MacAddress = 2,

        Ipei = 3,

        OpenVpnConfigState = 4,

        DeviceName = Name,
    }

    /// <summary>
    /// Numbered from 1 independently of UserDcfDeviceColumn. MacAddress is 2 there and 5 here, so
    /// the two enums are not interchangeable by number.
    /// </summary>
    public enum UserDcfDeviceFilterColumn
    {
        Name = 1,

        DectSystemId = 2,

        DectSystemName = 3,

        HardWareId = 4,

        MacAddress = 5,

        Ipei = 6,

        Unassigned = 7,

        CompatibleSystem = 8,

        OpenVpnConfigState = 9,
    }

    public enum TrunkRecordingSorting
    {
        None,

        TrunkName,

        StartTime,

        EndTime,

        InternalAddress,

        RemoteAddress,

        OriginationAddress,

        Name,
    }

    public enum TrunkRecordingLogSorting
    {
        None,

        Name,

        CallId,

        Username,

        Date,
    }

    /// <summary>
    /// Match style and search target are separate bits in one value, e.g. Contains | NameSearch =
    /// 9.
    /// </summary>
    [System.Flags()]
    public enum PersonalContactSearchFlags
    {
        Contains = 1,

        StartsWith = 2,

        NumberSearch = 4,

        NameSearch = 8,

        TimeStamp = 16,

        ContainsSearch = Contains,

        BeginningSearch = StartsWith,

        SearchInNumber = NumberSearch,

        SearchInName = NameSearch,
    }

    public enum UserFilterColumn
    {
        Name = 0,

        EMail = 1,

        Locked = 2,

        Email = EMail,

        None = 3,
    }

    public enum S3ConfigAction
    {
        Persist,

        TestConnection,
    }
}

namespace IpPbx.Configuration.Model.Info {
	using System.ComponentModel;
	
	
	public enum TokenValidationResultType {
		
		None,
		
		Success,
		
		TokenInvalid,
		
		TokenExpired,
		
		MissingLicense,
		
		NotAllowed,
		
		NoUserFound,
		
		ServiceUnavailable,
	}
	
	/// <summary>
	/// User | Group = 3 marks an assignment to both. None is 0, so HasFlag(None) is always true.
	/// </summary>
	[System.Flags()]
	public enum AssignmentType : int {
		
		None = 0,
		
		User = 1,
		
		Group = 2,
	}
	
	public enum ResultType {
		
		Succeeded,
		
		Failed,
		
		PartlySucceeded,
	}
	
	/// <summary>
	/// Every member carries an explicit number starting at 1, so default(KindOfChange) = 0 names no
	/// kind. Renumbering or reordering changes the number any holder of a value receives.
	/// </summary>
	public enum KindOfChange {
		
		ProfileChanged_FeatureAdded = 1,
		
		ProfileChanged_FeatureRemoved = 2,
		
		ProfileChanged_MaxUsersModified = 3,
		
		ProfileChanged_NameModified = 4,
		
		UserChanged_UserAdded = 5,
		
		UserChanged_UserRemoved = 6,
		
		UserChanged_FeatureProfileChanged = 7,
		
		UserChanged_NameModified = 8,
		
		TrunkChanged_VoiceChannelsModifed = 9,
		
		TrunkChanged_FaxChannelsModifed = 10,
		
		ConferenceRoom_Modified = 11,
		
		FaxChanged_ChannledAdded = 12,
		
		FaxChanged_ChannelRemoved = 13,
		
		/// <summary>
		/// Kinds numbered 1 to 13 lie below this member and kinds 15 onward above it. The number a
		/// new kind gets decides which side it lands on.
		/// </summary>
		FirstNotBillingRelevant = 14,
		
		UserChanged_PropertyValue = 15,
		
		UserChanged_InternalNumberChanged = 16,
		
		UserChanged_InternalNumberAdded = 17,
		
		UserChanged_InternalNumberRemoved = 18,
		
		UserChanged_InternalFaxNumberAdded = 19,
		
		UserChanged_InternalFaxNumberRemoved = 20,
		
		UserChanged_SubstituteNumber_Added = 21,
		
		UserChanged_SubstituteNumber_Removed = 22,
		
		UserChanged_ParallelCallNumber_Added = 23,
		
		UserChanged_ParallelCallNumber_Removed = 24,
		
		UserChanged_NTAccount_Added = 25,
		
		UserChanged_NTAccount_Removed = 26,
		
		UserChanged_MIN_Added = 27,
		
		UserChanged_MIN_Removed = 28,
		
		GroupChanged_PropertyValue = 29,
		
		GroupChanged_InternalNumberChanged = 30,
		
		GroupChanged_InternalNumberAdded = 31,
		
		GroupChanged_InternalNumberRemoved = 32,
		
		GroupChanged_InternalFaxNumberAdded = 33,
		
		GroupChanged_InternalFaxNumberRemoved = 34,
		
		GroupChanged_Membership_Changed = 35,
		
		GroupChanged_Membership_Added = 36,
		
		GroupChanged_Membership_Removed = 37,
		
		GroupChanged_SubstituteNumber_Added = 38,
		
		GroupChanged_SubstituteNumber_Removed = 39,
		
		PublicChanged_PropertyValue = 40,
		
		PublicChanged_Added = 41,
		
		PublicChanged_Removed = 42,
		
		FeatureProfileChanged_PropertyValue = 43,
		
		FeatureProfileChanged_Added = 44,
		
		FeatureProfileChanged_Removed = 45,
		
		PortChanged_PropertyValue = 46,
		
		PortChanged_Added = 47,
		
		PortChanged_Removed = 48,
		
		PortChanged_NumberRange_Changed = 49,
		
		PortChanged_NumberRange_Added = 50,
		
		PortChanged_NumberRange_Removed = 51,
		
		PortBundle_Property_Changed = 52,
		
		PortBundle_Added = 53,
		
		PortBundle_Removed = 54,
		
		PortBundle_Routing_Changed = 55,
		
		PortBundle_Routing_Added = 56,
		
		PortBundle_Routing_Removed = 57,
		
		PortBundle_NumRepl_Added = 58,
		
		PortBundle_NumRepl_Removed = 59,
		
		PortBundle_NumRepl_Changed = 60,
		
		Signalling_Added = 61,
		
		Signalling_Removed = 62,
		
		Location_Added = 63,
		
		Location_Removed = 64,
		
		Location_PopertyChanged = 65,
		
		Location_PublicAccessPrefix_Added = 66,
		
		Location_PublicAccessPrefix_Removed = 67,
		
		CallProfile_Added = 68,
		
		CallProfile_Removed = 69,
		
		CallProfile_PopertyChanged = 70,
		
		CallProfile_Entry_Added = 71,
		
		CallProfile_Entry_Removed = 72,
		
		CallProfile_Entry_Changed = 73,
		
		FaxClient_PropertyValue_Changed = 74,
		
		FaxServer_PropertyValue_Changed = 75,
		
		FaxChannelChanged_PropertyValue = 76,
		
		GlobalConfig_PropertyValue_Changed = 77,
		
		Global_CallRoutingScript_Changed = 78,
		
		Global_CallRoutingScript_Added = 79,
		
		Global_CallRoutingScript_Removed = 80,
		
		User_CallRoutingScript_Changed = 81,
		
		User_CallRoutingScript_Added = 82,
		
		User_CallRoutingScript_Removed = 83,
		
		GroupChanged_Added = 84,
		
		GroupChanged_Removed = 85,
		
		Other = 86,
		
		UserChanged_UserEmailAddressNumber_Added = 87,
		
		UserChanged_UserEmailAddressNumber_Removed = 88,
		
		UserChanged_UserEmailAddressNumber_Changed = 89,
		
		SDC_Server_Added = 90,
		
		SDC_Server_Deactivated = 91,
		
		CertificateThumbprint_Added = 92,
		
		CertificateThumbprint_Removed = 93,
		
		CertificateThumbprint_Changed = 94,
		
		CDR_Download = 95,
		
		Firmware_Added = 96,
		
		CDR_Deletion = 97,
		
		UserAssignAddOnFeature = 98,
		
		UserRetainAddOnFeature = 99,
		
		ConferenceRoom_Deleted = 100,
		
		DectSystem_Added = 101,
		
		DecSystem_Removed = 102,
		
		DecSystem_Changed = 103,
		
		SCSTConfig = 104,
		
		SCSTCertificate = 105,
		
		SCSTDnsRegistration = 106,
		
		AdminNote_Added = 107,
		
		AdminNote_Modified = 108,
		
		AdminNote_Deleted = 109,
		
		WebExtension_Added = 110,
		
		WebExtension_Modified = 111,
		
		WebExtension_Deleted = 112,
		
		WebExtension_Assignment = 113,
		
		TeamsDirect_Added = 114,
		
		TeamsDirect_Modified = 115,
		
		TeamsDirect_Deleted = 116,
		
		TeamsDirect_ProvisionTask_Created = 117,
		
		/// <summary>
		/// Kept one above the highest real kind, 117. A new kind takes 118 and Last moves up, or
		/// Last stops bounding the set.
		/// </summary>
		Last = 118,
	}
	
	/// <summary>
	/// Outcome bits combine, e.g. UserMatch | EmailUpdated = 5. NoMatch is 0, so
	/// Enum.HasFlag(NoMatch) is true for every value; test for it with == instead.
	/// </summary>
	[System.Flags()]
	public enum CreateOrUpdateFederatedIdentityResult : int {
		
		NoMatch = 0,
		
		UserMatch = 1,
		
		Created = 2,
		
		EmailUpdated = 4,
		
		UserUpdated = 8,
		
		MatchDeleted = 16,
		
		UserDeleted = 32,
		
		Replaced = 64,
	}
	
	/// <summary>
	/// Only one reload bit exists. The next member needs 2 to stay combinable with Extensions.
	/// </summary>
	[System.Flags()]
	public enum ReloadContent : int {
		
		None = 0,
		
		Extensions = 1,
	}
	
	public enum PasswordResetRequestResultType : int {
		
		None,
		
		Success,
		
		NotFound,
		
		NotSupported,
		
		MissingConfiguration,
		
		NoMailSent,
		
		MaxNumberOfResetRequestsExceeded,
	}
	
	public enum PasswordResetRequestTokenValidationResultType {
		
		None,
		
		Success,
		
		NotFound,
		
		OutDated,
	}
	
	/// <summary>
	/// Each completed step adds a bit, so a value of 3 has both the DNS record and the challenge
	/// published.
	/// </summary>
	[System.Flags()]
	public enum DnsRegistrationState : int {
		
		None = 0,
		
		DnsRecordPublished = 1,
		
		ChallengePublished = 2,
	}
	
	public enum LicenseAlertInfoTarget : int {
		
		FeatureProfile = 0,
		
		UserAddOnFeature = 1,
		
		TenantFeature = 2,
	}
	
	public enum ServerLicenseType {
		
		Enterprise = 0,
		
		Hosted = 1,
		
		Cloud = 2,
		
		CloudLicensed = 3,
	}
	
	public enum UserPasswordResetWithTokenResultType {
		
		None,
		
		Success,
		
		TokenInvalid,
		
		PasswordComplexityViolation,
		
		PasswordLengthViolation,
		
		PasswordHistoryViolation,
	}
	
	public enum UserPasswordSetResultType {
		
		None,
		
		Success,
		
		PasswordComplexityViolation,
		
		PasswordLengthViolation,
		
		PasswordHistoryViolation,
	}
	
	public enum ValidateNewPasswordResult {
		
		None,
		
		Ok,
		
		MinLengthPolicyViolation,
		
		ComplexityPolicyViolation,
		
		HistoryPolicyViolation,
	}
	
	public enum WindowsAuthenticationResultType {
		
		None,
		
		Success,
		
		UserUnknown,
		
		UserAmbiguous,
		
		UserLocked,
		
		ServiceUnavailable,

		UserNotFound = UserUnknown,
	}
	
	public enum UserCredentialsAuthenticationResultType {
		
		None,
		
		Success,
		
		InvalidCredentials,
		
		PasswordExpired,
		
		UserLocked,
		
		ServiceUnavailable,
		
		LoginNotAllowed,
		
		NoCredentialsConfigured,
		
		AuthenticationWithDisplayNameNotAllowed,

		UserNameInvalid,

		GeneralError,
	}
	
	public enum ActivationResult {
		
		Unknown,
		
		/// <summary>
		/// Activation key could not be found on server
		/// </summary>
		ActivationKeyNotFound,
		
		/// <summary>
		/// Service does not support starting with licensing service unavailable. Restart service to start without licenses.
		/// </summary>
		ServiceNotFullyAvailable,
		
		/// <summary>
		/// Activation succeeded.
		/// </summary>
		Succeeded,
		
		/// <summary>
		/// Activation failed with network related failure
		/// </summary>
		NetworkRelatedFailure,
	}
	
	public enum EnableRemoteOnDeviceResultType {
		
		None,
		
		NoOpenVpn,
		
		NotPossibleOnDevice,
		
		Pending,
		
		VpnConfigured,

		Error,
	}
	
	/// <summary>
	/// Unknown is declared last and equals 2, so default(AuthorizationTokenType) is AccessToken,
	/// not Unknown. An unset value reads as an access token.
	/// </summary>
	public enum AuthorizationTokenType : int {
		
		/// <summary>
		/// An <see href = "https://tools.ietf.org/html/rfc6749">OAuth 2.0 access token</see> used to access the target resource owner on behalf of the user.
		/// </summary>
		AccessToken,
		
		/// <summary>
		/// An <see href = "http://openid.net/specs/openid-connect-core-1_0.html#IDToken">OpenID Connect 1.0 ID Token</see>
		/// which represents the identity of the user who was authenticated but has no access to resources on its own.
		/// </summary>
		IdToken,
		
		Unknown,

		JwtToken,
	}
	
	public enum FileDataLocationCheckResultType {
		
		/// <summary>
		/// The file data was not completely processed so final result is still pending
		/// </summary>
		Pending = 0,
		
		/// <summary>
		/// One or more file stores are not reachable or missing a file
		/// </summary>
		Failed = 1,
		
		/// <summary>
		/// All processes were completed and all files are available at every file store
		/// </summary>
		Completed = 2,
	}
	
	/// <summary>
	/// Members start at 1 on a byte, so 0 names no location and does not map to Database.
	/// </summary>
	public enum FileDataLocationInfo : byte {
		
		Database = 1,
		
		FileSystem = 2,
		
		S3ObjectStorage = 3,
	}
	
	/// <summary>
	/// One bit per bundle kind, e.g. SIP | MsTeams = 132. Zero is not a member, so
	/// default(PortBundleType) names no kind.
	/// </summary>
	[System.Flags()]
	public enum PortBundleType : int {
		
		Analog = 1,
		
		ISDN = 2,
		
		SIP = 4,
		
		ENUM = 8,
		
		DorteTix = 16,
		
		SIP_GW = 32,
		
		BotLink = 64,
		
		MsTeams = 128,
	}
	
	/// <summary>
	/// Flags, so a filter can ask for several results at once, e.g. Success | Failed = 3.
	/// </summary>
	[System.Flags()]
	public enum ProvTaskResult : int {
		
		/// <summary>
		/// Ok
		/// </summary>
		Success = 1,
		
		/// <summary>
		/// Failed
		/// </summary>
		Failed = 2,
		
		/// <summary>
		/// Fixed by user
		/// </summary>
		Aborted = 4,
		
		/// <summary>
		/// 16777215 is 2^24 - 1, with every one of the low 24 bits set. It contains Success, Failed
		/// and Aborted, and any bit later added below 2^24.
		/// </summary>
		All = 16777215,
	}
	
	/// <summary>
	/// Same bit layout as ProvTaskResult, so NotSent | Sent = 3 selects tasks in either state.
	/// </summary>
	[System.Flags()]
	public enum ProvTaskState : int {
		
		/// <summary>
		/// Not sent
		/// </summary>
		NotSent = 1,
		
		/// <summary>
		/// Sent
		/// </summary>
		Sent = 2,
		
		/// <summary>
		/// Delivered to the Provisioning Server
		/// </summary>
		Finished = 4,
		
		/// <summary>
		/// currently being aborted
		/// </summary>
		Cancelling = 8,
		
		/// <summary>
		/// Like ProvTaskResult.All, 2^24 - 1 covers all four states.
		/// </summary>
		All = 16777215,
	}
	
	/// <summary>
	/// Numbering starts at 1, so default(ProvTaskType) names no task.
	/// </summary>
	public enum ProvTaskType {
		
		/// <summary>
		/// Provisioning / Creating a new customer account. To be used during a provisioning process.
		/// </summary>
		ACLP_DayOneProvisioning = 1,
		
		/// <summary>
		/// Assigning a Cloud Phone Number to a Customer. To be used during a phone number relocation provisioning process.
		/// </summary>
		ACLP_AssignNumber = 2,
		
		/// <summary>
		/// Removing a Cloud Phone Number from a Customer. To be used during a phone number relocation provisioning process.
		/// </summary>
		ACLP_RemoveNumber = 3,
		
		/// <summary>
		/// Removing a customer account. To be used during a removal process.
		/// </summary>
		ACLP_RemoveCustomer = 4,
	}
	
	/// <summary>
	/// Specifies the state of a call related to the audiocodes SPIT logic
	/// </summary>
	public enum SPCBStateModel : int {
		
		/// <summary>
		/// The <see cref="SPCBStateModel"/> is not initialized.
		/// </summary>
		SPCBStateNoCallback = 0,
		
		/// <summary>
		/// The <see cref="SPCBStateModel"/> is waiting for the callback to complete
		/// </summary>
		SPCBStateCallbackRequested = 1,
		
		/// <summary>
		/// The <see cref="SPCBStateModel"/> has completed successfully
		/// </summary>
		SPCBStateCallbackCompleted = 2,
		
		/// <summary>
		/// The <see cref="SPCBStateModel"/> is deleted
		/// </summary>
		SPCBStatePhoneCallDeleted = 3,
	}
	
	/// <summary>
	/// Specifies the state of a call related to the audiocodes SPIT logic
	/// </summary>
	public enum SPCStateModel : int {
		
		/// <summary>
		/// Call is accepted & SpcNumber needs to be used. The <see cref="SPCStateModel.SPCStateAccepted"/> will never
		/// be delivered to an application, it is replaced with <see cref="SPCStateModel.SPCStateNotAccepted"/>
		/// </summary>
		SPCStateAccepted = 0,
		
		/// <summary>
		/// call should be rejected with a temporary status code
		/// </summary>
		SPCStateNotAccepted = 1,
		
		/// <summary>
		/// Ask-for-call back
		/// </summary>
		SPCStateAskedForCallback = 2,
		
		/// <summary>
		/// Call back to a party who asked for that
		/// </summary>
		SPCStateCalledBack = 3,
		
		/// <summary>
		/// Call is from Pager redirected to the TAS (not accepted, but redirected to TAS)
		/// </summary>
		SPCStateDiverted = 4,
		
		/// <summary>
		/// Call is from Pager redirected to the Voice mail (not accepted, but redirected to voice mail)
		/// </summary>
		SPCStateDivertedVoicemail = 5,
		
		/// <summary>
		/// Unknown action from SPC (not accepted, should be rejected)
		/// </summary>
		SPCStateUnknown = 6,
		
		/// <summary>
		/// Call is not accepted, but can be accepted by transfer target (only in combination with other values)
		/// </summary>
		SPCStateAcceptedByTransfer = 7,
	}
	
	/// <summary>
	/// Specifies sharing sensitivity of an appointment
	/// </summary>
	public enum Sensitivity {
		
		/// <summary>
		/// Normal
		/// </summary>
		Normal = 0,
		
		/// <summary>
		/// Personal
		/// </summary>
		Personal = 1,
		
		/// <summary>
		/// Private
		/// </summary>
		Private = 2,
		
		/// <summary>
		/// Confidential
		/// </summary>
		Confidential = 3,
	}
	
	/// <summary>
	/// Update kinds are bits, so one value can request several, e.g. LineKeys | Tabs | Reload =
	/// 517.
	/// </summary>
	[System.Flags()]
	public enum UserClientDataUpdateType : int {
		
		/// <summary>
		/// None
		/// </summary>
		None = 0,
		
		/// <summary>
		/// Line keys
		/// </summary>
		LineKeys = 1,
		
		/// <summary>
		/// Callback on busy requests
		/// </summary>
		CallbackOnBusyRequests = 2,
		
		/// <summary>
		/// Tabs
		/// </summary>
		Tabs = 4,
		
		/// <summary>
		/// Key value pairs
		/// </summary>
		KeyValuePairs = 8,
		
		/// <summary>
		/// Name keys
		/// </summary>
		NameKeys = 16,
		
		/// <summary>
		/// Url keys
		/// </summary>
		UrlKeys = 32,
		
		/// <summary>
		/// HotKeys
		/// </summary>
		HotKeys = 64,
		
		/// <summary>
		/// Ringing sounds
		/// </summary>
		RingingSounds = 128,
		
		/// <summary>
		/// Phone settings
		/// </summary>
		PhoneSettings = 256,
		
		/// <summary>
		/// Reload
		/// </summary>
		Reload = 512,

		LineKeyList = LineKeys,

		CallbackOnBusyRequestList = CallbackOnBusyRequests,

		TabInfoList = Tabs,

		KeyValuePairList = KeyValuePairs,

		NameKeyList = NameKeys,

		UrlKeyList = UrlKeys,

		HotKeyInfoList = HotKeys,

		RingingSoundList = RingingSounds,

		PhoneSetting = PhoneSettings,

		ReloadUserData = Reload,
	}
	
	public enum OpenVpnServerSetupState {
		
		None,
		
		Available,
		
		Unavailable,
	}
	
	public enum VoiceMessageQuotaHandlingInfo {
		
		/// <summary>
		/// Stop recording of a new message if quota limit hits
		/// </summary>
		StopRecording,
		
		/// <summary>
		/// Remove the oldest message if quota limit hits
		/// </summary>
		DeleteOldRecording,

		DeleteMessagesOnNewArrival = DeleteOldRecording,
	}
	
	public enum NameByNumberMatchType {
		
		None,
		
		/// <summary>
		/// Match on user or extension
		/// </summary>
		PbxUser,
		
		/// <summary>
		/// Match on group
		/// </summary>
		PbxGroup,
		
		/// <summary>
		/// Match on External Contact
		/// </summary>
		FedContact,
		
		/// <summary>
		/// Match on Federated Person
		/// </summary>
		FedPeople,
		
		/// <summary>
		/// Match on Global Public Phonebook Contact
		/// </summary>
		PbxPhonebook,
		
		/// <summary>
		/// Match on User Phonebook Contact
		/// </summary>
		PbxUserPhonebook,
		
		/// <summary>
		/// Match on Intersite User
		/// </summary>
		PbxIntersite,
	}

    public enum EventType
    {
        None,

        SingleInstance,

        Occurrence,

        Exception,

        SeriesMaster,
    }

    public enum ShowAs
    {
        Unknown,

        /// <summary>
        /// Available
        /// </summary>
        Free,

        /// <summary>
        /// Working elsewhere
        /// </summary>
        WorkingElsewhere,

        /// <summary>
        /// Tentative
        /// </summary>
        Tentative,

        /// <summary>
        /// Busy
        /// </summary>
        Busy,

        /// <summary>
        /// Out of office
        /// </summary>
        Oof,
    }

    /// <summary>
    /// Only None is numbered. Available, NotConnected and QuotaExceeded follow as 1, 2 and 3.
    /// </summary>
    public enum TranscriptionServiceState : int
    {
        None = 0,

        Available,

        NotConnected,

        QuotaExceeded,
    }

    public enum S3ConnectionStatus
    {
        None,

        Connected,

        Failed,

        BucketMissing,
    }
}


namespace IpPbx.Configuration.Model.Interfaces {
	/// <summary>
	/// Read-only view of one user taken from a directory for syncing. Consumers can only read these
	/// values.
	/// </summary>
	public interface IUserSyncInfo {
		
		bool IsRemoved {
			get;
		}
		
		bool HasNumbers {
			get;
		}
		
		string Id {
			get;
		}
		
		string DisplayName {
			get;
		}
		
		string Email {
			get;
		}

		string UniquePrincipalName {
			get;
		}

		string[] BusinessPhones {
			get;
		}

		string MobilePhone {
			get;
		}
	}
}

namespace IpPbx.Model.Info {
	
	
	
	/// <summary>
	/// Explicit 0 and 1, with IpPbxSrv as the default.
	/// </summary>
	public enum LoginIdType {
		
		IpPbxSrv = 0,
		
		UaCstaSrv = 1,

		Phone = 2,
	}
}
