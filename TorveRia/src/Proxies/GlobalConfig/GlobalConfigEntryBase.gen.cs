/*
 * Copies every setting of one global configuration entry into another, and clears every
 * per-setting change flag. ApplyData takes a lock object from MonitorEnter and copies 61 value and
 * null-flag pairs from the other entry's m_TGlobalConfigEntry into this one's. It releases that
 * object in a finally block. ResetChangedFlags sets 62 dirty flags to false: one for each copied
 * setting, plus m_IsEntryIDDirty, which has no matching pair in ApplyData. ApplyData writes no
 * dirty flag and ResetChangedFlags changes no value, so a caller that wants both effects must call
 * both.
 */
using System;


namespace TorveRia.Proxies.GlobalConfig
{
	public partial class GlobalConfigEntryBase : SUpdateObject, IDisposable
	{
		#region Update Methods

		/// <summary>
		/// Overwrites this entry's values with those of entry, pair by pair, while holding the
		/// object returned by MonitorEnter. Both entry and its m_TGlobalConfigEntry must be
		/// non-null. Otherwise the very first read throws, no field here has changed yet, and the
		/// finally block still releases the lock. The entry ID is not among the copied fields, and
		/// the dirty flags keep whatever state they had before the call.
		/// </summary>
		public virtual void ApplyData(GlobalConfigEntry entry)
		{
			// The returned object is the token MonitorExit needs. It is kept in a local so the
			// finally block releases exactly what was taken here.
			object lockObject = MonitorEnter("ApplyData");
			// The try starts right after the lock is taken, so any exception thrown during the
			// copy still reaches the release in finally.
			try
			{
				// Each setting is a pair: a value and an _Is_Null flag. The flag is copied first
				// and the value second. The value is copied even when the flag marks it null, so
				// afterwards the flag, not the value, tells whether the setting is set.
				m_TGlobalConfigEntry.m_NumberRangeStart_Is_Null = entry.m_TGlobalConfigEntry.m_NumberRangeStart_Is_Null;
				m_TGlobalConfigEntry.m_NumberRangeStart =       entry.m_TGlobalConfigEntry.m_NumberRangeStart;

				// The range end is copied separately from the start, and nothing here checks that
				// start is not above end. A range of 500 to 100 in the source arrives unchanged.
				m_TGlobalConfigEntry.m_NumberRangeEnd_Is_Null = entry.m_TGlobalConfigEntry.m_NumberRangeEnd_Is_Null;
				m_TGlobalConfigEntry.m_NumberRangeEnd =       entry.m_TGlobalConfigEntry.m_NumberRangeEnd;

				// Example: if the source has the null flag true and some leftover text as its
				// value, this entry ends up with flag true and that same text. Its previous value
				// is gone.
				m_TGlobalConfigEntry.m_DefaultVoiceMailFile_Is_Null = entry.m_TGlobalConfigEntry.m_DefaultVoiceMailFile_Is_Null;
				m_TGlobalConfigEntry.m_DefaultVoiceMailFile =       entry.m_TGlobalConfigEntry.m_DefaultVoiceMailFile;

				m_TGlobalConfigEntry.m_DefaultRedialListLen_Is_Null = entry.m_TGlobalConfigEntry.m_DefaultRedialListLen_Is_Null;
				m_TGlobalConfigEntry.m_DefaultRedialListLen =       entry.m_TGlobalConfigEntry.m_DefaultRedialListLen;

				m_TGlobalConfigEntry.m_DefaultPhoneCallListLen_Is_Null = entry.m_TGlobalConfigEntry.m_DefaultPhoneCallListLen_Is_Null;
				m_TGlobalConfigEntry.m_DefaultPhoneCallListLen =       entry.m_TGlobalConfigEntry.m_DefaultPhoneCallListLen;

				m_TGlobalConfigEntry.m_LCROwnProviderRateId_Is_Null = entry.m_TGlobalConfigEntry.m_LCROwnProviderRateId_Is_Null;
				m_TGlobalConfigEntry.m_LCROwnProviderRateId =       entry.m_TGlobalConfigEntry.m_LCROwnProviderRateId;

				m_TGlobalConfigEntry.m_LCREnabled_Is_Null = entry.m_TGlobalConfigEntry.m_LCREnabled_Is_Null;
				m_TGlobalConfigEntry.m_LCREnabled =       entry.m_TGlobalConfigEntry.m_LCREnabled;

				m_TGlobalConfigEntry.m_HoldMusicFile_Is_Null = entry.m_TGlobalConfigEntry.m_HoldMusicFile_Is_Null;
				m_TGlobalConfigEntry.m_HoldMusicFile =       entry.m_TGlobalConfigEntry.m_HoldMusicFile;

				// The CDR logging mode, folder and maximum size that follow are three independent
				// pairs. A null folder next to a non-null mode is copied as it stands.
				m_TGlobalConfigEntry.m_LogCDRMode_Is_Null = entry.m_TGlobalConfigEntry.m_LogCDRMode_Is_Null;
				m_TGlobalConfigEntry.m_LogCDRMode =       entry.m_TGlobalConfigEntry.m_LogCDRMode;

				m_TGlobalConfigEntry.m_CDRFileFolder_Is_Null = entry.m_TGlobalConfigEntry.m_CDRFileFolder_Is_Null;
				m_TGlobalConfigEntry.m_CDRFileFolder =       entry.m_TGlobalConfigEntry.m_CDRFileFolder;

				m_TGlobalConfigEntry.m_MaxCDRFileSize_Is_Null = entry.m_TGlobalConfigEntry.m_MaxCDRFileSize_Is_Null;
				m_TGlobalConfigEntry.m_MaxCDRFileSize =       entry.m_TGlobalConfigEntry.m_MaxCDRFileSize;

				m_TGlobalConfigEntry.m_DefaultSkinFileName_Is_Null = entry.m_TGlobalConfigEntry.m_DefaultSkinFileName_Is_Null;
				m_TGlobalConfigEntry.m_DefaultSkinFileName =       entry.m_TGlobalConfigEntry.m_DefaultSkinFileName;

				m_TGlobalConfigEntry.m_ChargingUnitValue_Is_Null = entry.m_TGlobalConfigEntry.m_ChargingUnitValue_Is_Null;
				m_TGlobalConfigEntry.m_ChargingUnitValue =       entry.m_TGlobalConfigEntry.m_ChargingUnitValue;

				m_TGlobalConfigEntry.m_ChargingUnitCurrency_Is_Null = entry.m_TGlobalConfigEntry.m_ChargingUnitCurrency_Is_Null;
				m_TGlobalConfigEntry.m_ChargingUnitCurrency =       entry.m_TGlobalConfigEntry.m_ChargingUnitCurrency;

				m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL_Is_Null = entry.m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL_Is_Null;
				m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL =       entry.m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL;

				// Plain assignment, not a maximum. If the source holds 10 and this entry holds 25,
				// this entry ends with 10. The same holds for LastCDRFileId below.
				m_TGlobalConfigEntry.m_LastCallId_Is_Null = entry.m_TGlobalConfigEntry.m_LastCallId_Is_Null;
				m_TGlobalConfigEntry.m_LastCallId =       entry.m_TGlobalConfigEntry.m_LastCallId;

				m_TGlobalConfigEntry.m_LastCDRFileId_Is_Null = entry.m_TGlobalConfigEntry.m_LastCDRFileId_Is_Null;
				m_TGlobalConfigEntry.m_LastCDRFileId =       entry.m_TGlobalConfigEntry.m_LastCDRFileId;

				m_TGlobalConfigEntry.m_HoldmusicVolume_Is_Null = entry.m_TGlobalConfigEntry.m_HoldmusicVolume_Is_Null;
				m_TGlobalConfigEntry.m_HoldmusicVolume =       entry.m_TGlobalConfigEntry.m_HoldmusicVolume;

				m_TGlobalConfigEntry.m_SIPAuthMode_Is_Null = entry.m_TGlobalConfigEntry.m_SIPAuthMode_Is_Null;
				m_TGlobalConfigEntry.m_SIPAuthMode =       entry.m_TGlobalConfigEntry.m_SIPAuthMode;

				m_TGlobalConfigEntry.m_LoginDeviceType_Is_Null = entry.m_TGlobalConfigEntry.m_LoginDeviceType_Is_Null;
				m_TGlobalConfigEntry.m_LoginDeviceType =       entry.m_TGlobalConfigEntry.m_LoginDeviceType;

				m_TGlobalConfigEntry.m_NonDeliverableNumber_Is_Null = entry.m_TGlobalConfigEntry.m_NonDeliverableNumber_Is_Null;
				m_TGlobalConfigEntry.m_NonDeliverableNumber =       entry.m_TGlobalConfigEntry.m_NonDeliverableNumber;

				m_TGlobalConfigEntry.m_CDRDBConn_Is_Null = entry.m_TGlobalConfigEntry.m_CDRDBConn_Is_Null;
				m_TGlobalConfigEntry.m_CDRDBConn =       entry.m_TGlobalConfigEntry.m_CDRDBConn;

				// In ResetChangedFlags, the entry ID's flag sits between this setting's flag and
				// the next one. Here no entry ID pair is copied.
				m_TGlobalConfigEntry.m_HiddenCDRNumberDigits_Is_Null = entry.m_TGlobalConfigEntry.m_HiddenCDRNumberDigits_Is_Null;
				m_TGlobalConfigEntry.m_HiddenCDRNumberDigits =       entry.m_TGlobalConfigEntry.m_HiddenCDRNumberDigits;

				// The recording settings from here to RecEnabled are copied one by one. No rule
				// linking them, such as RecEnabled against RecFolder, is applied during the copy.
				m_TGlobalConfigEntry.m_RecDirections_Is_Null = entry.m_TGlobalConfigEntry.m_RecDirections_Is_Null;
				m_TGlobalConfigEntry.m_RecDirections =       entry.m_TGlobalConfigEntry.m_RecDirections;

				m_TGlobalConfigEntry.m_RecAutoNumbers_Is_Null = entry.m_TGlobalConfigEntry.m_RecAutoNumbers_Is_Null;
				m_TGlobalConfigEntry.m_RecAutoNumbers =       entry.m_TGlobalConfigEntry.m_RecAutoNumbers;

				m_TGlobalConfigEntry.m_RecAll_Is_Null = entry.m_TGlobalConfigEntry.m_RecAll_Is_Null;
				m_TGlobalConfigEntry.m_RecAll =       entry.m_TGlobalConfigEntry.m_RecAll;

				m_TGlobalConfigEntry.m_RecDTMFOff_Is_Null = entry.m_TGlobalConfigEntry.m_RecDTMFOff_Is_Null;
				m_TGlobalConfigEntry.m_RecDTMFOff =       entry.m_TGlobalConfigEntry.m_RecDTMFOff;

				m_TGlobalConfigEntry.m_RecDTMFOn_Is_Null = entry.m_TGlobalConfigEntry.m_RecDTMFOn_Is_Null;
				m_TGlobalConfigEntry.m_RecDTMFOn =       entry.m_TGlobalConfigEntry.m_RecDTMFOn;

				m_TGlobalConfigEntry.m_RecCodec_Is_Null = entry.m_TGlobalConfigEntry.m_RecCodec_Is_Null;
				m_TGlobalConfigEntry.m_RecCodec =       entry.m_TGlobalConfigEntry.m_RecCodec;

				m_TGlobalConfigEntry.m_RecFolder_Is_Null = entry.m_TGlobalConfigEntry.m_RecFolder_Is_Null;
				m_TGlobalConfigEntry.m_RecFolder =       entry.m_TGlobalConfigEntry.m_RecFolder;

				m_TGlobalConfigEntry.m_RecEnabled_Is_Null = entry.m_TGlobalConfigEntry.m_RecEnabled_Is_Null;
				m_TGlobalConfigEntry.m_RecEnabled =       entry.m_TGlobalConfigEntry.m_RecEnabled;

				m_TGlobalConfigEntry.m_DefaultSIPRealm_Is_Null = entry.m_TGlobalConfigEntry.m_DefaultSIPRealm_Is_Null;
				m_TGlobalConfigEntry.m_DefaultSIPRealm =       entry.m_TGlobalConfigEntry.m_DefaultSIPRealm;

				m_TGlobalConfigEntry.m_VoiceMailRecCodec_Is_Null = entry.m_TGlobalConfigEntry.m_VoiceMailRecCodec_Is_Null;
				m_TGlobalConfigEntry.m_VoiceMailRecCodec =       entry.m_TGlobalConfigEntry.m_VoiceMailRecCodec;

				m_TGlobalConfigEntry.m_DefaultConversationRecordingPath_Is_Null = entry.m_TGlobalConfigEntry.m_DefaultConversationRecordingPath_Is_Null;
				m_TGlobalConfigEntry.m_DefaultConversationRecordingPath =       entry.m_TGlobalConfigEntry.m_DefaultConversationRecordingPath;

				// The server and its port are separate pairs. One can be null while the other is
				// not, and both are taken from the source without any cross-check.
				m_TGlobalConfigEntry.m_StunServer_Is_Null = entry.m_TGlobalConfigEntry.m_StunServer_Is_Null;
				m_TGlobalConfigEntry.m_StunServer =       entry.m_TGlobalConfigEntry.m_StunServer;

				m_TGlobalConfigEntry.m_StunServerPort_Is_Null = entry.m_TGlobalConfigEntry.m_StunServerPort_Is_Null;
				m_TGlobalConfigEntry.m_StunServerPort =       entry.m_TGlobalConfigEntry.m_StunServerPort;

				m_TGlobalConfigEntry.m_MediaEncryptionType_Is_Null = entry.m_TGlobalConfigEntry.m_MediaEncryptionType_Is_Null;
				m_TGlobalConfigEntry.m_MediaEncryptionType =       entry.m_TGlobalConfigEntry.m_MediaEncryptionType;

				m_TGlobalConfigEntry.m_TransparentCodecModeDisabled_Is_Null = entry.m_TGlobalConfigEntry.m_TransparentCodecModeDisabled_Is_Null;
				m_TGlobalConfigEntry.m_TransparentCodecModeDisabled =       entry.m_TGlobalConfigEntry.m_TransparentCodecModeDisabled;

				// The six default codec pairs and TransparentCodecModeDisabled above are copied
				// independently. Any combination in the source, including all codecs off, reaches
				// this entry unchanged.
				m_TGlobalConfigEntry.m_Default_CodecG711_Is_Null = entry.m_TGlobalConfigEntry.m_Default_CodecG711_Is_Null;
				m_TGlobalConfigEntry.m_Default_CodecG711 =       entry.m_TGlobalConfigEntry.m_Default_CodecG711;

				m_TGlobalConfigEntry.m_Default_CodecG711_A_law_Is_Null = entry.m_TGlobalConfigEntry.m_Default_CodecG711_A_law_Is_Null;
				m_TGlobalConfigEntry.m_Default_CodecG711_A_law =       entry.m_TGlobalConfigEntry.m_Default_CodecG711_A_law;

				m_TGlobalConfigEntry.m_Default_CodecG722_Is_Null = entry.m_TGlobalConfigEntry.m_Default_CodecG722_Is_Null;
				m_TGlobalConfigEntry.m_Default_CodecG722 =       entry.m_TGlobalConfigEntry.m_Default_CodecG722;

				m_TGlobalConfigEntry.m_Default_CodecG729_Is_Null = entry.m_TGlobalConfigEntry.m_Default_CodecG729_Is_Null;
				m_TGlobalConfigEntry.m_Default_CodecG729 =       entry.m_TGlobalConfigEntry.m_Default_CodecG729;

				m_TGlobalConfigEntry.m_Default_CodecT38_Is_Null = entry.m_TGlobalConfigEntry.m_Default_CodecT38_Is_Null;
				m_TGlobalConfigEntry.m_Default_CodecT38 =       entry.m_TGlobalConfigEntry.m_Default_CodecT38;

				m_TGlobalConfigEntry.m_Default_CodecTransparentMode_Is_Null = entry.m_TGlobalConfigEntry.m_Default_CodecTransparentMode_Is_Null;
				m_TGlobalConfigEntry.m_Default_CodecTransparentMode =       entry.m_TGlobalConfigEntry.m_Default_CodecTransparentMode;

				// The password policy switch, initial expiration and maximum failed login count
				// are copied without a range check. A zero or negative count in the source arrives
				// as is.
				m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled_Is_Null = entry.m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled_Is_Null;
				m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled =       entry.m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled;

				m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration_Is_Null = entry.m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration_Is_Null;
				m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration =       entry.m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration;

				m_TGlobalConfigEntry.m_MaxFailedLoginAttempts_Is_Null = entry.m_TGlobalConfigEntry.m_MaxFailedLoginAttempts_Is_Null;
				m_TGlobalConfigEntry.m_MaxFailedLoginAttempts =       entry.m_TGlobalConfigEntry.m_MaxFailedLoginAttempts;

				// The rotation setting, its last-write value and its postfix move together only
				// because they are copied in the same locked pass. No value is derived from
				// another.
				m_TGlobalConfigEntry.m_CDRFileRotation_Is_Null = entry.m_TGlobalConfigEntry.m_CDRFileRotation_Is_Null;
				m_TGlobalConfigEntry.m_CDRFileRotation =       entry.m_TGlobalConfigEntry.m_CDRFileRotation;

				m_TGlobalConfigEntry.m_CDRFileRotationLastWrite_Is_Null = entry.m_TGlobalConfigEntry.m_CDRFileRotationLastWrite_Is_Null;
				m_TGlobalConfigEntry.m_CDRFileRotationLastWrite =       entry.m_TGlobalConfigEntry.m_CDRFileRotationLastWrite;

				m_TGlobalConfigEntry.m_CDRFileRotationPostfix_Is_Null = entry.m_TGlobalConfigEntry.m_CDRFileRotationPostfix_Is_Null;
				m_TGlobalConfigEntry.m_CDRFileRotationPostfix =       entry.m_TGlobalConfigEntry.m_CDRFileRotationPostfix;

				m_TGlobalConfigEntry.m_TenantDomain_Is_Null = entry.m_TGlobalConfigEntry.m_TenantDomain_Is_Null;
				m_TGlobalConfigEntry.m_TenantDomain =       entry.m_TGlobalConfigEntry.m_TenantDomain;

				// The retention and quota values from here to GroupVoiceMessageQuotaInMegaBytes
				// are copied verbatim. No unit conversion or bound is applied, so a quota of 0 MB
				// stays 0.
				m_TGlobalConfigEntry.m_CDRRetentionDays_Is_Null = entry.m_TGlobalConfigEntry.m_CDRRetentionDays_Is_Null;
				m_TGlobalConfigEntry.m_CDRRetentionDays =       entry.m_TGlobalConfigEntry.m_CDRRetentionDays;

				m_TGlobalConfigEntry.m_MessagingSystem_Is_Null = entry.m_TGlobalConfigEntry.m_MessagingSystem_Is_Null;
				m_TGlobalConfigEntry.m_MessagingSystem =       entry.m_TGlobalConfigEntry.m_MessagingSystem;

				m_TGlobalConfigEntry.m_RecordingsRetentionDays_Is_Null = entry.m_TGlobalConfigEntry.m_RecordingsRetentionDays_Is_Null;
				m_TGlobalConfigEntry.m_RecordingsRetentionDays =       entry.m_TGlobalConfigEntry.m_RecordingsRetentionDays;

				m_TGlobalConfigEntry.m_RecordingsStorageSizeInMB_Is_Null = entry.m_TGlobalConfigEntry.m_RecordingsStorageSizeInMB_Is_Null;
				m_TGlobalConfigEntry.m_RecordingsStorageSizeInMB =       entry.m_TGlobalConfigEntry.m_RecordingsStorageSizeInMB;

				m_TGlobalConfigEntry.m_VoiceMessageRetentionDays_Is_Null = entry.m_TGlobalConfigEntry.m_VoiceMessageRetentionDays_Is_Null;
				m_TGlobalConfigEntry.m_VoiceMessageRetentionDays =       entry.m_TGlobalConfigEntry.m_VoiceMessageRetentionDays;

				m_TGlobalConfigEntry.m_VoiceMessageQuotaInMegaBytes_Is_Null = entry.m_TGlobalConfigEntry.m_VoiceMessageQuotaInMegaBytes_Is_Null;
				m_TGlobalConfigEntry.m_VoiceMessageQuotaInMegaBytes =       entry.m_TGlobalConfigEntry.m_VoiceMessageQuotaInMegaBytes;

				m_TGlobalConfigEntry.m_RecFileHandling_Is_Null = entry.m_TGlobalConfigEntry.m_RecFileHandling_Is_Null;
				m_TGlobalConfigEntry.m_RecFileHandling =       entry.m_TGlobalConfigEntry.m_RecFileHandling;

				m_TGlobalConfigEntry.m_GroupVoiceMessageQuotaInMegaBytes_Is_Null = entry.m_TGlobalConfigEntry.m_GroupVoiceMessageQuotaInMegaBytes_Is_Null;
				m_TGlobalConfigEntry.m_GroupVoiceMessageQuotaInMegaBytes =       entry.m_TGlobalConfigEntry.m_GroupVoiceMessageQuotaInMegaBytes;

				m_TGlobalConfigEntry.m_ServerDefaultAppMode_Is_Null = entry.m_TGlobalConfigEntry.m_ServerDefaultAppMode_Is_Null;
				m_TGlobalConfigEntry.m_ServerDefaultAppMode =       entry.m_TGlobalConfigEntry.m_ServerDefaultAppMode;

				// This is the last copied pair. A setting added to the entry needs its own pair in
				// this method, or ApplyData leaves it at its old value without any error.
				m_TGlobalConfigEntry.m_ServerDefaultVoiceTranscriptionEnabled_Is_Null = entry.m_TGlobalConfigEntry.m_ServerDefaultVoiceTranscriptionEnabled_Is_Null;
				m_TGlobalConfigEntry.m_ServerDefaultVoiceTranscriptionEnabled =       entry.m_TGlobalConfigEntry.m_ServerDefaultVoiceTranscriptionEnabled;

			}
			finally
			{
				// Runs on both normal and exceptional exit and hands back the object MonitorEnter
				// returned. Without it, a throw during the copy would leave the lock held.
				MonitorExit(lockObject);
			}
		}
		#endregion

