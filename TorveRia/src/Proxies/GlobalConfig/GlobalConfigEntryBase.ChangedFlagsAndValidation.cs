/*
 * Tracks which fields of a global configuration entry have changed, checks that required fields
 * are set, applies defaults and renders the entry as text. SetChangedFlags compares two
 * TGlobalConfigEntry snapshots field by field and stores the result in this proxy's own per-field
 * dirty flags. ValidateNotNullMembers, SetDefaultValues and ToString work on the wrapped
 * m_TGlobalConfigEntry, and each wraps its work in MonitorEnter and MonitorExit, with the exit in
 * a finally block. Nullness is not read from the values themselves: every value has a separate
 * _Is_Null boolean beside it, and all checks here use those flags.
 */
using System;
using TorroTia.Exceptions;
using TorveRia.WSConfigManager;
using static TorveRia.WSConfigManager.TGlobalConfigEnum;

namespace TorveRia.Proxies.GlobalConfig
{
	public partial class GlobalConfigEntryBase : SUpdateObject, IDisposable
	{
		#region Constructors

		#endregion

		#region Private\Internal methods and properties
		/// <summary>
		/// Compares op1 with op2 and records any differences on this object, not on either
		/// argument, so the proxy can learn which fields differ between two snapshots. It covers
		/// sixty-two fields, including identity and bookkeeping fields such as EntryID, LastCallId
		/// and LastCDRFileId. It returns true once every flag has been recomputed. Unlike the other
		/// methods in this file it takes no MonitorEnter lock. Being internal virtual, a subclass
		/// can replace the whole comparison.
		/// </summary>
		internal virtual bool SetChangedFlags(TGlobalConfigEnum.TGlobalConfigEntry op1,TGlobalConfigEnum.TGlobalConfigEntry op2)
		{
			// If either snapshot is missing, the method returns false before any dirty flag is
			// touched, so every flag keeps the value it had before the call.
			if ( (op1 == null) || (op2 == null) )
			{
				return false;
			}

			//////////////////////////////////////////////////////////////
			/// set dirty flag for base properties or structs
			///
			//////////////////////////////////////////////////////////////
			m_IsNumberRangeStartDirty = SObject.CheckChanged(m_IsNumberRangeStartDirty, op1.m_NumberRangeStart,op2.m_NumberRangeStart,op1.m_NumberRangeStart_Is_Null,op2.m_NumberRangeStart_Is_Null);
			m_IsNumberRangeEndDirty = SObject.CheckChanged(m_IsNumberRangeEndDirty, op1.m_NumberRangeEnd,op2.m_NumberRangeEnd,op1.m_NumberRangeEnd_Is_Null,op2.m_NumberRangeEnd_Is_Null);
			m_IsDefaultVoiceMailFileDirty = SObject.CheckChanged(m_IsDefaultVoiceMailFileDirty, op1.m_DefaultVoiceMailFile,op2.m_DefaultVoiceMailFile,op1.m_DefaultVoiceMailFile_Is_Null,op2.m_DefaultVoiceMailFile_Is_Null);
			m_IsDefaultRedialListLenDirty = SObject.CheckChanged(m_IsDefaultRedialListLenDirty, op1.m_DefaultRedialListLen,op2.m_DefaultRedialListLen,op1.m_DefaultRedialListLen_Is_Null,op2.m_DefaultRedialListLen_Is_Null);
			m_IsDefaultPhoneCallListLenDirty = SObject.CheckChanged(m_IsDefaultPhoneCallListLenDirty, op1.m_DefaultPhoneCallListLen,op2.m_DefaultPhoneCallListLen,op1.m_DefaultPhoneCallListLen_Is_Null,op2.m_DefaultPhoneCallListLen_Is_Null);
			m_IsLCROwnProviderRateIdDirty = SObject.CheckChanged(m_IsLCROwnProviderRateIdDirty, op1.m_LCROwnProviderRateId,op2.m_LCROwnProviderRateId,op1.m_LCROwnProviderRateId_Is_Null,op2.m_LCROwnProviderRateId_Is_Null);
			m_IsLCREnabledDirty = SObject.CheckChanged(m_IsLCREnabledDirty, op1.m_LCREnabled,op2.m_LCREnabled,op1.m_LCREnabled_Is_Null,op2.m_LCREnabled_Is_Null);
			m_IsHoldMusicFileDirty = SObject.CheckChanged(m_IsHoldMusicFileDirty, op1.m_HoldMusicFile,op2.m_HoldMusicFile,op1.m_HoldMusicFile_Is_Null,op2.m_HoldMusicFile_Is_Null);
			m_IsLogCDRModeDirty = SObject.CheckChanged(m_IsLogCDRModeDirty, op1.m_LogCDRMode,op2.m_LogCDRMode,op1.m_LogCDRMode_Is_Null,op2.m_LogCDRMode_Is_Null);
			m_IsCDRFileFolderDirty = SObject.CheckChanged(m_IsCDRFileFolderDirty, op1.m_CDRFileFolder,op2.m_CDRFileFolder,op1.m_CDRFileFolder_Is_Null,op2.m_CDRFileFolder_Is_Null);
			m_IsMaxCDRFileSizeDirty = SObject.CheckChanged(m_IsMaxCDRFileSizeDirty, op1.m_MaxCDRFileSize,op2.m_MaxCDRFileSize,op1.m_MaxCDRFileSize_Is_Null,op2.m_MaxCDRFileSize_Is_Null);
			m_IsDefaultSkinFileNameDirty = SObject.CheckChanged(m_IsDefaultSkinFileNameDirty, op1.m_DefaultSkinFileName,op2.m_DefaultSkinFileName,op1.m_DefaultSkinFileName_Is_Null,op2.m_DefaultSkinFileName_Is_Null);
			m_IsChargingUnitValueDirty = SObject.CheckChanged(m_IsChargingUnitValueDirty, op1.m_ChargingUnitValue,op2.m_ChargingUnitValue,op1.m_ChargingUnitValue_Is_Null,op2.m_ChargingUnitValue_Is_Null);
			m_IsChargingUnitCurrencyDirty = SObject.CheckChanged(m_IsChargingUnitCurrencyDirty, op1.m_ChargingUnitCurrency,op2.m_ChargingUnitCurrency,op1.m_ChargingUnitCurrency_Is_Null,op2.m_ChargingUnitCurrency_Is_Null);
			m_IsVoicemailRetrievalDefaultSSLDirty = SObject.CheckChanged(m_IsVoicemailRetrievalDefaultSSLDirty, op1.m_VoicemailRetrievalDefaultSSL,op2.m_VoicemailRetrievalDefaultSSL,op1.m_VoicemailRetrievalDefaultSSL_Is_Null,op2.m_VoicemailRetrievalDefaultSSL_Is_Null);
			m_IsLastCallIdDirty = SObject.CheckChanged(m_IsLastCallIdDirty, op1.m_LastCallId,op2.m_LastCallId,op1.m_LastCallId_Is_Null,op2.m_LastCallId_Is_Null);
			m_IsLastCDRFileIdDirty = SObject.CheckChanged(m_IsLastCDRFileIdDirty, op1.m_LastCDRFileId,op2.m_LastCDRFileId,op1.m_LastCDRFileId_Is_Null,op2.m_LastCDRFileId_Is_Null);
			m_IsHoldmusicVolumeDirty = SObject.CheckChanged(m_IsHoldmusicVolumeDirty, op1.m_HoldmusicVolume,op2.m_HoldmusicVolume,op1.m_HoldmusicVolume_Is_Null,op2.m_HoldmusicVolume_Is_Null);
			m_IsSIPAuthModeDirty = SObject.CheckChanged(m_IsSIPAuthModeDirty, op1.m_SIPAuthMode,op2.m_SIPAuthMode,op1.m_SIPAuthMode_Is_Null,op2.m_SIPAuthMode_Is_Null);
			m_IsLoginDeviceTypeDirty = SObject.CheckChanged(m_IsLoginDeviceTypeDirty, op1.m_LoginDeviceType,op2.m_LoginDeviceType,op1.m_LoginDeviceType_Is_Null,op2.m_LoginDeviceType_Is_Null);
			m_IsNonDeliverableNumberDirty = SObject.CheckChanged(m_IsNonDeliverableNumberDirty, op1.m_NonDeliverableNumber,op2.m_NonDeliverableNumber,op1.m_NonDeliverableNumber_Is_Null,op2.m_NonDeliverableNumber_Is_Null);
			m_IsCDRDBConnDirty = SObject.CheckChanged(m_IsCDRDBConnDirty, op1.m_CDRDBConn,op2.m_CDRDBConn,op1.m_CDRDBConn_Is_Null,op2.m_CDRDBConn_Is_Null);
			m_IsHiddenCDRNumberDigitsDirty = SObject.CheckChanged(m_IsHiddenCDRNumberDigitsDirty, op1.m_HiddenCDRNumberDigits,op2.m_HiddenCDRNumberDigits,op1.m_HiddenCDRNumberDigits_Is_Null,op2.m_HiddenCDRNumberDigits_Is_Null);
			// EntryID is compared like any other field, so two snapshots of different entries can
			// set this flag even when every configuration value matches.
			m_IsEntryIDDirty = SObject.CheckChanged(m_IsEntryIDDirty, op1.m_EntryID,op2.m_EntryID,op1.m_EntryID_Is_Null,op2.m_EntryID_Is_Null);
			m_IsRecDirectionsDirty = SObject.CheckChanged(m_IsRecDirectionsDirty, op1.m_RecDirections,op2.m_RecDirections,op1.m_RecDirections_Is_Null,op2.m_RecDirections_Is_Null);
			m_IsRecAutoNumbersDirty = SObject.CheckChanged(m_IsRecAutoNumbersDirty, op1.m_RecAutoNumbers,op2.m_RecAutoNumbers,op1.m_RecAutoNumbers_Is_Null,op2.m_RecAutoNumbers_Is_Null);
			m_IsRecAllDirty = SObject.CheckChanged(m_IsRecAllDirty, op1.m_RecAll,op2.m_RecAll,op1.m_RecAll_Is_Null,op2.m_RecAll_Is_Null);
			m_IsRecDTMFOffDirty = SObject.CheckChanged(m_IsRecDTMFOffDirty, op1.m_RecDTMFOff,op2.m_RecDTMFOff,op1.m_RecDTMFOff_Is_Null,op2.m_RecDTMFOff_Is_Null);
			m_IsRecDTMFOnDirty = SObject.CheckChanged(m_IsRecDTMFOnDirty, op1.m_RecDTMFOn,op2.m_RecDTMFOn,op1.m_RecDTMFOn_Is_Null,op2.m_RecDTMFOn_Is_Null);
			m_IsRecCodecDirty = SObject.CheckChanged(m_IsRecCodecDirty, op1.m_RecCodec,op2.m_RecCodec,op1.m_RecCodec_Is_Null,op2.m_RecCodec_Is_Null);
			m_IsRecFolderDirty = SObject.CheckChanged(m_IsRecFolderDirty, op1.m_RecFolder,op2.m_RecFolder,op1.m_RecFolder_Is_Null,op2.m_RecFolder_Is_Null);
			m_IsRecEnabledDirty = SObject.CheckChanged(m_IsRecEnabledDirty, op1.m_RecEnabled,op2.m_RecEnabled,op1.m_RecEnabled_Is_Null,op2.m_RecEnabled_Is_Null);
			m_IsDefaultSIPRealmDirty = SObject.CheckChanged(m_IsDefaultSIPRealmDirty, op1.m_DefaultSIPRealm,op2.m_DefaultSIPRealm,op1.m_DefaultSIPRealm_Is_Null,op2.m_DefaultSIPRealm_Is_Null);
			m_IsVoiceMailRecCodecDirty = SObject.CheckChanged(m_IsVoiceMailRecCodecDirty, op1.m_VoiceMailRecCodec,op2.m_VoiceMailRecCodec,op1.m_VoiceMailRecCodec_Is_Null,op2.m_VoiceMailRecCodec_Is_Null);
			m_IsDefaultConversationRecordingPathDirty = SObject.CheckChanged(m_IsDefaultConversationRecordingPathDirty, op1.m_DefaultConversationRecordingPath,op2.m_DefaultConversationRecordingPath,op1.m_DefaultConversationRecordingPath_Is_Null,op2.m_DefaultConversationRecordingPath_Is_Null);
			m_IsStunServerDirty = SObject.CheckChanged(m_IsStunServerDirty, op1.m_StunServer,op2.m_StunServer,op1.m_StunServer_Is_Null,op2.m_StunServer_Is_Null);
			m_IsStunServerPortDirty = SObject.CheckChanged(m_IsStunServerPortDirty, op1.m_StunServerPort,op2.m_StunServerPort,op1.m_StunServerPort_Is_Null,op2.m_StunServerPort_Is_Null);
			m_IsMediaEncryptionTypeDirty = SObject.CheckChanged(m_IsMediaEncryptionTypeDirty, op1.m_MediaEncryptionType,op2.m_MediaEncryptionType,op1.m_MediaEncryptionType_Is_Null,op2.m_MediaEncryptionType_Is_Null);
			m_IsTransparentCodecModeDisabledDirty = SObject.CheckChanged(m_IsTransparentCodecModeDisabledDirty, op1.m_TransparentCodecModeDisabled,op2.m_TransparentCodecModeDisabled,op1.m_TransparentCodecModeDisabled_Is_Null,op2.m_TransparentCodecModeDisabled_Is_Null);
			m_IsDefault_CodecG711Dirty = SObject.CheckChanged(m_IsDefault_CodecG711Dirty, op1.m_Default_CodecG711,op2.m_Default_CodecG711,op1.m_Default_CodecG711_Is_Null,op2.m_Default_CodecG711_Is_Null);
			m_IsDefault_CodecG711_A_lawDirty = SObject.CheckChanged(m_IsDefault_CodecG711_A_lawDirty, op1.m_Default_CodecG711_A_law,op2.m_Default_CodecG711_A_law,op1.m_Default_CodecG711_A_law_Is_Null,op2.m_Default_CodecG711_A_law_Is_Null);
			m_IsDefault_CodecG722Dirty = SObject.CheckChanged(m_IsDefault_CodecG722Dirty, op1.m_Default_CodecG722,op2.m_Default_CodecG722,op1.m_Default_CodecG722_Is_Null,op2.m_Default_CodecG722_Is_Null);
			m_IsDefault_CodecG729Dirty = SObject.CheckChanged(m_IsDefault_CodecG729Dirty, op1.m_Default_CodecG729,op2.m_Default_CodecG729,op1.m_Default_CodecG729_Is_Null,op2.m_Default_CodecG729_Is_Null);
			m_IsDefault_CodecT38Dirty = SObject.CheckChanged(m_IsDefault_CodecT38Dirty, op1.m_Default_CodecT38,op2.m_Default_CodecT38,op1.m_Default_CodecT38_Is_Null,op2.m_Default_CodecT38_Is_Null);
			m_IsDefault_CodecTransparentModeDirty = SObject.CheckChanged(m_IsDefault_CodecTransparentModeDirty, op1.m_Default_CodecTransparentMode,op2.m_Default_CodecTransparentMode,op1.m_Default_CodecTransparentMode_Is_Null,op2.m_Default_CodecTransparentMode_Is_Null);
			m_IsDefaultPasswordPolicyEnabledDirty = SObject.CheckChanged(m_IsDefaultPasswordPolicyEnabledDirty, op1.m_DefaultPasswordPolicyEnabled,op2.m_DefaultPasswordPolicyEnabled,op1.m_DefaultPasswordPolicyEnabled_Is_Null,op2.m_DefaultPasswordPolicyEnabled_Is_Null);
			m_IsDefaultInitialPasswordExpirationDirty = SObject.CheckChanged(m_IsDefaultInitialPasswordExpirationDirty, op1.m_DefaultInitialPasswordExpiration,op2.m_DefaultInitialPasswordExpiration,op1.m_DefaultInitialPasswordExpiration_Is_Null,op2.m_DefaultInitialPasswordExpiration_Is_Null);
			m_IsMaxFailedLoginAttemptsDirty = SObject.CheckChanged(m_IsMaxFailedLoginAttemptsDirty, op1.m_MaxFailedLoginAttempts,op2.m_MaxFailedLoginAttempts,op1.m_MaxFailedLoginAttempts_Is_Null,op2.m_MaxFailedLoginAttempts_Is_Null);
			m_IsCDRFileRotationDirty = SObject.CheckChanged(m_IsCDRFileRotationDirty, op1.m_CDRFileRotation,op2.m_CDRFileRotation,op1.m_CDRFileRotation_Is_Null,op2.m_CDRFileRotation_Is_Null);
			m_IsCDRFileRotationLastWriteDirty = SObject.CheckChanged(m_IsCDRFileRotationLastWriteDirty, op1.m_CDRFileRotationLastWrite,op2.m_CDRFileRotationLastWrite,op1.m_CDRFileRotationLastWrite_Is_Null,op2.m_CDRFileRotationLastWrite_Is_Null);
			m_IsCDRFileRotationPostfixDirty = SObject.CheckChanged(m_IsCDRFileRotationPostfixDirty, op1.m_CDRFileRotationPostfix,op2.m_CDRFileRotationPostfix,op1.m_CDRFileRotationPostfix_Is_Null,op2.m_CDRFileRotationPostfix_Is_Null);
			m_IsTenantDomainDirty = SObject.CheckChanged(m_IsTenantDomainDirty, op1.m_TenantDomain,op2.m_TenantDomain,op1.m_TenantDomain_Is_Null,op2.m_TenantDomain_Is_Null);
			m_IsCDRRetentionDaysDirty = SObject.CheckChanged(m_IsCDRRetentionDaysDirty, op1.m_CDRRetentionDays,op2.m_CDRRetentionDays,op1.m_CDRRetentionDays_Is_Null,op2.m_CDRRetentionDays_Is_Null);
			m_IsMessagingSystemDirty = SObject.CheckChanged(m_IsMessagingSystemDirty, op1.m_MessagingSystem,op2.m_MessagingSystem,op1.m_MessagingSystem_Is_Null,op2.m_MessagingSystem_Is_Null);
			m_IsRecordingsRetentionDaysDirty = SObject.CheckChanged(m_IsRecordingsRetentionDaysDirty, op1.m_RecordingsRetentionDays,op2.m_RecordingsRetentionDays,op1.m_RecordingsRetentionDays_Is_Null,op2.m_RecordingsRetentionDays_Is_Null);
			m_IsRecordingsStorageSizeInMBDirty = SObject.CheckChanged(m_IsRecordingsStorageSizeInMBDirty, op1.m_RecordingsStorageSizeInMB,op2.m_RecordingsStorageSizeInMB,op1.m_RecordingsStorageSizeInMB_Is_Null,op2.m_RecordingsStorageSizeInMB_Is_Null);
			m_IsVoiceMessageRetentionDaysDirty = SObject.CheckChanged(m_IsVoiceMessageRetentionDaysDirty, op1.m_VoiceMessageRetentionDays,op2.m_VoiceMessageRetentionDays,op1.m_VoiceMessageRetentionDays_Is_Null,op2.m_VoiceMessageRetentionDays_Is_Null);
			m_IsVoiceMessageQuotaInMegaBytesDirty = SObject.CheckChanged(m_IsVoiceMessageQuotaInMegaBytesDirty, op1.m_VoiceMessageQuotaInMegaBytes,op2.m_VoiceMessageQuotaInMegaBytes,op1.m_VoiceMessageQuotaInMegaBytes_Is_Null,op2.m_VoiceMessageQuotaInMegaBytes_Is_Null);
			m_IsRecFileHandlingDirty = SObject.CheckChanged(m_IsRecFileHandlingDirty, op1.m_RecFileHandling,op2.m_RecFileHandling,op1.m_RecFileHandling_Is_Null,op2.m_RecFileHandling_Is_Null);
			m_IsGroupVoiceMessageQuotaInMegaBytesDirty = SObject.CheckChanged(m_IsGroupVoiceMessageQuotaInMegaBytesDirty, op1.m_GroupVoiceMessageQuotaInMegaBytes,op2.m_GroupVoiceMessageQuotaInMegaBytes,op1.m_GroupVoiceMessageQuotaInMegaBytes_Is_Null,op2.m_GroupVoiceMessageQuotaInMegaBytes_Is_Null);
			m_IsServerDefaultAppModeDirty = SObject.CheckChanged(m_IsServerDefaultAppModeDirty, op1.m_ServerDefaultAppMode,op2.m_ServerDefaultAppMode,op1.m_ServerDefaultAppMode_Is_Null,op2.m_ServerDefaultAppMode_Is_Null);
			m_IsServerDefaultVoiceTranscriptionEnabledDirty = SObject.CheckChanged(m_IsServerDefaultVoiceTranscriptionEnabledDirty, op1.m_ServerDefaultVoiceTranscriptionEnabled,op2.m_ServerDefaultVoiceTranscriptionEnabled,op1.m_ServerDefaultVoiceTranscriptionEnabled_Is_Null,op2.m_ServerDefaultVoiceTranscriptionEnabled_Is_Null);


			// True only means both arguments were present and the flags were recomputed; it does
			// not report whether any field actually changed.
			return true;
		}

