/*
 * Builds a text dump of one global configuration record, two lines per field, and supplies the
 * lock helpers and the disposal that the record's methods share. Verbose and Dispose each call
 * MonitorEnter before their try block, do their work, and pass the object it returned to
 * MonitorExit in finally. The shared state is m_GlobalConfigEnum, which serves as the monitor
 * object, and m_TGlobalConfigEntry.m_DataRowId, which decides whether a missing monitor object is
 * allowed. Dispose clears both, so every later locked call, Verbose included, runs without a lock.
 * Values and null flags are read from m_TGlobalConfigEntry, and dirty flags from this object.
 */
namespace TorveRia.Proxies.GlobalConfig
{
    using TorroTia.GlobalConfig;
    using System;
    using System.ServiceModel;
    using System.Text;
    using TorroTia;
    using TorroTia.Exceptions;
    using TorroTia.Tracing;
    using System.ComponentModel.DataAnnotations;
    using IpPbx.Configuration.Model.ComLayer.Interfaces;

    public partial class GlobalConfigEntryBase : SUpdateObject, IDisposable
    {
        /// <summary>
        /// This trace info is static and shared by all instances. It is registered under
        /// GlobalConfigEntry rather than under this base type.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.GlobalConfigDataEntry, typeof(GlobalConfigEntry));

