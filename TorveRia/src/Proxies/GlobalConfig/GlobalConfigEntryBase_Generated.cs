/*
 * Produces a field-by-field copy of a global configuration entry while holding the object's own
 * lock. Clone enters a monitor labelled "Clone" through the inherited MonitorEnter and builds a
 * fresh GlobalConfigEntry. It then writes each listed setting of this entry's m_TGlobalConfigEntry
 * into the matching field of the new entry's m_TGlobalConfigEntry. Each setting travels as a pair:
 * a flag recording whether the value counts as null, then the value itself. The lock handle is
 * released in a finally block, so the monitor is let go on a normal return and on an exception
 * alike.
 */
using System;

namespace TorveRia.Proxies.GlobalConfig
{
    public partial class GlobalConfigEntryBase : SUpdateObject, System.IDisposable
    {
        /// <summary>
        /// Clone is virtual, so a derived class may replace it. It returns the concrete
        /// GlobalConfigEntry type and creates that type directly rather than the base class. The
        /// copy reads only this object's m_TGlobalConfigEntry; the target starts from a freshly
        /// constructed entry, so nothing left over from an earlier object leaks into the result.
        /// </summary>
        public virtual GlobalConfigEntry Clone()
        {
            // The handle is kept in a local so the finally block hands the same one back to
            // MonitorExit. Any other code that changes these fields under the same monitor must
            // wait until the copy finishes. This stops the clone from ending up with, for example,
            // a new range start paired with an old range end.
            object lockHandle = MonitorEnter("Clone");
            try
            {
                // Until the return, the new entry is reachable only through this local, so it
                // needs no lock of its own while it is being filled.
                GlobalConfigEntry AppClone = new GlobalConfigEntry();
                // Each setting is copied as two assignments, flag first and value second. Because
                // the clone is not yet visible elsewhere, the order within a pair has no
                // observable effect. Copying the flag keeps the null state: a field marked null in
                // the source is also marked null in the clone, whatever its value field holds.
                AppClone.m_TGlobalConfigEntry.m_NumberRangeStart_Is_Null = m_TGlobalConfigEntry.m_NumberRangeStart_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_NumberRangeStart = m_TGlobalConfigEntry.m_NumberRangeStart;
                AppClone.m_TGlobalConfigEntry.m_NumberRangeEnd_Is_Null = m_TGlobalConfigEntry.m_NumberRangeEnd_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_NumberRangeEnd = m_TGlobalConfigEntry.m_NumberRangeEnd;
                AppClone.m_TGlobalConfigEntry.m_DefaultVoiceMailFile_Is_Null = m_TGlobalConfigEntry.m_DefaultVoiceMailFile_Is_Null;
                // Plain assignment decides how deep the copy goes. A field of a reference type
                // ends up shared by both entries, while a value-type field gets its own copy in
                // the clone.
                AppClone.m_TGlobalConfigEntry.m_DefaultVoiceMailFile = m_TGlobalConfigEntry.m_DefaultVoiceMailFile;
                AppClone.m_TGlobalConfigEntry.m_DefaultRedialListLen_Is_Null = m_TGlobalConfigEntry.m_DefaultRedialListLen_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_DefaultRedialListLen = m_TGlobalConfigEntry.m_DefaultRedialListLen;
                AppClone.m_TGlobalConfigEntry.m_DefaultPhoneCallListLen_Is_Null = m_TGlobalConfigEntry.m_DefaultPhoneCallListLen_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_DefaultPhoneCallListLen = m_TGlobalConfigEntry.m_DefaultPhoneCallListLen;
                // The rate id and the enabled switch are copied independently with no check
                // between them. The clone therefore keeps whatever combination the source had,
                // including a rate id that is present while the switch is marked null.
                AppClone.m_TGlobalConfigEntry.m_LCROwnProviderRateId_Is_Null = m_TGlobalConfigEntry.m_LCROwnProviderRateId_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_LCROwnProviderRateId = m_TGlobalConfigEntry.m_LCROwnProviderRateId;
                AppClone.m_TGlobalConfigEntry.m_LCREnabled_Is_Null = m_TGlobalConfigEntry.m_LCREnabled_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_LCREnabled = m_TGlobalConfigEntry.m_LCREnabled;
                AppClone.m_TGlobalConfigEntry.m_HoldMusicFile_Is_Null = m_TGlobalConfigEntry.m_HoldMusicFile_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_HoldMusicFile = m_TGlobalConfigEntry.m_HoldMusicFile;
                // The CDR logging mode, folder and maximum file size are copied as a group. A
                // clone taken from a consistent source has the same logging setup, with no value
                // re-derived along the way.
                AppClone.m_TGlobalConfigEntry.m_LogCDRMode_Is_Null = m_TGlobalConfigEntry.m_LogCDRMode_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_LogCDRMode = m_TGlobalConfigEntry.m_LogCDRMode;
                AppClone.m_TGlobalConfigEntry.m_CDRFileFolder_Is_Null = m_TGlobalConfigEntry.m_CDRFileFolder_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_CDRFileFolder = m_TGlobalConfigEntry.m_CDRFileFolder;
                AppClone.m_TGlobalConfigEntry.m_MaxCDRFileSize_Is_Null = m_TGlobalConfigEntry.m_MaxCDRFileSize_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_MaxCDRFileSize = m_TGlobalConfigEntry.m_MaxCDRFileSize;
                AppClone.m_TGlobalConfigEntry.m_DefaultSkinFileName_Is_Null = m_TGlobalConfigEntry.m_DefaultSkinFileName_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_DefaultSkinFileName = m_TGlobalConfigEntry.m_DefaultSkinFileName;
                AppClone.m_TGlobalConfigEntry.m_ChargingUnitValue_Is_Null = m_TGlobalConfigEntry.m_ChargingUnitValue_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_ChargingUnitValue = m_TGlobalConfigEntry.m_ChargingUnitValue;
                AppClone.m_TGlobalConfigEntry.m_ChargingUnitCurrency_Is_Null = m_TGlobalConfigEntry.m_ChargingUnitCurrency_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_ChargingUnitCurrency = m_TGlobalConfigEntry.m_ChargingUnitCurrency;
                AppClone.m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL_Is_Null = m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL = m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL;
                // The last call id and last CDR file id are taken as they stand at this moment.
                // Afterwards the two entries hold separate fields, so a later assignment to the
                // source's counter is not seen by the clone, and the reverse holds as well.
                AppClone.m_TGlobalConfigEntry.m_LastCallId_Is_Null = m_TGlobalConfigEntry.m_LastCallId_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_LastCallId = m_TGlobalConfigEntry.m_LastCallId;
                AppClone.m_TGlobalConfigEntry.m_LastCDRFileId_Is_Null = m_TGlobalConfigEntry.m_LastCDRFileId_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_LastCDRFileId = m_TGlobalConfigEntry.m_LastCDRFileId;
                AppClone.m_TGlobalConfigEntry.m_HoldmusicVolume_Is_Null = m_TGlobalConfigEntry.m_HoldmusicVolume_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_HoldmusicVolume = m_TGlobalConfigEntry.m_HoldmusicVolume;
                AppClone.m_TGlobalConfigEntry.m_SIPAuthMode_Is_Null = m_TGlobalConfigEntry.m_SIPAuthMode_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_SIPAuthMode = m_TGlobalConfigEntry.m_SIPAuthMode;
                AppClone.m_TGlobalConfigEntry.m_LoginDeviceType_Is_Null = m_TGlobalConfigEntry.m_LoginDeviceType_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_LoginDeviceType = m_TGlobalConfigEntry.m_LoginDeviceType;
                AppClone.m_TGlobalConfigEntry.m_NonDeliverableNumber_Is_Null = m_TGlobalConfigEntry.m_NonDeliverableNumber_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_NonDeliverableNumber = m_TGlobalConfigEntry.m_NonDeliverableNumber;
                AppClone.m_TGlobalConfigEntry.m_CDRDBConn_Is_Null = m_TGlobalConfigEntry.m_CDRDBConn_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_CDRDBConn = m_TGlobalConfigEntry.m_CDRDBConn;
                AppClone.m_TGlobalConfigEntry.m_HiddenCDRNumberDigits_Is_Null = m_TGlobalConfigEntry.m_HiddenCDRNumberDigits_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_HiddenCDRNumberDigits = m_TGlobalConfigEntry.m_HiddenCDRNumberDigits;
                // EntryID is copied too, so the clone carries the same id as the source rather
                // than a new one. Any code that tells entries apart by this id will treat the two
                // as the same entry.
                AppClone.m_TGlobalConfigEntry.m_EntryID_Is_Null = m_TGlobalConfigEntry.m_EntryID_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_EntryID = m_TGlobalConfigEntry.m_EntryID;
                // The recording settings (directions, automatic numbers, record-all, the DTMF on
                // and off values, codec, folder and enabled switch) are copied one by one without
                // validation. The clone reproduces the source's combination exactly, whether or
                // not the values fit together.
                AppClone.m_TGlobalConfigEntry.m_RecDirections_Is_Null = m_TGlobalConfigEntry.m_RecDirections_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_RecDirections = m_TGlobalConfigEntry.m_RecDirections;
                AppClone.m_TGlobalConfigEntry.m_RecAutoNumbers_Is_Null = m_TGlobalConfigEntry.m_RecAutoNumbers_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_RecAutoNumbers = m_TGlobalConfigEntry.m_RecAutoNumbers;
                AppClone.m_TGlobalConfigEntry.m_RecAll_Is_Null = m_TGlobalConfigEntry.m_RecAll_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_RecAll = m_TGlobalConfigEntry.m_RecAll;
                AppClone.m_TGlobalConfigEntry.m_RecDTMFOff_Is_Null = m_TGlobalConfigEntry.m_RecDTMFOff_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_RecDTMFOff = m_TGlobalConfigEntry.m_RecDTMFOff;
                AppClone.m_TGlobalConfigEntry.m_RecDTMFOn_Is_Null = m_TGlobalConfigEntry.m_RecDTMFOn_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_RecDTMFOn = m_TGlobalConfigEntry.m_RecDTMFOn;
                AppClone.m_TGlobalConfigEntry.m_RecCodec_Is_Null = m_TGlobalConfigEntry.m_RecCodec_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_RecCodec = m_TGlobalConfigEntry.m_RecCodec;
                AppClone.m_TGlobalConfigEntry.m_RecFolder_Is_Null = m_TGlobalConfigEntry.m_RecFolder_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_RecFolder = m_TGlobalConfigEntry.m_RecFolder;
                AppClone.m_TGlobalConfigEntry.m_RecEnabled_Is_Null = m_TGlobalConfigEntry.m_RecEnabled_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_RecEnabled = m_TGlobalConfigEntry.m_RecEnabled;
                AppClone.m_TGlobalConfigEntry.m_DefaultSIPRealm_Is_Null = m_TGlobalConfigEntry.m_DefaultSIPRealm_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_DefaultSIPRealm = m_TGlobalConfigEntry.m_DefaultSIPRealm;
                AppClone.m_TGlobalConfigEntry.m_VoiceMailRecCodec_Is_Null = m_TGlobalConfigEntry.m_VoiceMailRecCodec_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_VoiceMailRecCodec = m_TGlobalConfigEntry.m_VoiceMailRecCodec;
                AppClone.m_TGlobalConfigEntry.m_DefaultConversationRecordingPath_Is_Null = m_TGlobalConfigEntry.m_DefaultConversationRecordingPath_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_DefaultConversationRecordingPath = m_TGlobalConfigEntry.m_DefaultConversationRecordingPath;
                AppClone.m_TGlobalConfigEntry.m_StunServer_Is_Null = m_TGlobalConfigEntry.m_StunServer_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_StunServer = m_TGlobalConfigEntry.m_StunServer;
                AppClone.m_TGlobalConfigEntry.m_StunServerPort_Is_Null = m_TGlobalConfigEntry.m_StunServerPort_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_StunServerPort = m_TGlobalConfigEntry.m_StunServerPort;
                AppClone.m_TGlobalConfigEntry.m_MediaEncryptionType_Is_Null = m_TGlobalConfigEntry.m_MediaEncryptionType_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_MediaEncryptionType = m_TGlobalConfigEntry.m_MediaEncryptionType;
                AppClone.m_TGlobalConfigEntry.m_TransparentCodecModeDisabled_Is_Null = m_TGlobalConfigEntry.m_TransparentCodecModeDisabled_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_TransparentCodecModeDisabled = m_TGlobalConfigEntry.m_TransparentCodecModeDisabled;
                // Each codec switch has its own null flag. The clone therefore matches the source
                // per codec, for example G722 enabled, G729 marked null and T38 disabled, rather
                // than receiving a single summary value.
                AppClone.m_TGlobalConfigEntry.m_Default_CodecG711_Is_Null = m_TGlobalConfigEntry.m_Default_CodecG711_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_Default_CodecG711 = m_TGlobalConfigEntry.m_Default_CodecG711;
                AppClone.m_TGlobalConfigEntry.m_Default_CodecG711_A_law_Is_Null = m_TGlobalConfigEntry.m_Default_CodecG711_A_law_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_Default_CodecG711_A_law = m_TGlobalConfigEntry.m_Default_CodecG711_A_law;
                AppClone.m_TGlobalConfigEntry.m_Default_CodecG722_Is_Null = m_TGlobalConfigEntry.m_Default_CodecG722_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_Default_CodecG722 = m_TGlobalConfigEntry.m_Default_CodecG722;
                AppClone.m_TGlobalConfigEntry.m_Default_CodecG729_Is_Null = m_TGlobalConfigEntry.m_Default_CodecG729_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_Default_CodecG729 = m_TGlobalConfigEntry.m_Default_CodecG729;
                AppClone.m_TGlobalConfigEntry.m_Default_CodecT38_Is_Null = m_TGlobalConfigEntry.m_Default_CodecT38_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_Default_CodecT38 = m_TGlobalConfigEntry.m_Default_CodecT38;
                AppClone.m_TGlobalConfigEntry.m_Default_CodecTransparentMode_Is_Null = m_TGlobalConfigEntry.m_Default_CodecTransparentMode_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_Default_CodecTransparentMode = m_TGlobalConfigEntry.m_Default_CodecTransparentMode;
                // The password policy switch, initial expiration and failed-login limit are
                // duplicated as plain fields. Changing the clone's limit, for instance from 5 to
                // 3, leaves the source's limit at 5.
                AppClone.m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled_Is_Null = m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled = m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled;
                AppClone.m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration_Is_Null = m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration = m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration;
                AppClone.m_TGlobalConfigEntry.m_MaxFailedLoginAttempts_Is_Null = m_TGlobalConfigEntry.m_MaxFailedLoginAttempts_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_MaxFailedLoginAttempts = m_TGlobalConfigEntry.m_MaxFailedLoginAttempts;
                // The rotation setting, its last-write value and its postfix are copied together.
                // A clone therefore continues from the same rotation point the source had reached
                // when the lock was taken.
                AppClone.m_TGlobalConfigEntry.m_CDRFileRotation_Is_Null = m_TGlobalConfigEntry.m_CDRFileRotation_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_CDRFileRotation = m_TGlobalConfigEntry.m_CDRFileRotation;
                AppClone.m_TGlobalConfigEntry.m_CDRFileRotationLastWrite_Is_Null = m_TGlobalConfigEntry.m_CDRFileRotationLastWrite_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_CDRFileRotationLastWrite = m_TGlobalConfigEntry.m_CDRFileRotationLastWrite;
                AppClone.m_TGlobalConfigEntry.m_CDRFileRotationPostfix_Is_Null = m_TGlobalConfigEntry.m_CDRFileRotationPostfix_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_CDRFileRotationPostfix = m_TGlobalConfigEntry.m_CDRFileRotationPostfix;
                AppClone.m_TGlobalConfigEntry.m_TenantDomain_Is_Null = m_TGlobalConfigEntry.m_TenantDomain_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_TenantDomain = m_TGlobalConfigEntry.m_TenantDomain;
                // The retention periods and size quotas for CDRs, recordings and voice messages
                // are copied verbatim. Numbers such as 30 days or 500 MB pass through unchanged,
                // and no range check happens here.
                AppClone.m_TGlobalConfigEntry.m_CDRRetentionDays_Is_Null = m_TGlobalConfigEntry.m_CDRRetentionDays_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_CDRRetentionDays = m_TGlobalConfigEntry.m_CDRRetentionDays;
                AppClone.m_TGlobalConfigEntry.m_MessagingSystem_Is_Null = m_TGlobalConfigEntry.m_MessagingSystem_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_MessagingSystem = m_TGlobalConfigEntry.m_MessagingSystem;
                AppClone.m_TGlobalConfigEntry.m_RecordingsRetentionDays_Is_Null = m_TGlobalConfigEntry.m_RecordingsRetentionDays_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_RecordingsRetentionDays = m_TGlobalConfigEntry.m_RecordingsRetentionDays;
                AppClone.m_TGlobalConfigEntry.m_RecordingsStorageSizeInMB_Is_Null = m_TGlobalConfigEntry.m_RecordingsStorageSizeInMB_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_RecordingsStorageSizeInMB = m_TGlobalConfigEntry.m_RecordingsStorageSizeInMB;
                AppClone.m_TGlobalConfigEntry.m_VoiceMessageRetentionDays_Is_Null = m_TGlobalConfigEntry.m_VoiceMessageRetentionDays_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_VoiceMessageRetentionDays = m_TGlobalConfigEntry.m_VoiceMessageRetentionDays;
                AppClone.m_TGlobalConfigEntry.m_VoiceMessageQuotaInMegaBytes_Is_Null = m_TGlobalConfigEntry.m_VoiceMessageQuotaInMegaBytes_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_VoiceMessageQuotaInMegaBytes = m_TGlobalConfigEntry.m_VoiceMessageQuotaInMegaBytes;
                AppClone.m_TGlobalConfigEntry.m_RecFileHandling_Is_Null = m_TGlobalConfigEntry.m_RecFileHandling_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_RecFileHandling = m_TGlobalConfigEntry.m_RecFileHandling;
                AppClone.m_TGlobalConfigEntry.m_GroupVoiceMessageQuotaInMegaBytes_Is_Null = m_TGlobalConfigEntry.m_GroupVoiceMessageQuotaInMegaBytes_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_GroupVoiceMessageQuotaInMegaBytes = m_TGlobalConfigEntry.m_GroupVoiceMessageQuotaInMegaBytes;
                // These are the last pair settings copied. A setting added to the entry also needs
                // its own flag-and-value pair of lines in this sequence; otherwise the clone keeps
                // whatever value the GlobalConfigEntry constructor left in that field.
                AppClone.m_TGlobalConfigEntry.m_ServerDefaultAppMode_Is_Null = m_TGlobalConfigEntry.m_ServerDefaultAppMode_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_ServerDefaultAppMode = m_TGlobalConfigEntry.m_ServerDefaultAppMode;
                AppClone.m_TGlobalConfigEntry.m_ServerDefaultVoiceTranscriptionEnabled_Is_Null = m_TGlobalConfigEntry.m_ServerDefaultVoiceTranscriptionEnabled_Is_Null;
                AppClone.m_TGlobalConfigEntry.m_ServerDefaultVoiceTranscriptionEnabled = m_TGlobalConfigEntry.m_ServerDefaultVoiceTranscriptionEnabled;
                // The return value is evaluated first, then the finally block runs MonitorExit,
                // and only after that does the caller receive the clone.
                return (AppClone);
            }
            finally
            {
                // This runs on every way out of the try block, including an exception thrown by
                // the constructor or by any of the assignments. Without it, an exception would
                // leave the monitor entered.
                MonitorExit(lockHandle);
            }
        }
    }
}
