/*
 * Copies a user record from another UserEntry into this one and clears this entry's per-field
 * change tracking. ApplyData writes straight into the m_TUserEntry backing fields of this
 * instance, taking each value together with its _Is_Null marker. It then has each of the four
 * child entry collections copy itself from the source's matching collection. ApplyData never reads
 * or writes any m_Is...Dirty flag, so copying data and clearing change tracking are separate
 * steps, and ResetChangedFlags is the only one of the two that sets those flags to false. Both
 * methods are virtual, so a derived class that overrides either one takes over the whole copy or
 * reset unless it calls the base version.
 */
namespace TorveRia.Proxies.IppbxServer
{
    using System;
    using TorveRia.WSIppbxServerFacade;
    using TorroTia;
    
    
    public partial class UserEntry : SObject, IDisposable
    {
        /// <summary>
        /// Copies the passed in entry into this entry. 
        /// </summary>
        /// <param name="entry">The entry to be copied.</param>
        public virtual void ApplyData(UserEntry entry)
        {
            // Each field is copied as a pair, null marker first and value second, so the target
            // ends up with exactly the source's null state. For example, if the source has
            // m_Name_Is_Null set to true, the target is marked null as well, whatever m_Name
            // happens to hold on either side. Copying one half without the other would let a stale
            // value show through, or make a real value read as null. A null entry throws
            // NullReferenceException on this first line, before any field of this instance has
            // changed. No UserID field is assigned anywhere in this method, so this entry keeps
            // its own UserID.
            this.m_TUserEntry.m_Name_Is_Null = entry.m_TUserEntry.m_Name_Is_Null;
            this.m_TUserEntry.m_Name = entry.m_TUserEntry.m_Name;
            this.m_TUserEntry.m_ACDEnabled_Is_Null = entry.m_TUserEntry.m_ACDEnabled_Is_Null;
            this.m_TUserEntry.m_ACDEnabled = entry.m_TUserEntry.m_ACDEnabled;
            this.m_TUserEntry.m_DefaultFwd_Is_Null = entry.m_TUserEntry.m_DefaultFwd_Is_Null;
            this.m_TUserEntry.m_DefaultFwd = entry.m_TUserEntry.m_DefaultFwd;
            this.m_TUserEntry.m_SuppressOwnNumber_Is_Null = entry.m_TUserEntry.m_SuppressOwnNumber_Is_Null;
            this.m_TUserEntry.m_SuppressOwnNumber = entry.m_TUserEntry.m_SuppressOwnNumber;
            this.m_TUserEntry.m_DelRedialListOnExit_Is_Null = entry.m_TUserEntry.m_DelRedialListOnExit_Is_Null;
            this.m_TUserEntry.m_DelRedialListOnExit = entry.m_TUserEntry.m_DelRedialListOnExit;
            this.m_TUserEntry.m_DelPhoneCallListOnExit_Is_Null = entry.m_TUserEntry.m_DelPhoneCallListOnExit_Is_Null;
            this.m_TUserEntry.m_DelPhoneCallListOnExit = entry.m_TUserEntry.m_DelPhoneCallListOnExit;
            this.m_TUserEntry.m_DelPhoneCBListOnExit_Is_Null = entry.m_TUserEntry.m_DelPhoneCBListOnExit_Is_Null;
            this.m_TUserEntry.m_DelPhoneCBListOnExit = entry.m_TUserEntry.m_DelPhoneCBListOnExit;
            this.m_TUserEntry.m_SecondCallEnabled_Is_Null = entry.m_TUserEntry.m_SecondCallEnabled_Is_Null;
            this.m_TUserEntry.m_SecondCallEnabled = entry.m_TUserEntry.m_SecondCallEnabled;
            this.m_TUserEntry.m_FwdSecCall_Is_Null = entry.m_TUserEntry.m_FwdSecCall_Is_Null;
            this.m_TUserEntry.m_FwdSecCall = entry.m_TUserEntry.m_FwdSecCall;
            this.m_TUserEntry.m_EnablePhoneCallList_Is_Null = entry.m_TUserEntry.m_EnablePhoneCallList_Is_Null;
            this.m_TUserEntry.m_EnablePhoneCallList = entry.m_TUserEntry.m_EnablePhoneCallList;
            this.m_TUserEntry.m_RedialImmediately_Is_Null = entry.m_TUserEntry.m_RedialImmediately_Is_Null;
            this.m_TUserEntry.m_RedialImmediately = entry.m_TUserEntry.m_RedialImmediately;
            this.m_TUserEntry.m_DisableLCRForNextCall_Is_Null = entry.m_TUserEntry.m_DisableLCRForNextCall_Is_Null;
            this.m_TUserEntry.m_DisableLCRForNextCall = entry.m_TUserEntry.m_DisableLCRForNextCall;
            // The default-forward switch earlier and its number here are carried over
            // independently. The target therefore ends up with the same combination as the source,
            // including a forward flag with a number that is marked null. Nothing in this method
            // checks the two against each other.
            this.m_TUserEntry.m_DefaultFwdNum_Is_Null = entry.m_TUserEntry.m_DefaultFwdNum_Is_Null;
            this.m_TUserEntry.m_DefaultFwdNum = entry.m_TUserEntry.m_DefaultFwdNum;
            this.m_TUserEntry.m_MaxRedialListLen_Is_Null = entry.m_TUserEntry.m_MaxRedialListLen_Is_Null;
            this.m_TUserEntry.m_MaxRedialListLen = entry.m_TUserEntry.m_MaxRedialListLen;
            this.m_TUserEntry.m_MaxPhoneCallListLen_Is_Null = entry.m_TUserEntry.m_MaxPhoneCallListLen_Is_Null;
            this.m_TUserEntry.m_MaxPhoneCallListLen = entry.m_TUserEntry.m_MaxPhoneCallListLen;
            this.m_TUserEntry.m_ScriptPath_Is_Null = entry.m_TUserEntry.m_ScriptPath_Is_Null;
            this.m_TUserEntry.m_ScriptPath = entry.m_TUserEntry.m_ScriptPath;
            this.m_TUserEntry.m_Comment_Is_Null = entry.m_TUserEntry.m_Comment_Is_Null;
            this.m_TUserEntry.m_Comment = entry.m_TUserEntry.m_Comment;
            this.m_TUserEntry.m_EMailAddr_Is_Null = entry.m_TUserEntry.m_EMailAddr_Is_Null;
            this.m_TUserEntry.m_EMailAddr = entry.m_TUserEntry.m_EMailAddr;
            this.m_TUserEntry.m_ShortName_Is_Null = entry.m_TUserEntry.m_ShortName_Is_Null;
            this.m_TUserEntry.m_ShortName = entry.m_TUserEntry.m_ShortName;
            this.m_TUserEntry.m_Locked_Is_Null = entry.m_TUserEntry.m_Locked_Is_Null;
            this.m_TUserEntry.m_Locked = entry.m_TUserEntry.m_Locked;
            // The name is used as it stands. The field is copied like any other pair, with no
            // transformation or validation.
            this.m_TUserEntry.m_ObleRoPin_Is_Null = entry.m_TUserEntry.m_ObleRoPin_Is_Null;
            this.m_TUserEntry.m_ObleRoPin = entry.m_TUserEntry.m_ObleRoPin;
            this.m_TUserEntry.m_AutoLogin_Is_Null = entry.m_TUserEntry.m_AutoLogin_Is_Null;
            this.m_TUserEntry.m_AutoLogin = entry.m_TUserEntry.m_AutoLogin;
            this.m_TUserEntry.m_AutoLoginPhone_Is_Null = entry.m_TUserEntry.m_AutoLoginPhone_Is_Null;
            this.m_TUserEntry.m_AutoLoginPhone = entry.m_TUserEntry.m_AutoLoginPhone;
            this.m_TUserEntry.m_AutoLoginEndpoint_Is_Null = entry.m_TUserEntry.m_AutoLoginEndpoint_Is_Null;
            this.m_TUserEntry.m_AutoLoginEndpoint = entry.m_TUserEntry.m_AutoLoginEndpoint;
            // The busy and no-answer forwarding settings, their numbers and the timeout are copied
            // as separate pairs. A partially filled source, such as FwdOnNoAnswer set while
            // FwdOnNoAnswerNumber is marked null, is reproduced as it is rather than completed or
            // rejected.
            this.m_TUserEntry.m_FwdOnBusy_Is_Null = entry.m_TUserEntry.m_FwdOnBusy_Is_Null;
            this.m_TUserEntry.m_FwdOnBusy = entry.m_TUserEntry.m_FwdOnBusy;
            this.m_TUserEntry.m_FwdOnNoAnswer_Is_Null = entry.m_TUserEntry.m_FwdOnNoAnswer_Is_Null;
            this.m_TUserEntry.m_FwdOnNoAnswer = entry.m_TUserEntry.m_FwdOnNoAnswer;
            this.m_TUserEntry.m_FwdOnBusyNumber_Is_Null = entry.m_TUserEntry.m_FwdOnBusyNumber_Is_Null;
            this.m_TUserEntry.m_FwdOnBusyNumber = entry.m_TUserEntry.m_FwdOnBusyNumber;
            this.m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null = entry.m_TUserEntry.m_FwdOnNoAnswerNumber_Is_Null;
            this.m_TUserEntry.m_FwdOnNoAnswerNumber = entry.m_TUserEntry.m_FwdOnNoAnswerNumber;
            this.m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null = entry.m_TUserEntry.m_FwdOnNoAnswerTimeout_Is_Null;
            this.m_TUserEntry.m_FwdOnNoAnswerTimeout = entry.m_TUserEntry.m_FwdOnNoAnswerTimeout;
            this.m_TUserEntry.m_VoiceMailFile_Is_Null = entry.m_TUserEntry.m_VoiceMailFile_Is_Null;
            this.m_TUserEntry.m_VoiceMailFile = entry.m_TUserEntry.m_VoiceMailFile;
            this.m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null = entry.m_TUserEntry.m_MaxVoiceMailRecLen_Is_Null;
            this.m_TUserEntry.m_MaxVoiceMailRecLen = entry.m_TUserEntry.m_MaxVoiceMailRecLen;
            this.m_TUserEntry.m_H323Alias_Is_Null = entry.m_TUserEntry.m_H323Alias_Is_Null;
            this.m_TUserEntry.m_H323Alias = entry.m_TUserEntry.m_H323Alias;
            this.m_TUserEntry.m_H323LoginAllowed_Is_Null = entry.m_TUserEntry.m_H323LoginAllowed_Is_Null;
            this.m_TUserEntry.m_H323LoginAllowed = entry.m_TUserEntry.m_H323LoginAllowed;
            // The current situation and the new-voicemail marker are copied exactly like the
            // configuration settings around them. ApplyData draws no distinction between settings
            // and values that describe the user's present state.
            this.m_TUserEntry.m_CurrentUserSituation_Is_Null = entry.m_TUserEntry.m_CurrentUserSituation_Is_Null;
            this.m_TUserEntry.m_CurrentUserSituation = entry.m_TUserEntry.m_CurrentUserSituation;
            this.m_TUserEntry.m_NewVoicemail_Is_Null = entry.m_TUserEntry.m_NewVoicemail_Is_Null;
            this.m_TUserEntry.m_NewVoicemail = entry.m_TUserEntry.m_NewVoicemail;
            this.m_TUserEntry.m_FaxType_Is_Null = entry.m_TUserEntry.m_FaxType_Is_Null;
            this.m_TUserEntry.m_FaxType = entry.m_TUserEntry.m_FaxType;
            this.m_TUserEntry.m_ExchangeMailbox_Is_Null = entry.m_TUserEntry.m_ExchangeMailbox_Is_Null;
            this.m_TUserEntry.m_ExchangeMailbox = entry.m_TUserEntry.m_ExchangeMailbox;
            this.m_TUserEntry.m_ExchangeMailboxID_Is_Null = entry.m_TUserEntry.m_ExchangeMailboxID_Is_Null;
            this.m_TUserEntry.m_ExchangeMailboxID = entry.m_TUserEntry.m_ExchangeMailboxID;
            // The failed-PIN time and count go across with everything else. The target takes over
            // the source's count, for example 3, instead of keeping or resetting its own.
            this.m_TUserEntry.m_LastFailedPINAuth_Is_Null = entry.m_TUserEntry.m_LastFailedPINAuth_Is_Null;
            this.m_TUserEntry.m_LastFailedPINAuth = entry.m_TUserEntry.m_LastFailedPINAuth;
            this.m_TUserEntry.m_NumFailedPINAuth_Is_Null = entry.m_TUserEntry.m_NumFailedPINAuth_Is_Null;
            this.m_TUserEntry.m_NumFailedPINAuth = entry.m_TUserEntry.m_NumFailedPINAuth;
            this.m_TUserEntry.m_CodecG711_Is_Null = entry.m_TUserEntry.m_CodecG711_Is_Null;
            this.m_TUserEntry.m_CodecG711 = entry.m_TUserEntry.m_CodecG711;
            this.m_TUserEntry.m_CodecT38_Is_Null = entry.m_TUserEntry.m_CodecT38_Is_Null;
            this.m_TUserEntry.m_CodecT38 = entry.m_TUserEntry.m_CodecT38;
            // The login time is copied from the source too, so after ApplyData this entry reports
            // the source's last login time and not its own.
            this.m_TUserEntry.m_LoginTime_Is_Null = entry.m_TUserEntry.m_LoginTime_Is_Null;
            this.m_TUserEntry.m_LoginTime = entry.m_TUserEntry.m_LoginTime;
            this.m_TUserEntry.m_CodecG729_Is_Null = entry.m_TUserEntry.m_CodecG729_Is_Null;
            this.m_TUserEntry.m_CodecG729 = entry.m_TUserEntry.m_CodecG729;
            this.m_TUserEntry.m_ConferenceUser_Is_Null = entry.m_TUserEntry.m_ConferenceUser_Is_Null;
            this.m_TUserEntry.m_ConferenceUser = entry.m_TUserEntry.m_ConferenceUser;
            this.m_TUserEntry.m_RecordingCodec_Is_Null = entry.m_TUserEntry.m_RecordingCodec_Is_Null;
            this.m_TUserEntry.m_RecordingCodec = entry.m_TUserEntry.m_RecordingCodec;
            this.m_TUserEntry.m_SIPLoginAllowed_Is_Null = entry.m_TUserEntry.m_SIPLoginAllowed_Is_Null;
            this.m_TUserEntry.m_SIPLoginAllowed = entry.m_TUserEntry.m_SIPLoginAllowed;
            this.m_TUserEntry.m_SIPAuthMode_Is_Null = entry.m_TUserEntry.m_SIPAuthMode_Is_Null;
            this.m_TUserEntry.m_SIPAuthMode = entry.m_TUserEntry.m_SIPAuthMode;
            this.m_TUserEntry.m_LoginDeviceType_Is_Null = entry.m_TUserEntry.m_LoginDeviceType_Is_Null;
            this.m_TUserEntry.m_LoginDeviceType = entry.m_TUserEntry.m_LoginDeviceType;
            this.m_TUserEntry.m_ProfileID_Is_Null = entry.m_TUserEntry.m_ProfileID_Is_Null;
            this.m_TUserEntry.m_ProfileID = entry.m_TUserEntry.m_ProfileID;
            this.m_TUserEntry.m_LocationID_Is_Null = entry.m_TUserEntry.m_LocationID_Is_Null;
            this.m_TUserEntry.m_LocationID = entry.m_TUserEntry.m_LocationID;
            this.m_TUserEntry.m_FeatureProfileID_Is_Null = entry.m_TUserEntry.m_FeatureProfileID_Is_Null;
            this.m_TUserEntry.m_FeatureProfileID = entry.m_TUserEntry.m_FeatureProfileID;
            this.m_TUserEntry.m_WindowsLoginAllowed_Is_Null = entry.m_TUserEntry.m_WindowsLoginAllowed_Is_Null;
            this.m_TUserEntry.m_WindowsLoginAllowed = entry.m_TUserEntry.m_WindowsLoginAllowed;
            this.m_TUserEntry.m_AdminProfileID_Is_Null = entry.m_TUserEntry.m_AdminProfileID_Is_Null;
            this.m_TUserEntry.m_AdminProfileID = entry.m_TUserEntry.m_AdminProfileID;
            this.m_TUserEntry.m_RIEnabled_Is_Null = entry.m_TUserEntry.m_RIEnabled_Is_Null;
            this.m_TUserEntry.m_RIEnabled = entry.m_TUserEntry.m_RIEnabled;
            this.m_TUserEntry.m_RIUsePIN_Is_Null = entry.m_TUserEntry.m_RIUsePIN_Is_Null;
            this.m_TUserEntry.m_RIUsePIN = entry.m_TUserEntry.m_RIUsePIN;
            this.m_TUserEntry.m_RIPIN_Is_Null = entry.m_TUserEntry.m_RIPIN_Is_Null;
            this.m_TUserEntry.m_RIPIN = entry.m_TUserEntry.m_RIPIN;
            this.m_TUserEntry.m_EnableParallelCalls_Is_Null = entry.m_TUserEntry.m_EnableParallelCalls_Is_Null;
            this.m_TUserEntry.m_EnableParallelCalls = entry.m_TUserEntry.m_EnableParallelCalls;
            this.m_TUserEntry.m_MobileExtensionEnabled_Is_Null = entry.m_TUserEntry.m_MobileExtensionEnabled_Is_Null;
            this.m_TUserEntry.m_MobileExtensionEnabled = entry.m_TUserEntry.m_MobileExtensionEnabled;
            this.m_TUserEntry.m_NumberMobilePhone_Is_Null = entry.m_TUserEntry.m_NumberMobilePhone_Is_Null;
            this.m_TUserEntry.m_NumberMobilePhone = entry.m_TUserEntry.m_NumberMobilePhone;
            this.m_TUserEntry.m_LoginID_Is_Null = entry.m_TUserEntry.m_LoginID_Is_Null;
            this.m_TUserEntry.m_LoginID = entry.m_TUserEntry.m_LoginID;
            this.m_TUserEntry.m_IpPbxLoginAllowed_Is_Null = entry.m_TUserEntry.m_IpPbxLoginAllowed_Is_Null;
            this.m_TUserEntry.m_IpPbxLoginAllowed = entry.m_TUserEntry.m_IpPbxLoginAllowed;
            // Only the PSK_D pair is copied in this method. No PSK_S field is assigned here, so
            // whatever PSK_S value this entry already holds stays in place.
            this.m_TUserEntry.m_PSK_D_Is_Null = entry.m_TUserEntry.m_PSK_D_Is_Null;
            this.m_TUserEntry.m_PSK_D = entry.m_TUserEntry.m_PSK_D;
            this.m_TUserEntry.m_CodecG722_Is_Null = entry.m_TUserEntry.m_CodecG722_Is_Null;
            this.m_TUserEntry.m_CodecG722 = entry.m_TUserEntry.m_CodecG722;
            this.m_TUserEntry.m_MediaEncryptionType_Is_Null = entry.m_TUserEntry.m_MediaEncryptionType_Is_Null;
            this.m_TUserEntry.m_MediaEncryptionType = entry.m_TUserEntry.m_MediaEncryptionType;
            this.m_TUserEntry.m_CodecTransparent_Is_Null = entry.m_TUserEntry.m_CodecTransparent_Is_Null;
            this.m_TUserEntry.m_CodecTransparent = entry.m_TUserEntry.m_CodecTransparent;
            this.m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = entry.m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null;
            this.m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38 = entry.m_TUserEntry.m_NoSupportOfInitialInvitesWithG711AndT38;
            this.m_TUserEntry.m_SupportsFaxmethod3_Is_Null = entry.m_TUserEntry.m_SupportsFaxmethod3_Is_Null;
            this.m_TUserEntry.m_SupportsFaxmethod3 = entry.m_TUserEntry.m_SupportsFaxmethod3;
            this.m_TUserEntry.m_CodecG711_A_law_Is_Null = entry.m_TUserEntry.m_CodecG711_A_law_Is_Null;
            this.m_TUserEntry.m_CodecG711_A_law = entry.m_TUserEntry.m_CodecG711_A_law;
            this.m_TUserEntry.m_CodecPreferenceMode_Is_Null = entry.m_TUserEntry.m_CodecPreferenceMode_Is_Null;
            this.m_TUserEntry.m_CodecPreferenceMode = entry.m_TUserEntry.m_CodecPreferenceMode;
            this.m_TUserEntry.m_UseServerDefaultCodecs_Is_Null = entry.m_TUserEntry.m_UseServerDefaultCodecs_Is_Null;
            this.m_TUserEntry.m_UseServerDefaultCodecs = entry.m_TUserEntry.m_UseServerDefaultCodecs;
            this.m_TUserEntry.m_ControlledNumber_Is_Null = entry.m_TUserEntry.m_ControlledNumber_Is_Null;
            this.m_TUserEntry.m_ControlledNumber = entry.m_TUserEntry.m_ControlledNumber;
            this.m_TUserEntry.m_EnableDeliveryTo3pcc_Is_Null = entry.m_TUserEntry.m_EnableDeliveryTo3pcc_Is_Null;
            this.m_TUserEntry.m_EnableDeliveryTo3pcc = entry.m_TUserEntry.m_EnableDeliveryTo3pcc;
            this.m_TUserEntry.m_UseAsSystemPhone_Is_Null = entry.m_TUserEntry.m_UseAsSystemPhone_Is_Null;
            this.m_TUserEntry.m_UseAsSystemPhone = entry.m_TUserEntry.m_UseAsSystemPhone;
            this.m_TUserEntry.m_Use3pccAllowed_Is_Null = entry.m_TUserEntry.m_Use3pccAllowed_Is_Null;
            this.m_TUserEntry.m_Use3pccAllowed = entry.m_TUserEntry.m_Use3pccAllowed;
            this.m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null = entry.m_TUserEntry.m_VoiceMessageQuotaHandling_Is_Null;
            this.m_TUserEntry.m_VoiceMessageQuotaHandling = entry.m_TUserEntry.m_VoiceMessageQuotaHandling;
            this.m_TUserEntry.m_ControlledDeviceId_Is_Null = entry.m_TUserEntry.m_ControlledDeviceId_Is_Null;
            this.m_TUserEntry.m_ControlledDeviceId = entry.m_TUserEntry.m_ControlledDeviceId;
            this.m_TUserEntry.m_ControlledDeviceName_Is_Null = entry.m_TUserEntry.m_ControlledDeviceName_Is_Null;
            this.m_TUserEntry.m_ControlledDeviceName = entry.m_TUserEntry.m_ControlledDeviceName;
            this.m_TUserEntry.m_ControlledDeviceType_Is_Null = entry.m_TUserEntry.m_ControlledDeviceType_Is_Null;
            this.m_TUserEntry.m_ControlledDeviceType = entry.m_TUserEntry.m_ControlledDeviceType;
            this.m_TUserEntry.m_Login_Is_Null = entry.m_TUserEntry.m_Login_Is_Null;
            this.m_TUserEntry.m_Login = entry.m_TUserEntry.m_Login;
            this.m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null = entry.m_TUserEntry.m_VoiceTranscriptionEnabled_Is_Null;
            // This is the last scalar pair. Nothing enumerates the record's fields automatically,
            // so a field added to the record needs its own flag-and-value pair in this list.
            // Without one, it keeps the target's old value after ApplyData.
            this.m_TUserEntry.m_VoiceTranscriptionEnabled = entry.m_TUserEntry.m_VoiceTranscriptionEnabled;
            
            #region Reference Space
            // The child collections are copied only after all scalar fields, by handing the
            // source's matching collection to each collection's CopyFrom. If one of these calls
            // throws, the scalar fields and any collections already processed have been
            // overwritten, while the later collections keep their old contents. That leaves the
            // entry only partly updated.
            this.InternalNumberEntryCollection.CopyFrom(entry.InternalNumberEntryCollection);
            this.ParallelCallEntryCollection.CopyFrom(entry.ParallelCallEntryCollection);
            this.EnabledCRMRuleEntryCollection.CopyFrom(entry.EnabledCRMRuleEntryCollection);
            // This is the last of the four collections. Like the scalar fields above, ApplyData
            // never sets its change tracking, so after a copy this entry does not report which
            // collections changed.
            this.MobileIdentificationNumberEntryCollection.CopyFrom(entry.MobileIdentificationNumberEntryCollection);
            #endregion
        }