        /// <summary>
        /// Verbose writes two lines per field: the value (or DBNULL), then that field's dirty flag.
        /// The whole dump is built under the lock, so all values come from one state with respect
        /// to other code taking the same lock. For example, a NumberRangeStart of 100 is written as
        /// "NumberRangeStart: 100", followed by "Dirty: NumberRangeStart: " and the flag.
        /// </summary>
        public virtual string Verbose()
        {
            // MonitorEnter sits before the try on purpose. If it throws SSystemCodeException for a
            // record that has a row id but no lock object, no monitor is held and the finally with
            // MonitorExit is never reached, so the caller gets the exception and no dump.
            object mutex = MonitorEnter("Verbose");
            // Every field read from here to the return runs while the monitor is held. Each
            // ToString made by the concatenations below delays any other thread that locks the
            // same m_GlobalConfigEnum object, until the whole dump of 124 lines is built.
            try
            {
                // Fields are written in a fixed order, each with the same null check and dirty
                // line. A new field needs both lines in this pattern, inside the try, so that it
                // is read under the lock.
                StringBuilder sb = new StringBuilder();
                // The null flag, not the stored field, decides what is printed. A field flagged
                // null always shows DBNULL, whatever the field itself holds.
                if (m_TGlobalConfigEntry.m_NumberRangeStart_Is_Null)
                {
                    // The label before the colon is a literal typed into each string, so renaming
                    // a field does not change the dump unless these strings are edited too.
                    sb.AppendLine("NumberRangeStart: DBNULL");
                }
                else
                {
                    // Concatenation calls the value's ToString with no format argument, and
                    // AppendLine adds Environment.NewLine. A start of 100 therefore yields the
                    // text NumberRangeStart: 100 followed by a line break.
                    sb.AppendLine("NumberRangeStart: " + m_TGlobalConfigEntry.m_NumberRangeStart);
                }
                // The dirty flag is written whether or not the value is null, so a null value can
                // still be reported as changed.
                sb.AppendLine("Dirty: NumberRangeStart: " + m_IsNumberRangeStartDirty);
                // NumberRangeEnd is tested on its own flag, with no check against
                // NumberRangeStart. With a start of 100 and an end flagged null, the two value
                // lines read NumberRangeStart: 100 and NumberRangeEnd: DBNULL.
                if (m_TGlobalConfigEntry.m_NumberRangeEnd_Is_Null)
                {
                    sb.AppendLine("NumberRangeEnd: DBNULL");
                }
                else
                {
                    sb.AppendLine("NumberRangeEnd: " + m_TGlobalConfigEntry.m_NumberRangeEnd);
                }
                sb.AppendLine("Dirty: NumberRangeEnd: " + m_IsNumberRangeEndDirty);
                if (m_TGlobalConfigEntry.m_DefaultVoiceMailFile_Is_Null)
                {
                    sb.AppendLine("DefaultVoiceMailFile: DBNULL");
                }
                else
                {
                    // If this value is a reference that is null while its null flag is clear, C#
                    // concatenation treats the null as empty. The line then ends right after the
                    // colon and space instead of throwing.
                    sb.AppendLine("DefaultVoiceMailFile: " + m_TGlobalConfigEntry.m_DefaultVoiceMailFile);
                }
                // The dirty line is written for every field, even fields never touched, so an
                // unchanged entry still yields 62 dirty lines, each showing the flag's unset
                // value.
                sb.AppendLine("Dirty: DefaultVoiceMailFile: " + m_IsDefaultVoiceMailFileDirty);
                if (m_TGlobalConfigEntry.m_DefaultRedialListLen_Is_Null)
                {
                    sb.AppendLine("DefaultRedialListLen: DBNULL");
                }
                else
                {
                    // The value and its null flag come from m_TGlobalConfigEntry, while the dirty
                    // flag is a field of this object. Both are read inside the same locked
                    // section, so a writer that updates them together under this lock cannot show
                    // up here with one changed and the other not.
                    sb.AppendLine("DefaultRedialListLen: " + m_TGlobalConfigEntry.m_DefaultRedialListLen);
                }
                sb.AppendLine("Dirty: DefaultRedialListLen: " + m_IsDefaultRedialListLenDirty);
                if (m_TGlobalConfigEntry.m_DefaultPhoneCallListLen_Is_Null)
                {
                    sb.AppendLine("DefaultPhoneCallListLen: DBNULL");
                }
                else
                {
                    sb.AppendLine("DefaultPhoneCallListLen: " + m_TGlobalConfigEntry.m_DefaultPhoneCallListLen);
                }
                sb.AppendLine("Dirty: DefaultPhoneCallListLen: " + m_IsDefaultPhoneCallListLenDirty);
                if (m_TGlobalConfigEntry.m_LCROwnProviderRateId_Is_Null)
                {
                    sb.AppendLine("LCROwnProviderRateId: DBNULL");
                }
                else
                {
                    // An id is printed as its stored value. The dump does not look up or check
                    // what it refers to.
                    sb.AppendLine("LCROwnProviderRateId: " + m_TGlobalConfigEntry.m_LCROwnProviderRateId);
                }
                sb.AppendLine("Dirty: LCROwnProviderRateId: " + m_IsLCROwnProviderRateIdDirty);
                if (m_TGlobalConfigEntry.m_LCREnabled_Is_Null)
                {
                    sb.AppendLine("LCREnabled: DBNULL");
                }
                else
                {
                    // LCREnabled is printed through the default ToString of its type, with no
                    // culture or format argument, so its text form follows that type's default
                    // formatting.
                    sb.AppendLine("LCREnabled: " + m_TGlobalConfigEntry.m_LCREnabled);
                }
                sb.AppendLine("Dirty: LCREnabled: " + m_IsLCREnabledDirty);
                if (m_TGlobalConfigEntry.m_HoldMusicFile_Is_Null)
                {
                    sb.AppendLine("HoldMusicFile: DBNULL");
                }
                else
                {
                    // The labels HoldMusicFile here and HoldmusicVolume further down differ in
                    // letter case. The dump keeps each label exactly as typed, so a text search on
                    // the dump must match that case.
                    sb.AppendLine("HoldMusicFile: " + m_TGlobalConfigEntry.m_HoldMusicFile);
                }
                sb.AppendLine("Dirty: HoldMusicFile: " + m_IsHoldMusicFileDirty);
                if (m_TGlobalConfigEntry.m_LogCDRMode_Is_Null)
                {
                    sb.AppendLine("LogCDRMode: DBNULL");
                }
                else
                {
                    sb.AppendLine("LogCDRMode: " + m_TGlobalConfigEntry.m_LogCDRMode);
                }
                sb.AppendLine("Dirty: LogCDRMode: " + m_IsLogCDRModeDirty);
                if (m_TGlobalConfigEntry.m_CDRFileFolder_Is_Null)
                {
                    sb.AppendLine("CDRFileFolder: DBNULL");
                }
                else
                {
                    sb.AppendLine("CDRFileFolder: " + m_TGlobalConfigEntry.m_CDRFileFolder);
                }
                sb.AppendLine("Dirty: CDRFileFolder: " + m_IsCDRFileFolderDirty);
                if (m_TGlobalConfigEntry.m_MaxCDRFileSize_Is_Null)
                {
                    sb.AppendLine("MaxCDRFileSize: DBNULL");
                }
                else
                {
                    // This method applies no range check. Whatever number is stored is printed
                    // unchanged, including zero or a negative value.
                    sb.AppendLine("MaxCDRFileSize: " + m_TGlobalConfigEntry.m_MaxCDRFileSize);
                }
                sb.AppendLine("Dirty: MaxCDRFileSize: " + m_IsMaxCDRFileSizeDirty);
                if (m_TGlobalConfigEntry.m_DefaultSkinFileName_Is_Null)
                {
                    sb.AppendLine("DefaultSkinFileName: DBNULL");
                }
                else
                {
                    sb.AppendLine("DefaultSkinFileName: " + m_TGlobalConfigEntry.m_DefaultSkinFileName);
                }
                sb.AppendLine("Dirty: DefaultSkinFileName: " + m_IsDefaultSkinFileNameDirty);
                if (m_TGlobalConfigEntry.m_ChargingUnitValue_Is_Null)
                {
                    sb.AppendLine("ChargingUnitValue: DBNULL");
                }
                else
                {
                    // ChargingUnitValue and ChargingUnitCurrency have separate null flags, so the
                    // dump can show a value with DBNULL for its currency, or the reverse.
                    sb.AppendLine("ChargingUnitValue: " + m_TGlobalConfigEntry.m_ChargingUnitValue);
                }
                sb.AppendLine("Dirty: ChargingUnitValue: " + m_IsChargingUnitValueDirty);
                if (m_TGlobalConfigEntry.m_ChargingUnitCurrency_Is_Null)
                {
                    sb.AppendLine("ChargingUnitCurrency: DBNULL");
                }
                else
                {
                    sb.AppendLine("ChargingUnitCurrency: " + m_TGlobalConfigEntry.m_ChargingUnitCurrency);
                }
                sb.AppendLine("Dirty: ChargingUnitCurrency: " + m_IsChargingUnitCurrencyDirty);
                if (m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL_Is_Null)
                {
                    sb.AppendLine("VoicemailRetrievalDefaultSSL: DBNULL");
                }
                else
                {
                    sb.AppendLine("VoicemailRetrievalDefaultSSL: " + m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL);
                }
                sb.AppendLine("Dirty: VoicemailRetrievalDefaultSSL: " + m_IsVoicemailRetrievalDefaultSSLDirty);
                if (m_TGlobalConfigEntry.m_LastCallId_Is_Null)
                {
                    sb.AppendLine("LastCallId: DBNULL");
                }
                else
                {
                    // LastCallId and LastCDRFileId are printed as they stood when the lock was
                    // taken. Any change made by other code under the same lock happens either
                    // entirely before this dump or entirely after it.
                    sb.AppendLine("LastCallId: " + m_TGlobalConfigEntry.m_LastCallId);
                }
                sb.AppendLine("Dirty: LastCallId: " + m_IsLastCallIdDirty);
                if (m_TGlobalConfigEntry.m_LastCDRFileId_Is_Null)
                {
                    sb.AppendLine("LastCDRFileId: DBNULL");
                }
                else
                {
                    sb.AppendLine("LastCDRFileId: " + m_TGlobalConfigEntry.m_LastCDRFileId);
                }
                sb.AppendLine("Dirty: LastCDRFileId: " + m_IsLastCDRFileIdDirty);
                if (m_TGlobalConfigEntry.m_HoldmusicVolume_Is_Null)
                {
                    sb.AppendLine("HoldmusicVolume: DBNULL");
                }
                else
                {
                    sb.AppendLine("HoldmusicVolume: " + m_TGlobalConfigEntry.m_HoldmusicVolume);
                }
                sb.AppendLine("Dirty: HoldmusicVolume: " + m_IsHoldmusicVolumeDirty);
                if (m_TGlobalConfigEntry.m_SIPAuthMode_Is_Null)
                {
                    sb.AppendLine("SIPAuthMode: DBNULL");
                }
                else
                {
                    sb.AppendLine("SIPAuthMode: " + m_TGlobalConfigEntry.m_SIPAuthMode);
                }
                sb.AppendLine("Dirty: SIPAuthMode: " + m_IsSIPAuthModeDirty);
                if (m_TGlobalConfigEntry.m_LoginDeviceType_Is_Null)
                {
                    sb.AppendLine("LoginDeviceType: DBNULL");
                }
                else
                {
                    sb.AppendLine("LoginDeviceType: " + m_TGlobalConfigEntry.m_LoginDeviceType);
                }
                sb.AppendLine("Dirty: LoginDeviceType: " + m_IsLoginDeviceTypeDirty);
                if (m_TGlobalConfigEntry.m_NonDeliverableNumber_Is_Null)
                {
                    sb.AppendLine("NonDeliverableNumber: DBNULL");
                }
                else
                {
                    sb.AppendLine("NonDeliverableNumber: " + m_TGlobalConfigEntry.m_NonDeliverableNumber);
                }
                sb.AppendLine("Dirty: NonDeliverableNumber: " + m_IsNonDeliverableNumberDirty);
                if (m_TGlobalConfigEntry.m_CDRDBConn_Is_Null)
                {
                    sb.AppendLine("CDRDBConn: DBNULL");
                }
                else
                {
                    sb.AppendLine("CDRDBConn: " + m_TGlobalConfigEntry.m_CDRDBConn);
                }
                sb.AppendLine("Dirty: CDRDBConn: " + m_IsCDRDBConnDirty);
                if (m_TGlobalConfigEntry.m_HiddenCDRNumberDigits_Is_Null)
                {
                    sb.AppendLine("HiddenCDRNumberDigits: DBNULL");
                }
                else
                {
                    sb.AppendLine("HiddenCDRNumberDigits: " + m_TGlobalConfigEntry.m_HiddenCDRNumberDigits);
                }
                sb.AppendLine("Dirty: HiddenCDRNumberDigits: " + m_IsHiddenCDRNumberDigitsDirty);
                if (m_TGlobalConfigEntry.m_EntryID_Is_Null)
                {
                    sb.AppendLine("EntryID: DBNULL");
                }
                else
                {
                    sb.AppendLine("EntryID: " + m_TGlobalConfigEntry.m_EntryID);
                }
                sb.AppendLine("Dirty: EntryID: " + m_IsEntryIDDirty);
                // The Rec fields from RecDirections through RecEnabled are printed one after
                // another. RecFileHandling shares the prefix but is printed much later, near the
                // end.
                if (m_TGlobalConfigEntry.m_RecDirections_Is_Null)
                {
                    sb.AppendLine("RecDirections: DBNULL");
                }
                else
                {
                    sb.AppendLine("RecDirections: " + m_TGlobalConfigEntry.m_RecDirections);
                }
                sb.AppendLine("Dirty: RecDirections: " + m_IsRecDirectionsDirty);
                if (m_TGlobalConfigEntry.m_RecAutoNumbers_Is_Null)
                {
                    sb.AppendLine("RecAutoNumbers: DBNULL");
                }
                else
                {
                    sb.AppendLine("RecAutoNumbers: " + m_TGlobalConfigEntry.m_RecAutoNumbers);
                }
                sb.AppendLine("Dirty: RecAutoNumbers: " + m_IsRecAutoNumbersDirty);
                if (m_TGlobalConfigEntry.m_RecAll_Is_Null)
                {
                    sb.AppendLine("RecAll: DBNULL");
                }
                else
                {
                    sb.AppendLine("RecAll: " + m_TGlobalConfigEntry.m_RecAll);
                }
                sb.AppendLine("Dirty: RecAll: " + m_IsRecAllDirty);
                if (m_TGlobalConfigEntry.m_RecDTMFOff_Is_Null)
                {
                    sb.AppendLine("RecDTMFOff: DBNULL");
                }
                else
                {
                    sb.AppendLine("RecDTMFOff: " + m_TGlobalConfigEntry.m_RecDTMFOff);
                }
                sb.AppendLine("Dirty: RecDTMFOff: " + m_IsRecDTMFOffDirty);
                if (m_TGlobalConfigEntry.m_RecDTMFOn_Is_Null)
                {
                    sb.AppendLine("RecDTMFOn: DBNULL");
                }
                else
                {
                    sb.AppendLine("RecDTMFOn: " + m_TGlobalConfigEntry.m_RecDTMFOn);
                }
                sb.AppendLine("Dirty: RecDTMFOn: " + m_IsRecDTMFOnDirty);
                // RecCodec and VoiceMailRecCodec are separate fields printed far apart. A change
                // to one leaves the other's value line and dirty line unchanged.
                if (m_TGlobalConfigEntry.m_RecCodec_Is_Null)
                {
                    sb.AppendLine("RecCodec: DBNULL");
                }
                else
                {
                    sb.AppendLine("RecCodec: " + m_TGlobalConfigEntry.m_RecCodec);
                }
                sb.AppendLine("Dirty: RecCodec: " + m_IsRecCodecDirty);
                if (m_TGlobalConfigEntry.m_RecFolder_Is_Null)
                {
                    sb.AppendLine("RecFolder: DBNULL");
                }
                else
                {
                    // RecFolder and DefaultConversationRecordingPath are distinct fields with
                    // their own flags. The dump does not relate the two paths or check that either
                    // one exists.
                    sb.AppendLine("RecFolder: " + m_TGlobalConfigEntry.m_RecFolder);
                }
                sb.AppendLine("Dirty: RecFolder: " + m_IsRecFolderDirty);
                if (m_TGlobalConfigEntry.m_RecEnabled_Is_Null)
                {
                    sb.AppendLine("RecEnabled: DBNULL");
                }
                else
                {
                    sb.AppendLine("RecEnabled: " + m_TGlobalConfigEntry.m_RecEnabled);
                }
                sb.AppendLine("Dirty: RecEnabled: " + m_IsRecEnabledDirty);
                if (m_TGlobalConfigEntry.m_DefaultSIPRealm_Is_Null)
                {
                    sb.AppendLine("DefaultSIPRealm: DBNULL");
                }
                else
                {
                    sb.AppendLine("DefaultSIPRealm: " + m_TGlobalConfigEntry.m_DefaultSIPRealm);
                }
                sb.AppendLine("Dirty: DefaultSIPRealm: " + m_IsDefaultSIPRealmDirty);
                if (m_TGlobalConfigEntry.m_VoiceMailRecCodec_Is_Null)
                {
                    sb.AppendLine("VoiceMailRecCodec: DBNULL");
                }
                else
                {
                    sb.AppendLine("VoiceMailRecCodec: " + m_TGlobalConfigEntry.m_VoiceMailRecCodec);
                }
                sb.AppendLine("Dirty: VoiceMailRecCodec: " + m_IsVoiceMailRecCodecDirty);
                if (m_TGlobalConfigEntry.m_DefaultConversationRecordingPath_Is_Null)
                {
                    sb.AppendLine("DefaultConversationRecordingPath: DBNULL");
                }
                else
                {
                    sb.AppendLine("DefaultConversationRecordingPath: " + m_TGlobalConfigEntry.m_DefaultConversationRecordingPath);
                }
                sb.AppendLine("Dirty: DefaultConversationRecordingPath: " + m_IsDefaultConversationRecordingPathDirty);
                if (m_TGlobalConfigEntry.m_StunServer_Is_Null)
                {
                    sb.AppendLine("StunServer: DBNULL");
                }
                else
                {
                    sb.AppendLine("StunServer: " + m_TGlobalConfigEntry.m_StunServer);
                }
                sb.AppendLine("Dirty: StunServer: " + m_IsStunServerDirty);
                // StunServer and StunServerPort each have their own null and dirty flags. The port
                // can print DBNULL while the server prints a value, and either one can be dirty on
                // its own.
                if (m_TGlobalConfigEntry.m_StunServerPort_Is_Null)
                {
                    sb.AppendLine("StunServerPort: DBNULL");
                }
                else
                {
                    sb.AppendLine("StunServerPort: " + m_TGlobalConfigEntry.m_StunServerPort);
                }
                sb.AppendLine("Dirty: StunServerPort: " + m_IsStunServerPortDirty);
                if (m_TGlobalConfigEntry.m_MediaEncryptionType_Is_Null)
                {
                    sb.AppendLine("MediaEncryptionType: DBNULL");
                }
                else
                {
                    sb.AppendLine("MediaEncryptionType: " + m_TGlobalConfigEntry.m_MediaEncryptionType);
                }
                sb.AppendLine("Dirty: MediaEncryptionType: " + m_IsMediaEncryptionTypeDirty);
                if (m_TGlobalConfigEntry.m_TransparentCodecModeDisabled_Is_Null)
                {
                    sb.AppendLine("TransparentCodecModeDisabled: DBNULL");
                }
                else
                {
                    sb.AppendLine("TransparentCodecModeDisabled: " + m_TGlobalConfigEntry.m_TransparentCodecModeDisabled);
                }
                sb.AppendLine("Dirty: TransparentCodecModeDisabled: " + m_IsTransparentCodecModeDisabledDirty);
                // The six Default_Codec fields that start here are printed as separate lines in a
                // fixed order: G711, G711_A_law, G722, G729, T38 and TransparentMode. The dump
                // does not merge them into one list.
                if (m_TGlobalConfigEntry.m_Default_CodecG711_Is_Null)
                {
                    sb.AppendLine("Default_CodecG711: DBNULL");
                }
                else
                {
                    sb.AppendLine("Default_CodecG711: " + m_TGlobalConfigEntry.m_Default_CodecG711);
                }
                sb.AppendLine("Dirty: Default_CodecG711: " + m_IsDefault_CodecG711Dirty);
                if (m_TGlobalConfigEntry.m_Default_CodecG711_A_law_Is_Null)
                {
                    sb.AppendLine("Default_CodecG711_A_law: DBNULL");
                }
                else
                {
                    sb.AppendLine("Default_CodecG711_A_law: " + m_TGlobalConfigEntry.m_Default_CodecG711_A_law);
                }
                sb.AppendLine("Dirty: Default_CodecG711_A_law: " + m_IsDefault_CodecG711_A_lawDirty);
                if (m_TGlobalConfigEntry.m_Default_CodecG722_Is_Null)
                {
                    sb.AppendLine("Default_CodecG722: DBNULL");
                }
                else
                {
                    sb.AppendLine("Default_CodecG722: " + m_TGlobalConfigEntry.m_Default_CodecG722);
                }
                sb.AppendLine("Dirty: Default_CodecG722: " + m_IsDefault_CodecG722Dirty);
                if (m_TGlobalConfigEntry.m_Default_CodecG729_Is_Null)
                {
                    sb.AppendLine("Default_CodecG729: DBNULL");
                }
                else
                {
                    sb.AppendLine("Default_CodecG729: " + m_TGlobalConfigEntry.m_Default_CodecG729);
                }
                sb.AppendLine("Dirty: Default_CodecG729: " + m_IsDefault_CodecG729Dirty);
                if (m_TGlobalConfigEntry.m_Default_CodecT38_Is_Null)
                {
                    sb.AppendLine("Default_CodecT38: DBNULL");
                }
                else
                {
                    sb.AppendLine("Default_CodecT38: " + m_TGlobalConfigEntry.m_Default_CodecT38);
                }
                sb.AppendLine("Dirty: Default_CodecT38: " + m_IsDefault_CodecT38Dirty);
                if (m_TGlobalConfigEntry.m_Default_CodecTransparentMode_Is_Null)
                {
                    sb.AppendLine("Default_CodecTransparentMode: DBNULL");
                }
                else
                {
                    sb.AppendLine("Default_CodecTransparentMode: " + m_TGlobalConfigEntry.m_Default_CodecTransparentMode);
                }
                sb.AppendLine("Dirty: Default_CodecTransparentMode: " + m_IsDefault_CodecTransparentModeDirty);
                // DefaultPasswordPolicyEnabled, DefaultInitialPasswordExpiration and
                // MaxFailedLoginAttempts are printed independently. A policy value of false or
                // DBNULL does not hide the other two lines.
                if (m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled_Is_Null)
                {
                    sb.AppendLine("DefaultPasswordPolicyEnabled: DBNULL");
                }
                else
                {
                    sb.AppendLine("DefaultPasswordPolicyEnabled: " + m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled);
                }
                sb.AppendLine("Dirty: DefaultPasswordPolicyEnabled: " + m_IsDefaultPasswordPolicyEnabledDirty);
                if (m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration_Is_Null)
                {
                    sb.AppendLine("DefaultInitialPasswordExpiration: DBNULL");
                }
                else
                {
                    sb.AppendLine("DefaultInitialPasswordExpiration: " + m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration);
                }
                sb.AppendLine("Dirty: DefaultInitialPasswordExpiration: " + m_IsDefaultInitialPasswordExpirationDirty);
                if (m_TGlobalConfigEntry.m_MaxFailedLoginAttempts_Is_Null)
                {
                    sb.AppendLine("MaxFailedLoginAttempts: DBNULL");
                }
                else
                {
                    sb.AppendLine("MaxFailedLoginAttempts: " + m_TGlobalConfigEntry.m_MaxFailedLoginAttempts);
                }
                sb.AppendLine("Dirty: MaxFailedLoginAttempts: " + m_IsMaxFailedLoginAttemptsDirty);
                // The three CDRFileRotation fields are printed next to each other but are not
                // checked against each other. Each line comes only from its own value and flags.
                if (m_TGlobalConfigEntry.m_CDRFileRotation_Is_Null)
                {
                    sb.AppendLine("CDRFileRotation: DBNULL");
                }
                else
                {
                    sb.AppendLine("CDRFileRotation: " + m_TGlobalConfigEntry.m_CDRFileRotation);
                }
                sb.AppendLine("Dirty: CDRFileRotation: " + m_IsCDRFileRotationDirty);
                if (m_TGlobalConfigEntry.m_CDRFileRotationLastWrite_Is_Null)
                {
                    sb.AppendLine("CDRFileRotationLastWrite: DBNULL");
                }
                else
                {
                    sb.AppendLine("CDRFileRotationLastWrite: " + m_TGlobalConfigEntry.m_CDRFileRotationLastWrite);
                }
                sb.AppendLine("Dirty: CDRFileRotationLastWrite: " + m_IsCDRFileRotationLastWriteDirty);
                if (m_TGlobalConfigEntry.m_CDRFileRotationPostfix_Is_Null)
                {
                    sb.AppendLine("CDRFileRotationPostfix: DBNULL");
                }
                else
                {
                    sb.AppendLine("CDRFileRotationPostfix: " + m_TGlobalConfigEntry.m_CDRFileRotationPostfix);
                }
                sb.AppendLine("Dirty: CDRFileRotationPostfix: " + m_IsCDRFileRotationPostfixDirty);
                if (m_TGlobalConfigEntry.m_TenantDomain_Is_Null)
                {
                    sb.AppendLine("TenantDomain: DBNULL");
                }
                else
                {
                    sb.AppendLine("TenantDomain: " + m_TGlobalConfigEntry.m_TenantDomain);
                }
                sb.AppendLine("Dirty: TenantDomain: " + m_IsTenantDomainDirty);
                if (m_TGlobalConfigEntry.m_CDRRetentionDays_Is_Null)
                {
                    sb.AppendLine("CDRRetentionDays: DBNULL");
                }
                else
                {
                    sb.AppendLine("CDRRetentionDays: " + m_TGlobalConfigEntry.m_CDRRetentionDays);
                }
                sb.AppendLine("Dirty: CDRRetentionDays: " + m_IsCDRRetentionDaysDirty);
                if (m_TGlobalConfigEntry.m_MessagingSystem_Is_Null)
                {
                    sb.AppendLine("MessagingSystem: DBNULL");
                }
                else
                {
                    sb.AppendLine("MessagingSystem: " + m_TGlobalConfigEntry.m_MessagingSystem);
                }
                sb.AppendLine("Dirty: MessagingSystem: " + m_IsMessagingSystemDirty);
                // The retention and size fields are printed as stored numbers, with no unit
                // conversion. The unit appears only in the label text, such as Days or InMB.
                if (m_TGlobalConfigEntry.m_RecordingsRetentionDays_Is_Null)
                {
                    sb.AppendLine("RecordingsRetentionDays: DBNULL");
                }
                else
                {
                    sb.AppendLine("RecordingsRetentionDays: " + m_TGlobalConfigEntry.m_RecordingsRetentionDays);
                }
                sb.AppendLine("Dirty: RecordingsRetentionDays: " + m_IsRecordingsRetentionDaysDirty);
                if (m_TGlobalConfigEntry.m_RecordingsStorageSizeInMB_Is_Null)
                {
                    sb.AppendLine("RecordingsStorageSizeInMB: DBNULL");
                }
                else
                {
                    sb.AppendLine("RecordingsStorageSizeInMB: " + m_TGlobalConfigEntry.m_RecordingsStorageSizeInMB);
                }
                sb.AppendLine("Dirty: RecordingsStorageSizeInMB: " + m_IsRecordingsStorageSizeInMBDirty);
                if (m_TGlobalConfigEntry.m_VoiceMessageRetentionDays_Is_Null)
                {
                    sb.AppendLine("VoiceMessageRetentionDays: DBNULL");
                }
                else
                {
                    sb.AppendLine("VoiceMessageRetentionDays: " + m_TGlobalConfigEntry.m_VoiceMessageRetentionDays);
                }
                sb.AppendLine("Dirty: VoiceMessageRetentionDays: " + m_IsVoiceMessageRetentionDaysDirty);
                if (m_TGlobalConfigEntry.m_VoiceMessageQuotaInMegaBytes_Is_Null)
                {
                    // VoiceMessageQuotaInMegaBytes and GroupVoiceMessageQuotaInMegaBytes have
                    // separate flags, so one can print DBNULL while the other prints a number.
                    sb.AppendLine("VoiceMessageQuotaInMegaBytes: DBNULL");
                }
                else
                {
                    sb.AppendLine("VoiceMessageQuotaInMegaBytes: " + m_TGlobalConfigEntry.m_VoiceMessageQuotaInMegaBytes);
                }
                sb.AppendLine("Dirty: VoiceMessageQuotaInMegaBytes: " + m_IsVoiceMessageQuotaInMegaBytesDirty);
                if (m_TGlobalConfigEntry.m_RecFileHandling_Is_Null)
                {
                    sb.AppendLine("RecFileHandling: DBNULL");
                }
                else
                {
                    sb.AppendLine("RecFileHandling: " + m_TGlobalConfigEntry.m_RecFileHandling);
                }
                sb.AppendLine("Dirty: RecFileHandling: " + m_IsRecFileHandlingDirty);
                if (m_TGlobalConfigEntry.m_GroupVoiceMessageQuotaInMegaBytes_Is_Null)
                {
                    sb.AppendLine("GroupVoiceMessageQuotaInMegaBytes: DBNULL");
                }
                else
                {
                    sb.AppendLine("GroupVoiceMessageQuotaInMegaBytes: " + m_TGlobalConfigEntry.m_GroupVoiceMessageQuotaInMegaBytes);
                }
                sb.AppendLine("Dirty: GroupVoiceMessageQuotaInMegaBytes: " + m_IsGroupVoiceMessageQuotaInMegaBytesDirty);
                // The two ServerDefault fields close the list. A field appended after them leaves
                // every earlier line of the dump where it was. A field inserted earlier shifts all
                // the lines that follow it down by two.
                if (m_TGlobalConfigEntry.m_ServerDefaultAppMode_Is_Null)
                {
                    sb.AppendLine("ServerDefaultAppMode: DBNULL");
                }
                else
                {
                    sb.AppendLine("ServerDefaultAppMode: " + m_TGlobalConfigEntry.m_ServerDefaultAppMode);
                }
                sb.AppendLine("Dirty: ServerDefaultAppMode: " + m_IsServerDefaultAppModeDirty);
                if (m_TGlobalConfigEntry.m_ServerDefaultVoiceTranscriptionEnabled_Is_Null)
                {
                    sb.AppendLine("ServerDefaultVoiceTranscriptionEnabled: DBNULL");
                }
                else
                {
                    sb.AppendLine("ServerDefaultVoiceTranscriptionEnabled: " + m_TGlobalConfigEntry.m_ServerDefaultVoiceTranscriptionEnabled);
                }
                // This is the last of the 62 fields, and AppendLine ends every line, so the
                // returned string always ends with a line terminator. No line is written for
                // m_DataRowId or m_GlobalConfigEnum, so the dump does not show whether the entry
                // has been disposed.
                sb.AppendLine("Dirty: ServerDefaultVoiceTranscriptionEnabled: " + m_IsServerDefaultVoiceTranscriptionEnabledDirty);
                // Returning from inside the try still runs the finally. The lock is released after
                // the string is built, and also if any append throws.
                return sb.ToString();
            }
            finally
            {
                // MonitorExit gets the object captured at entry, which is null when this call ran
                // unlocked.
                MonitorExit(mutex);
            }
        }