		#region ResetChangedFlags

		/// <summary>
		/// Marks every setting, and the entry ID, as unchanged by setting all 62 dirty flags to
		/// false. It takes no lock and changes no value. Calling it twice has the same effect as
		/// calling it once.
		/// </summary>
		public virtual void ResetChangedFlags()
		{
        // Flags are cleared in the same order in which ApplyData copies the values. The one extra
        // flag is for the entry ID.
        m_IsNumberRangeStartDirty = false;
					
        m_IsNumberRangeEndDirty = false;
					
        m_IsDefaultVoiceMailFileDirty = false;
					
        m_IsDefaultRedialListLenDirty = false;
					
        m_IsDefaultPhoneCallListLenDirty = false;
					
        m_IsLCROwnProviderRateIdDirty = false;
					
        m_IsLCREnabledDirty = false;
					
        m_IsHoldMusicFileDirty = false;
					
        m_IsLogCDRModeDirty = false;
					
        m_IsCDRFileFolderDirty = false;
					
        m_IsMaxCDRFileSizeDirty = false;
					
        m_IsDefaultSkinFileNameDirty = false;
					
        m_IsChargingUnitValueDirty = false;
					
        m_IsChargingUnitCurrencyDirty = false;
					
        m_IsVoicemailRetrievalDefaultSSLDirty = false;
					
        m_IsLastCallIdDirty = false;
					
        m_IsLastCDRFileIdDirty = false;
					
        m_IsHoldmusicVolumeDirty = false;
					
        m_IsSIPAuthModeDirty = false;
					
        m_IsLoginDeviceTypeDirty = false;
					
        m_IsNonDeliverableNumberDirty = false;
					
        m_IsCDRDBConnDirty = false;
					
        m_IsHiddenCDRNumberDigitsDirty = false;
					
        // This flag has no counterpart in ApplyData, which never copies an entry ID. A reset
        // nevertheless clears it along with the setting flags.
        m_IsEntryIDDirty = false;
					
        m_IsRecDirectionsDirty = false;
					
        m_IsRecAutoNumbersDirty = false;
					
        m_IsRecAllDirty = false;
					
        m_IsRecDTMFOffDirty = false;
					
        m_IsRecDTMFOnDirty = false;
					
        m_IsRecCodecDirty = false;
					
        m_IsRecFolderDirty = false;
					
        m_IsRecEnabledDirty = false;
					
        m_IsDefaultSIPRealmDirty = false;
					
        m_IsVoiceMailRecCodecDirty = false;
					
        m_IsDefaultConversationRecordingPathDirty = false;
					
        m_IsStunServerDirty = false;
					
        m_IsStunServerPortDirty = false;
					
        m_IsMediaEncryptionTypeDirty = false;
					
        m_IsTransparentCodecModeDisabledDirty = false;
					
        m_IsDefault_CodecG711Dirty = false;
					
        m_IsDefault_CodecG711_A_lawDirty = false;
					
        m_IsDefault_CodecG722Dirty = false;
					
        m_IsDefault_CodecG729Dirty = false;
					
        m_IsDefault_CodecT38Dirty = false;
					
        m_IsDefault_CodecTransparentModeDirty = false;
					
        m_IsDefaultPasswordPolicyEnabledDirty = false;
					
        m_IsDefaultInitialPasswordExpirationDirty = false;
					
        m_IsMaxFailedLoginAttemptsDirty = false;
					
        m_IsCDRFileRotationDirty = false;
					
        m_IsCDRFileRotationLastWriteDirty = false;
					
        m_IsCDRFileRotationPostfixDirty = false;
					
        m_IsTenantDomainDirty = false;
					
        m_IsCDRRetentionDaysDirty = false;
					
        m_IsMessagingSystemDirty = false;
					
        m_IsRecordingsRetentionDaysDirty = false;
					
        m_IsRecordingsStorageSizeInMBDirty = false;
					
        m_IsVoiceMessageRetentionDaysDirty = false;
					
        m_IsVoiceMessageQuotaInMegaBytesDirty = false;
					
        m_IsRecFileHandlingDirty = false;
					
        m_IsGroupVoiceMessageQuotaInMegaBytesDirty = false;
					
        m_IsServerDefaultAppModeDirty = false;
					
        // This is the last flag. A setting added later needs its flag cleared here, or that flag
        // stays set after every reset.
        m_IsServerDefaultVoiceTranscriptionEnabledDirty = false;
		}

		#endregion
	}
}