        /// <summary>
        /// Marks each field listed below as unchanged by setting its m_Is...Dirty flag to false. It
        /// does not touch the m_TUserEntry values, their _Is_Null markers or the four child
        /// collections, so the data the entry holds stays exactly as it was. Calling it after
        /// ApplyData leaves the entry holding the source's values with none of these flags set.
        /// Because ApplyData writes no dirty flag, calling the two methods in the opposite order
        /// yields the same flag state as far as these two methods go.
        /// </summary>
        public virtual void ResetChangedFlags()
        {
            // The UserID flag is cleared here even though ApplyData does not copy a UserID. Reset
            // therefore covers at least one field that the copy leaves alone.
            this.m_IsUserIDDirty = false;
            this.m_IsNameDirty = false;
            this.m_IsACDEnabledDirty = false;
            this.m_IsDefaultFwdDirty = false;
            this.m_IsSuppressOwnNumberDirty = false;
            this.m_IsDelRedialListOnExitDirty = false;
            this.m_IsDelPhoneCallListOnExitDirty = false;
            this.m_IsDelPhoneCBListOnExitDirty = false;
            this.m_IsSecondCallEnabledDirty = false;
            this.m_IsFwdSecCallDirty = false;
            this.m_IsEnablePhoneCallListDirty = false;
            this.m_IsRedialImmediatelyDirty = false;
            this.m_IsDisableLCRForNextCallDirty = false;
            this.m_IsDefaultFwdNumDirty = false;
            this.m_IsMaxRedialListLenDirty = false;
            this.m_IsMaxPhoneCallListLenDirty = false;
            this.m_IsScriptPathDirty = false;
            this.m_IsCommentDirty = false;
            this.m_IsEMailAddrDirty = false;
            this.m_IsShortNameDirty = false;
            this.m_IsLockedDirty = false;
            this.m_IsObleRoPinDirty = false;
            this.m_IsAutoLoginDirty = false;
            this.m_IsAutoLoginPhoneDirty = false;
            this.m_IsAutoLoginEndpointDirty = false;
            this.m_IsFwdOnBusyDirty = false;
            this.m_IsFwdOnNoAnswerDirty = false;
            this.m_IsFwdOnBusyNumberDirty = false;
            this.m_IsFwdOnNoAnswerNumberDirty = false;
            this.m_IsFwdOnNoAnswerTimeoutDirty = false;
            this.m_IsVoiceMailFileDirty = false;
            this.m_IsMaxVoiceMailRecLenDirty = false;
            this.m_IsH323AliasDirty = false;
            this.m_IsH323LoginAllowedDirty = false;
            this.m_IsCurrentUserSituationDirty = false;
            this.m_IsNewVoicemailDirty = false;
            this.m_IsFaxTypeDirty = false;
            this.m_IsExchangeMailboxDirty = false;
            this.m_IsExchangeMailboxIDDirty = false;
            this.m_IsLastFailedPINAuthDirty = false;
            this.m_IsNumFailedPINAuthDirty = false;
            // Each flag is a separate assignment, so the order of these lines has no effect on the
            // result. They follow the same sequence as the data pairs in ApplyData, which makes it
            // easier to check that a field appears in both places.
            this.m_IsCodecG711Dirty = false;
            this.m_IsCodecT38Dirty = false;
            this.m_IsLoginTimeDirty = false;
            this.m_IsCodecG729Dirty = false;
            this.m_IsConferenceUserDirty = false;
            this.m_IsRecordingCodecDirty = false;
            this.m_IsSIPLoginAllowedDirty = false;
            this.m_IsSIPAuthModeDirty = false;
            this.m_IsLoginDeviceTypeDirty = false;
            this.m_IsProfileIDDirty = false;
            this.m_IsLocationIDDirty = false;
            this.m_IsFeatureProfileIDDirty = false;
            this.m_IsWindowsLoginAllowedDirty = false;
            this.m_IsAdminProfileIDDirty = false;
            this.m_IsRIEnabledDirty = false;
            this.m_IsRIUsePINDirty = false;
            this.m_IsRIPINDirty = false;
            this.m_IsEnableParallelCallsDirty = false;
            this.m_IsMobileExtensionEnabledDirty = false;
            this.m_IsNumberMobilePhoneDirty = false;
            this.m_IsLoginIDDirty = false;
            this.m_IsIpPbxLoginAllowedDirty = false;
            // PSK_D and PSK_S each have their own change flag, and both are cleared here.
            // ApplyData, by contrast, copies only the PSK_D pair.
            this.m_IsPSK_DDirty = false;
            this.m_IsPSK_SDirty = false;
            this.m_IsCodecG722Dirty = false;
            this.m_IsMediaEncryptionTypeDirty = false;
            this.m_IsCodecTransparentDirty = false;
            this.m_IsNoSupportOfInitialInvitesWithG711AndT38Dirty = false;
            this.m_IsSupportsFaxmethod3Dirty = false;
            this.m_IsCodecG711_A_lawDirty = false;
            this.m_IsCodecPreferenceModeDirty = false;
            this.m_IsUseServerDefaultCodecsDirty = false;
            this.m_IsControlledNumberDirty = false;
            this.m_IsEnableDeliveryTo3pccDirty = false;
            this.m_IsUseAsSystemPhoneDirty = false;
            this.m_IsUse3pccAllowedDirty = false;
            this.m_IsVoiceMessageQuotaHandlingDirty = false;
            this.m_IsControlledDeviceIdDirty = false;
            this.m_IsControlledDeviceNameDirty = false;
            this.m_IsControlledDeviceTypeDirty = false;
            this.m_IsLoginDirty = false;
            // This is the last flag. A field added to the record needs a line here as well;
            // otherwise its change flag would survive a reset and the field would still be
            // reported as changed afterwards.
            this.m_IsVoiceTranscriptionEnabledDirty = false;
        }
    }
}