        #region Implementation of IDisposable

        /// <summary>
        /// Dispose leaves the entry in the state MonitorEnter accepts without a lock. After both
        /// fields are cleared, later calls, including a second Dispose, run unlocked instead of
        /// throwing.
        /// </summary>
        public virtual void Dispose()
        {
            // Dispose also calls MonitorEnter before its try. On a record that has a row id but no
            // lock object, it throws before anything is cleared, and both fields stay as they
            // were.
            object mutex = MonitorEnter("Dispose");
            // The try begins right after the lock is taken, so if either assignment throws, the
            // finally still releases the monitor before the exception leaves Dispose.
            try
            {
                // Clearing the field does not release the lock. The local mutex still refers to
                // the object that was entered, and the finally block exits that object.
                m_GlobalConfigEnum = null;
                // This must be reset together with the field above. With a null lock object and a
                // non-empty row id, every later MonitorEnter would throw.
                m_TGlobalConfigEntry.m_DataRowId = Guid.Empty;
            }
            finally
            {
                // A thread that read m_GlobalConfigEnum before Dispose cleared it is either
                // waiting on that same object or holding it, and it exits that object normally.
                // Only calls that start after this point see the null field and take the unlocked
                // path.
                MonitorExit(mutex);
            }
        }

        #endregion Implementation of IDisposable

