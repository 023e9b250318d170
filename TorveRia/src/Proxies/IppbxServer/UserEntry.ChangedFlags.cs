/*
 * Recomputes per-field dirty flags on a UserEntry by comparing two WSIppbxServerFacade TUserEntry
 * snapshots one field at a time. SetChangedFlags goes through the entry's fields in a fixed
 * sequence. For each field it passes the value from each snapshot and each snapshot's matching
 * _Is_Null indicator to CheckChanged, then stores the result in the matching m_Is...Dirty field of
 * this object. These dirty fields are state of the partial UserEntry class, so any other part of
 * the class that reads them sees the outcome of the most recent successful call. Both snapshots
 * must be non-null before any flag is touched.
 */
using System;

namespace TorveRia.Proxies.IppbxServer {
	public partial class UserEntry : SObject, IDisposable {
		/// <summary>
		/// The two snapshots are only read. The only writes are to this object's dirty fields.
		/// Because the method is internal virtual, a derived type in the same assembly can override
		/// it to change which fields are compared or how.
		/// </summary>
		internal virtual bool SetChangedFlags(
			WSIppbxServerFacade.TUserEnum.TUserEntry op1,
			WSIppbxServerFacade.TUserEnum.TUserEntry op2) {
			// If either snapshot is missing, nothing can be compared. Every dirty flag keeps the
			// value it already had, and the caller gets false. For example, with op1 present and
			// op2 null, the method returns at once and CheckChanged is never called.
			if (op1 == null || op2 == null) {
				return false;
			}

			// Each assignment passes the flag's current value to CheckChanged as its first
			// argument and then overwrites the flag with the result. Whether a flag set by an
			// earlier call stays set across later calls is therefore decided inside CheckChanged,
			// not here. The two _Is_Null arguments travel beside the values, so CheckChanged
			// receives the null state of each side as well as the value itself.
			m_IsUserIDDirty =
				CheckChanged(m_IsUserIDDirty, op1.m_UserID, op2.m_UserID, op1.m_UserID_Is_Null, op2.m_UserID_Is_Null);
			m_IsNameDirty =
				CheckChanged(m_IsNameDirty, op1.m_Name, op2.m_Name, op1.m_Name_Is_Null, op2.m_Name_Is_Null);
			// None of the statements short-circuits. A difference found in one field does not stop
			// the later fields from being compared, so after a true return every flag assigned in
			// this method has been recomputed. If a CheckChanged call throws, the flags assigned
			// after it keep their previous values and the method does not return true.
			m_IsACDEnabledDirty = CheckChanged(m_IsACDEnabledDirty, op1.m_ACDEnabled, op2.m_ACDEnabled,
				op1.m_ACDEnabled_Is_Null, op2.m_ACDEnabled_Is_Null);
			m_IsDefaultFwdDirty = CheckChanged(m_IsDefaultFwdDirty, op1.m_DefaultFwd, op2.m_DefaultFwd,
				op1.m_DefaultFwd_Is_Null, op2.m_DefaultFwd_Is_Null);
			m_IsSuppressOwnNumberDirty = CheckChanged(m_IsSuppressOwnNumberDirty, op1.m_SuppressOwnNumber,
				op2.m_SuppressOwnNumber, op1.m_SuppressOwnNumber_Is_Null, op2.m_SuppressOwnNumber_Is_Null);
			m_IsDelRedialListOnExitDirty = CheckChanged(m_IsDelRedialListOnExitDirty, op1.m_DelRedialListOnExit,
				op2.m_DelRedialListOnExit, op1.m_DelRedialListOnExit_Is_Null, op2.m_DelRedialListOnExit_Is_Null);
			m_IsDelPhoneCallListOnExitDirty = CheckChanged(m_IsDelPhoneCallListOnExitDirty,
				op1.m_DelPhoneCallListOnExit, op2.m_DelPhoneCallListOnExit, op1.m_DelPhoneCallListOnExit_Is_Null,
				op2.m_DelPhoneCallListOnExit_Is_Null);
			m_IsDelPhoneCBListOnExitDirty = CheckChanged(m_IsDelPhoneCBListOnExitDirty, op1.m_DelPhoneCBListOnExit,
				op2.m_DelPhoneCBListOnExit, op1.m_DelPhoneCBListOnExit_Is_Null, op2.m_DelPhoneCBListOnExit_Is_Null);
			m_IsSecondCallEnabledDirty = CheckChanged(m_IsSecondCallEnabledDirty, op1.m_SecondCallEnabled,
				op2.m_SecondCallEnabled, op1.m_SecondCallEnabled_Is_Null, op2.m_SecondCallEnabled_Is_Null);
			m_IsFwdSecCallDirty = CheckChanged(m_IsFwdSecCallDirty, op1.m_FwdSecCall, op2.m_FwdSecCall,
				op1.m_FwdSecCall_Is_Null, op2.m_FwdSecCall_Is_Null);
			m_IsEnablePhoneCallListDirty = CheckChanged(m_IsEnablePhoneCallListDirty, op1.m_EnablePhoneCallList,
				op2.m_EnablePhoneCallList, op1.m_EnablePhoneCallList_Is_Null, op2.m_EnablePhoneCallList_Is_Null);
			m_IsRedialImmediatelyDirty = CheckChanged(m_IsRedialImmediatelyDirty, op1.m_RedialImmediately,
				op2.m_RedialImmediately, op1.m_RedialImmediately_Is_Null, op2.m_RedialImmediately_Is_Null);
			m_IsDisableLCRForNextCallDirty = CheckChanged(m_IsDisableLCRForNextCallDirty, op1.m_DisableLCRForNextCall,
				op2.m_DisableLCRForNextCall, op1.m_DisableLCRForNextCall_Is_Null,
				op2.m_DisableLCRForNextCall_Is_Null);
			// Every field uses the same call shape whatever its type. The C# compiler picks the
			// CheckChanged overload or generic instantiation that matches each field pair, so a
			// field whose type has no matching CheckChanged will not compile here.
			m_IsDefaultFwdNumDirty = CheckChanged(m_IsDefaultFwdNumDirty, op1.m_DefaultFwdNum, op2.m_DefaultFwdNum,
				op1.m_DefaultFwdNum_Is_Null, op2.m_DefaultFwdNum_Is_Null);
			m_IsMaxRedialListLenDirty = CheckChanged(m_IsMaxRedialListLenDirty, op1.m_MaxRedialListLen,
				op2.m_MaxRedialListLen, op1.m_MaxRedialListLen_Is_Null, op2.m_MaxRedialListLen_Is_Null);
			m_IsMaxPhoneCallListLenDirty = CheckChanged(m_IsMaxPhoneCallListLenDirty, op1.m_MaxPhoneCallListLen,
				op2.m_MaxPhoneCallListLen, op1.m_MaxPhoneCallListLen_Is_Null, op2.m_MaxPhoneCallListLen_Is_Null);
			m_IsScriptPathDirty = CheckChanged(m_IsScriptPathDirty, op1.m_ScriptPath, op2.m_ScriptPath,
				op1.m_ScriptPath_Is_Null, op2.m_ScriptPath_Is_Null);
			m_IsCommentDirty = CheckChanged(m_IsCommentDirty, op1.m_Comment, op2.m_Comment, op1.m_Comment_Is_Null,
				op2.m_Comment_Is_Null);
			m_IsEMailAddrDirty = CheckChanged(m_IsEMailAddrDirty, op1.m_EMailAddr, op2.m_EMailAddr,
				op1.m_EMailAddr_Is_Null, op2.m_EMailAddr_Is_Null);
			m_IsShortNameDirty = CheckChanged(m_IsShortNameDirty, op1.m_ShortName, op2.m_ShortName,
				op1.m_ShortName_Is_Null, op2.m_ShortName_Is_Null);
			m_IsLockedDirty = CheckChanged(m_IsLockedDirty, op1.m_Locked, op2.m_Locked, op1.m_Locked_Is_Null,
				op2.m_Locked_Is_Null);
			m_IsObleRoPinDirty = CheckChanged(m_IsObleRoPinDirty, op1.m_ObleRoPin, op2.m_ObleRoPin,
				op1.m_ObleRoPin_Is_Null, op2.m_ObleRoPin_Is_Null);
			m_IsAutoLoginDirty = CheckChanged(m_IsAutoLoginDirty, op1.m_AutoLogin, op2.m_AutoLogin,
				op1.m_AutoLogin_Is_Null, op2.m_AutoLogin_Is_Null);
			m_IsAutoLoginPhoneDirty = CheckChanged(m_IsAutoLoginPhoneDirty, op1.m_AutoLoginPhone, op2.m_AutoLoginPhone,
				op1.m_AutoLoginPhone_Is_Null, op2.m_AutoLoginPhone_Is_Null);
			m_IsAutoLoginEndpointDirty = CheckChanged(m_IsAutoLoginEndpointDirty, op1.m_AutoLoginEndpoint,
				op2.m_AutoLoginEndpoint, op1.m_AutoLoginEndpoint_Is_Null, op2.m_AutoLoginEndpoint_Is_Null);
			m_IsFwdOnBusyDirty = CheckChanged(m_IsFwdOnBusyDirty, op1.m_FwdOnBusy, op2.m_FwdOnBusy,
				op1.m_FwdOnBusy_Is_Null, op2.m_FwdOnBusy_Is_Null);
			m_IsFwdOnNoAnswerDirty = CheckChanged(m_IsFwdOnNoAnswerDirty, op1.m_FwdOnNoAnswer, op2.m_FwdOnNoAnswer,
				op1.m_FwdOnNoAnswer_Is_Null, op2.m_FwdOnNoAnswer_Is_Null);
			m_IsFwdOnBusyNumberDirty = CheckChanged(m_IsFwdOnBusyNumberDirty, op1.m_FwdOnBusyNumber, op2.m_FwdOnBusyNumber,
				op1.m_FwdOnBusyNumber_Is_Null, op2.m_FwdOnBusyNumber_Is_Null);
			m_IsFwdOnNoAnswerNumberDirty = CheckChanged(m_IsFwdOnNoAnswerNumberDirty, op1.m_FwdOnNoAnswerNumber,
				op2.m_FwdOnNoAnswerNumber, op1.m_FwdOnNoAnswerNumber_Is_Null, op2.m_FwdOnNoAnswerNumber_Is_Null);
			m_IsFwdOnNoAnswerTimeoutDirty = CheckChanged(m_IsFwdOnNoAnswerTimeoutDirty, op1.m_FwdOnNoAnswerTimeout,
				op2.m_FwdOnNoAnswerTimeout, op1.m_FwdOnNoAnswerTimeout_Is_Null, op2.m_FwdOnNoAnswerTimeout_Is_Null);
			m_IsVoiceMailFileDirty = CheckChanged(m_IsVoiceMailFileDirty, op1.m_VoiceMailFile, op2.m_VoiceMailFile,
				op1.m_VoiceMailFile_Is_Null, op2.m_VoiceMailFile_Is_Null);
			m_IsMaxVoiceMailRecLenDirty = CheckChanged(m_IsMaxVoiceMailRecLenDirty, op1.m_MaxVoiceMailRecLen,
				op2.m_MaxVoiceMailRecLen, op1.m_MaxVoiceMailRecLen_Is_Null, op2.m_MaxVoiceMailRecLen_Is_Null);
			m_IsH323AliasDirty = CheckChanged(m_IsH323AliasDirty, op1.m_H323Alias, op2.m_H323Alias,
				op1.m_H323Alias_Is_Null, op2.m_H323Alias_Is_Null);
			m_IsH323LoginAllowedDirty = CheckChanged(m_IsH323LoginAllowedDirty, op1.m_H323LoginAllowed,
				op2.m_H323LoginAllowed, op1.m_H323LoginAllowed_Is_Null, op2.m_H323LoginAllowed_Is_Null);
			m_IsCurrentUserSituationDirty = CheckChanged(m_IsCurrentUserSituationDirty, op1.m_CurrentUserSituation,
				op2.m_CurrentUserSituation, op1.m_CurrentUserSituation_Is_Null, op2.m_CurrentUserSituation_Is_Null);
			m_IsNewVoicemailDirty = CheckChanged(m_IsNewVoicemailDirty, op1.m_NewVoicemail, op2.m_NewVoicemail,
				op1.m_NewVoicemail_Is_Null, op2.m_NewVoicemail_Is_Null);
			m_IsFaxTypeDirty = CheckChanged(m_IsFaxTypeDirty, op1.m_FaxType, op2.m_FaxType, op1.m_FaxType_Is_Null,
				op2.m_FaxType_Is_Null);
			m_IsExchangeMailboxDirty = CheckChanged(m_IsExchangeMailboxDirty, op1.m_ExchangeMailbox,
				op2.m_ExchangeMailbox, op1.m_ExchangeMailbox_Is_Null, op2.m_ExchangeMailbox_Is_Null);
			m_IsExchangeMailboxIDDirty = CheckChanged(m_IsExchangeMailboxIDDirty, op1.m_ExchangeMailboxID,
				op2.m_ExchangeMailboxID, op1.m_ExchangeMailboxID_Is_Null, op2.m_ExchangeMailboxID_Is_Null);
			m_IsLastFailedPINAuthDirty = CheckChanged(m_IsLastFailedPINAuthDirty, op1.m_LastFailedPINAuth,
				op2.m_LastFailedPINAuth, op1.m_LastFailedPINAuth_Is_Null, op2.m_LastFailedPINAuth_Is_Null);
			m_IsNumFailedPINAuthDirty = CheckChanged(m_IsNumFailedPINAuthDirty, op1.m_NumFailedPINAuth,
				op2.m_NumFailedPINAuth, op1.m_NumFailedPINAuth_Is_Null, op2.m_NumFailedPINAuth_Is_Null);
			m_IsCodecG711Dirty = CheckChanged(m_IsCodecG711Dirty, op1.m_CodecG711, op2.m_CodecG711,
				op1.m_CodecG711_Is_Null, op2.m_CodecG711_Is_Null);
			m_IsCodecT38Dirty = CheckChanged(m_IsCodecT38Dirty, op1.m_CodecT38, op2.m_CodecT38, op1.m_CodecT38_Is_Null,
				op2.m_CodecT38_Is_Null);
			// Within this method each statement reads only its own field pair and writes only its
			// own flag. Because of that, the order of these statements creates no dependency
			// between fields, and lines can be regrouped without changing what any flag is set to.
			m_IsLoginTimeDirty = CheckChanged(m_IsLoginTimeDirty, op1.m_LoginTime, op2.m_LoginTime,
				op1.m_LoginTime_Is_Null, op2.m_LoginTime_Is_Null);
			m_IsCodecG729Dirty = CheckChanged(m_IsCodecG729Dirty, op1.m_CodecG729, op2.m_CodecG729,
				op1.m_CodecG729_Is_Null, op2.m_CodecG729_Is_Null);
			m_IsConferenceUserDirty = CheckChanged(m_IsConferenceUserDirty, op1.m_ConferenceUser, op2.m_ConferenceUser,
				op1.m_ConferenceUser_Is_Null, op2.m_ConferenceUser_Is_Null);
			m_IsRecordingCodecDirty = CheckChanged(m_IsRecordingCodecDirty, op1.m_RecordingCodec, op2.m_RecordingCodec,
				op1.m_RecordingCodec_Is_Null, op2.m_RecordingCodec_Is_Null);
			m_IsSIPLoginAllowedDirty = CheckChanged(m_IsSIPLoginAllowedDirty, op1.m_SIPLoginAllowed,
				op2.m_SIPLoginAllowed, op1.m_SIPLoginAllowed_Is_Null, op2.m_SIPLoginAllowed_Is_Null);
			m_IsSIPAuthModeDirty = CheckChanged(m_IsSIPAuthModeDirty, op1.m_SIPAuthMode, op2.m_SIPAuthMode,
				op1.m_SIPAuthMode_Is_Null, op2.m_SIPAuthMode_Is_Null);
			m_IsLoginDeviceTypeDirty = CheckChanged(m_IsLoginDeviceTypeDirty, op1.m_LoginDeviceType, op2.m_LoginDeviceType,
				op1.m_LoginDeviceType_Is_Null, op2.m_LoginDeviceType_Is_Null);
			m_IsProfileIDDirty = CheckChanged(m_IsProfileIDDirty, op1.m_ProfileID, op2.m_ProfileID,
				op1.m_ProfileID_Is_Null, op2.m_ProfileID_Is_Null);
			m_IsLocationIDDirty = CheckChanged(m_IsLocationIDDirty, op1.m_LocationID, op2.m_LocationID,
				op1.m_LocationID_Is_Null, op2.m_LocationID_Is_Null);
			m_IsFeatureProfileIDDirty = CheckChanged(m_IsFeatureProfileIDDirty, op1.m_FeatureProfileID,
				op2.m_FeatureProfileID, op1.m_FeatureProfileID_Is_Null, op2.m_FeatureProfileID_Is_Null);
			m_IsWindowsLoginAllowedDirty = CheckChanged(m_IsWindowsLoginAllowedDirty, op1.m_WindowsLoginAllowed,
				op2.m_WindowsLoginAllowed, op1.m_WindowsLoginAllowed_Is_Null, op2.m_WindowsLoginAllowed_Is_Null);
			m_IsAdminProfileIDDirty = CheckChanged(m_IsAdminProfileIDDirty, op1.m_AdminProfileID, op2.m_AdminProfileID,
				op1.m_AdminProfileID_Is_Null, op2.m_AdminProfileID_Is_Null);
			m_IsRIEnabledDirty = CheckChanged(m_IsRIEnabledDirty, op1.m_RIEnabled, op2.m_RIEnabled,
				op1.m_RIEnabled_Is_Null, op2.m_RIEnabled_Is_Null);
			m_IsRIUsePINDirty = CheckChanged(m_IsRIUsePINDirty, op1.m_RIUsePIN, op2.m_RIUsePIN, op1.m_RIUsePIN_Is_Null,
				op2.m_RIUsePIN_Is_Null);
			m_IsRIPINDirty = CheckChanged(m_IsRIPINDirty, op1.m_RIPIN, op2.m_RIPIN, op1.m_RIPIN_Is_Null,
				op2.m_RIPIN_Is_Null);
			m_IsEnableParallelCallsDirty = CheckChanged(m_IsEnableParallelCallsDirty, op1.m_EnableParallelCalls,
				op2.m_EnableParallelCalls, op1.m_EnableParallelCalls_Is_Null, op2.m_EnableParallelCalls_Is_Null);
			m_IsMobileExtensionEnabledDirty = CheckChanged(m_IsMobileExtensionEnabledDirty, op1.m_MobileExtensionEnabled,
				op2.m_MobileExtensionEnabled, op1.m_MobileExtensionEnabled_Is_Null,
				op2.m_MobileExtensionEnabled_Is_Null);
			m_IsNumberMobilePhoneDirty = CheckChanged(m_IsNumberMobilePhoneDirty, op1.m_NumberMobilePhone,
				op2.m_NumberMobilePhone, op1.m_NumberMobilePhone_Is_Null, op2.m_NumberMobilePhone_Is_Null);
			m_IsLoginIDDirty = CheckChanged(m_IsLoginIDDirty, op1.m_LoginID, op2.m_LoginID, op1.m_LoginID_Is_Null,
				op2.m_LoginID_Is_Null);
			m_IsIpPbxLoginAllowedDirty = CheckChanged(m_IsIpPbxLoginAllowedDirty, op1.m_IpPbxLoginAllowed,
				op2.m_IpPbxLoginAllowed, op1.m_IpPbxLoginAllowed_Is_Null, op2.m_IpPbxLoginAllowed_Is_Null);
			m_IsPSK_DDirty = CheckChanged(m_IsPSK_DDirty, op1.m_PSK_D, op2.m_PSK_D, op1.m_PSK_D_Is_Null,
				op2.m_PSK_D_Is_Null);
			m_IsPSK_SDirty = CheckChanged(m_IsPSK_SDirty, op1.m_PSK_S, op2.m_PSK_S, op1.m_PSK_S_Is_Null,
				op2.m_PSK_S_Is_Null);
			m_IsCodecG722Dirty = CheckChanged(m_IsCodecG722Dirty, op1.m_CodecG722, op2.m_CodecG722,
				op1.m_CodecG722_Is_Null, op2.m_CodecG722_Is_Null);
			m_IsMediaEncryptionTypeDirty = CheckChanged(m_IsMediaEncryptionTypeDirty, op1.m_MediaEncryptionType,
				op2.m_MediaEncryptionType, op1.m_MediaEncryptionType_Is_Null, op2.m_MediaEncryptionType_Is_Null);
			m_IsCodecTransparentDirty = CheckChanged(m_IsCodecTransparentDirty, op1.m_CodecTransparent,
				op2.m_CodecTransparent, op1.m_CodecTransparent_Is_Null, op2.m_CodecTransparent_Is_Null);
			// In every call, op1's value comes before op2's, and op1's null indicator comes before
			// op2's. A new line should keep this argument order so that the new field is compared
			// in the same direction as all the others.
			m_IsNoSupportOfInitialInvitesWithG711AndT38Dirty = CheckChanged(
				m_IsNoSupportOfInitialInvitesWithG711AndT38Dirty, op1.m_NoSupportOfInitialInvitesWithG711AndT38,
				op2.m_NoSupportOfInitialInvitesWithG711AndT38, op1.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null,
				op2.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null);
			m_IsSupportsFaxmethod3Dirty = CheckChanged(m_IsSupportsFaxmethod3Dirty, op1.m_SupportsFaxmethod3,
				op2.m_SupportsFaxmethod3, op1.m_SupportsFaxmethod3_Is_Null, op2.m_SupportsFaxmethod3_Is_Null);
			m_IsCodecG711_A_lawDirty = CheckChanged(m_IsCodecG711_A_lawDirty, op1.m_CodecG711_A_law,
				op2.m_CodecG711_A_law, op1.m_CodecG711_A_law_Is_Null, op2.m_CodecG711_A_law_Is_Null);
			m_IsCodecPreferenceModeDirty = CheckChanged(m_IsCodecPreferenceModeDirty, op1.m_CodecPreferenceMode,
				op2.m_CodecPreferenceMode, op1.m_CodecPreferenceMode_Is_Null, op2.m_CodecPreferenceMode_Is_Null);
			m_IsUseServerDefaultCodecsDirty = CheckChanged(m_IsUseServerDefaultCodecsDirty,
				op1.m_UseServerDefaultCodecs, op2.m_UseServerDefaultCodecs, op1.m_UseServerDefaultCodecs_Is_Null,
				op2.m_UseServerDefaultCodecs_Is_Null);
			m_IsControlledNumberDirty = CheckChanged(m_IsControlledNumberDirty, op1.m_ControlledNumber,
				op2.m_ControlledNumber, op1.m_ControlledNumber_Is_Null, op2.m_ControlledNumber_Is_Null);
			m_IsEnableDeliveryTo3pccDirty = CheckChanged(m_IsEnableDeliveryTo3pccDirty, op1.m_EnableDeliveryTo3pcc,
				op2.m_EnableDeliveryTo3pcc, op1.m_EnableDeliveryTo3pcc_Is_Null, op2.m_EnableDeliveryTo3pcc_Is_Null);
			m_IsUseAsSystemPhoneDirty = CheckChanged(m_IsUseAsSystemPhoneDirty, op1.m_UseAsSystemPhone,
				op2.m_UseAsSystemPhone, op1.m_UseAsSystemPhone_Is_Null, op2.m_UseAsSystemPhone_Is_Null);
			m_IsUse3pccAllowedDirty = CheckChanged(m_IsUse3pccAllowedDirty, op1.m_Use3pccAllowed, op2.m_Use3pccAllowed,
				op1.m_Use3pccAllowed_Is_Null, op2.m_Use3pccAllowed_Is_Null);
			m_IsVoiceMessageQuotaHandlingDirty = CheckChanged(m_IsVoiceMessageQuotaHandlingDirty,
				op1.m_VoiceMessageQuotaHandling, op2.m_VoiceMessageQuotaHandling,
				op1.m_VoiceMessageQuotaHandling_Is_Null, op2.m_VoiceMessageQuotaHandling_Is_Null);
			m_IsControlledDeviceIdDirty = CheckChanged(m_IsControlledDeviceIdDirty, op1.m_ControlledDeviceId,
				op2.m_ControlledDeviceId, op1.m_ControlledDeviceId_Is_Null, op2.m_ControlledDeviceId_Is_Null);
			m_IsControlledDeviceNameDirty = CheckChanged(m_IsControlledDeviceNameDirty, op1.m_ControlledDeviceName,
				op2.m_ControlledDeviceName, op1.m_ControlledDeviceName_Is_Null, op2.m_ControlledDeviceName_Is_Null);
			m_IsControlledDeviceTypeDirty = CheckChanged(m_IsControlledDeviceTypeDirty, op1.m_ControlledDeviceType,
				op2.m_ControlledDeviceType, op1.m_ControlledDeviceType_Is_Null, op2.m_ControlledDeviceType_Is_Null);
			m_IsLoginDirty = CheckChanged(m_IsLoginDirty, op1.m_Login, op2.m_Login, op1.m_Login_Is_Null,
				op2.m_Login_Is_Null);
			// A TUserEntry field with no line here has its dirty flag left untouched by this
			// method. A new field therefore needs its own dirty field and a matching CheckChanged
			// line. Pairing a dirty field with another field's values would make its flag follow
			// the wrong field's changes.
			m_IsVoiceTranscriptionEnabledDirty = CheckChanged(m_IsVoiceTranscriptionEnabledDirty,
				op1.m_VoiceTranscriptionEnabled, op2.m_VoiceTranscriptionEnabled,
				op1.m_VoiceTranscriptionEnabled_Is_Null, op2.m_VoiceTranscriptionEnabled_Is_Null);

			// Returning true only means that both snapshots were present and the comparison ran;
			// it says nothing about whether any field differed. A caller that needs to know what
			// changed must read the individual dirty flags. For example, two identical snapshots
			// still return true.
			return true;
		}
	}
}