		/// <summary>
		/// Throws SConfigDataException for the first required field, in the order below, whose
		/// _Is_Null marker is set on m_TGlobalConfigEntry. It checks twenty-eight fields. Fields it
		/// does not check, such as DefaultVoiceMailFile, HoldMusicFile, StunServer or
		/// RecordingsRetentionDays, may stay null and still pass. If it returns without an
		/// exception, every listed field has a value.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			// The returned token must be passed back to MonitorExit; the string only names the
			// calling method.
			object lockObject = MonitorEnter("ValidateNotNullMembers");
			try
			{
				// The checks stop at the first null field, so a caller learns of one missing field
				// per call. When both NumberRangeStart and LCREnabled are null, only
				// NumberRangeStart is reported.
				if ( m_TGlobalConfigEntry.m_NumberRangeStart_Is_Null)
				{
					// Every throw in this method uses the same resource message and passes the
					// field name as the second argument, so the exception text is what tells the
					// missing fields apart.
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"NumberRangeStart");
				}

				// NumberRangeEnd is required on its own; nothing here checks it against
				// NumberRangeStart, so an end below the start still passes.
				if ( m_TGlobalConfigEntry.m_NumberRangeEnd_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"NumberRangeEnd");
				}

				if ( m_TGlobalConfigEntry.m_LCREnabled_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"LCREnabled");
				}

				if ( m_TGlobalConfigEntry.m_LogCDRMode_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"LogCDRMode");
				}

				if ( m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"VoicemailRetrievalDefaultSSL");
				}

				if ( m_TGlobalConfigEntry.m_SIPAuthMode_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"SIPAuthMode");
				}

				if ( m_TGlobalConfigEntry.m_LoginDeviceType_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"LoginDeviceType");
				}

				if ( m_TGlobalConfigEntry.m_HiddenCDRNumberDigits_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"HiddenCDRNumberDigits");
				}

				if ( m_TGlobalConfigEntry.m_MediaEncryptionType_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"MediaEncryptionType");
				}

				if ( m_TGlobalConfigEntry.m_TransparentCodecModeDisabled_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"TransparentCodecModeDisabled");
				}

				// The six default codec flags are all required. SetDefaultValues calls a default
				// setter for each of them, so running it first is one way to get past these
				// checks.
				if ( m_TGlobalConfigEntry.m_Default_CodecG711_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"Default_CodecG711");
				}

				if ( m_TGlobalConfigEntry.m_Default_CodecG711_A_law_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"Default_CodecG711_A_law");
				}

				if ( m_TGlobalConfigEntry.m_Default_CodecG722_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"Default_CodecG722");
				}

				if ( m_TGlobalConfigEntry.m_Default_CodecG729_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"Default_CodecG729");
				}

				if ( m_TGlobalConfigEntry.m_Default_CodecT38_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"Default_CodecT38");
				}

				if ( m_TGlobalConfigEntry.m_Default_CodecTransparentMode_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"Default_CodecTransparentMode");
				}

				if ( m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"DefaultPasswordPolicyEnabled");
				}

				if ( m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"DefaultInitialPasswordExpiration");
				}

				if ( m_TGlobalConfigEntry.m_MaxFailedLoginAttempts_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"MaxFailedLoginAttempts");
				}

				if ( m_TGlobalConfigEntry.m_CDRFileRotation_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"CDRFileRotation");
				}

				// TenantDomain has a matching setter in SetDefaultValues. NumberRangeStart,
				// NumberRangeEnd, LCREnabled, LogCDRMode, SIPAuthMode and several other required
				// fields do not, and must be assigned by the caller before validation can succeed.
				if ( m_TGlobalConfigEntry.m_TenantDomain_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"TenantDomain");
				}

				if ( m_TGlobalConfigEntry.m_CDRRetentionDays_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"CDRRetentionDays");
				}

				if ( m_TGlobalConfigEntry.m_MessagingSystem_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"MessagingSystem");
				}

				// VoiceMessageQuotaInMegaBytes is required, but VoiceMessageRetentionDays, which
				// SetChangedFlags tracks next to it, is not checked here.
				if ( m_TGlobalConfigEntry.m_VoiceMessageQuotaInMegaBytes_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"VoiceMessageQuotaInMegaBytes");
				}

				if ( m_TGlobalConfigEntry.m_RecFileHandling_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"RecFileHandling");
				}

				if ( m_TGlobalConfigEntry.m_GroupVoiceMessageQuotaInMegaBytes_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"GroupVoiceMessageQuotaInMegaBytes");
				}

				if ( m_TGlobalConfigEntry.m_ServerDefaultAppMode_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"ServerDefaultAppMode");
				}

				if ( m_TGlobalConfigEntry.m_ServerDefaultVoiceTranscriptionEnabled_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.ERROR_NOT_NULL_MEMBER_NOT_INITIALIZED,
						"ServerDefaultVoiceTranscriptionEnabled");
				}

			}
			finally
			{
				// Because this sits in finally, the lock is released both when validation passes
				// and when one of the throws above leaves the method.
				MonitorExit(lockObject);
			}
		}

		internal static void fillTransportObjectsCollections(TGlobalConfigEnum.TGlobalConfigEntry tEntry, GlobalConfigEntry Entry) 
		{
		}

		/// <summary>
		/// Applies per-field defaults by calling nineteen setters one after another inside a single
		/// MonitorEnter/MonitorExit pair. It covers only the fields listed, and what each default
		/// is comes from the individual setter.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			object lockObject = MonitorEnter("SetDefaultValues");
			try
			{
				// The calls are independent of each other as written here. If one throws, the
				// later setters are skipped, the fields set before it keep their new values, and
				// finally still releases the lock.
				SetRecCodecDefaultValue();
				SetVoiceMailRecCodecDefaultValue();
				SetTransparentCodecModeDisabledDefaultValue();
				SetDefault_CodecG711DefaultValue();
				SetDefault_CodecG711_A_lawDefaultValue();
				SetDefault_CodecG722DefaultValue();
				SetDefault_CodecG729DefaultValue();
				SetDefault_CodecT38DefaultValue();
				SetDefault_CodecTransparentModeDefaultValue();
				SetCDRFileRotationDefaultValue();
				SetTenantDomainDefaultValue();
				SetCDRRetentionDaysDefaultValue();
				// RecordingsRetentionDays and RecordingsStorageSizeInMB get defaults here even
				// though ValidateNotNullMembers does not require them.
				SetRecordingsRetentionDaysDefaultValue();
				SetRecordingsStorageSizeInMBDefaultValue();
				SetVoiceMessageQuotaInMegaBytesDefaultValue();
				SetRecFileHandlingDefaultValue();
				SetGroupVoiceMessageQuotaInMegaBytesDefaultValue();
				SetServerDefaultAppModeDefaultValue();
				SetServerDefaultVoiceTranscriptionEnabledDefaultValue();
			}
			finally
			{
				MonitorExit(lockObject);
			}
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Returns a text form of the entry. It uses the configured EntryID when one is set, and
		/// otherwise falls back to SObjectID, so the result is never built from a null-marked
		/// EntryID.
		/// </summary>
		public override string ToString()
		{
			object lockObject = MonitorEnter("ToString");
			try
			{
				// sText starts empty and gets exactly one append in either branch, so the result
				// is just the string form of whichever identifier was chosen.
				string sText = "";
				// The decision follows the _Is_Null marker, not the value. A stale m_EntryID left
				// behind while the marker is set is ignored, and SObjectID is used instead.
				if ( m_TGlobalConfigEntry.m_EntryID_Is_Null)
				{
					sText += SObjectID.ToString();
				}
				else
				{
					// For an entry whose EntryID is 42 and whose marker is clear, the method
					// returns "42".
					sText += m_TGlobalConfigEntry.m_EntryID.ToString();
				}
				return sText;
			}
			finally
			{
				// Runs after the return value has been computed, so the lock is released before
				// the caller receives the string.
				MonitorExit(lockObject);
			}
		}
		#endregion
	} //  GlobalConfigEntryBase

} //  TorveRia.Proxies.GlobalConfig