        #region Mutex

        /// <summary>
        /// Returns the object that was locked, or null when nothing was locked. Callers must pass
        /// that exact return value to MonitorExit in a finally block and never re-read
        /// m_GlobalConfigEnum, because Dispose clears that field while the lock is still held.
        /// </summary>
        internal virtual object MonitorEnter(string methodName)
        {
            // The lock is the m_GlobalConfigEnum object, not this entry. Every entry that shares
            // the same object is therefore serialised against the others, not just calls on this
            // one.
            object oMutex = m_GlobalConfigEnum;
            // The field is read once into oMutex, and both the null test and Monitor.Enter use
            // that local. A Dispose on another thread that clears the field in between therefore
            // cannot make this call lock one object and return another.
            if (oMutex == null)
            {
                // A missing lock object is accepted only while the row id is Guid.Empty, which is
                // the state Dispose leaves behind. A record that still has a row id but no lock
                // object raises SSystemCodeException instead of running unlocked.
                if (m_TGlobalConfigEntry.m_DataRowId != Guid.Empty)
                {
                    // The throw comes before any Monitor.Enter, so nothing is left locked. Verbose
                    // and Dispose call MonitorEnter ahead of their try blocks, so their finally
                    // blocks do not call MonitorExit for this failure.
                    throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
                }
            }
            else
            {
                // Monitor is reentrant, so a locking method may call another locking method on the
                // same thread without deadlocking. Each Enter still needs its own matching Exit.
                System.Threading.Monitor.Enter(oMutex);
                // Monitor.Enter blocks until the monitor is free, so this line runs only once the
                // current thread owns oMutex. With two threads in Verbose, the second waits in
                // Enter until the first reaches MonitorExit.
                return oMutex;
            }
            // This is the unlocked path, reached after Dispose or whenever no lock object was ever
            // set. The caller then runs with no mutual exclusion, and MonitorExit receives null.
            return null;
        }

        /// <summary>
        /// This is the counterpart to MonitorEnter. It must run on the same thread that entered,
        /// because Monitor.Exit throws SynchronizationLockException for a thread that does not own
        /// the lock.
        /// </summary>
        internal virtual void MonitorExit(object mutex)
        {
            // Null means MonitorEnter took the unlocked path, so there is nothing to release.
            if (mutex == null)
            {
                // Returning early matters because Monitor.Exit throws ArgumentNullException when
                // it is given null.
                return;
            }
            // After two nested entries on one thread, the first Exit still leaves that thread
            // owning the monitor, and only the second lets a waiting thread in. A MonitorEnter
            // without a matching exit keeps the object locked for every entry that shares it.
            System.Threading.Monitor.Exit(mutex);
        }

        #endregion Mutex
    }
}
