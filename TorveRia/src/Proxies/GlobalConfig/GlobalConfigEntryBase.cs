/*
 * Wraps a global configuration transport entry from the WSConfigManager types and exposes each of
 * its settings as a locked, null-aware, change-tracked property. Each setting lives in the entry
 * as a value plus an _Is_Null flag, and this class adds a private dirty flag per setting. Setters
 * enter a monitor, compute the new dirty flag with SObject.CheckChanged from the old dirty flag,
 * the old value, the new value and the old null flag, then store the value and clear its null
 * flag. Getters and the IsXNull and XChanged readers take the same kind of monitor and only read.
 * Entries built without an owning GlobalConfigEnum start with every setting flagged null and
 * report ProxyNumber 0.
 */
using System;
using System.ServiceModel;
using TorroTia.Exceptions;
using TorveRia.WSConfigManager;

namespace TorveRia.Proxies.GlobalConfig
{
    public partial class GlobalConfigEntryBase : SUpdateObject, IDisposable
    {
        /// <summary>
        /// Transport entry that holds every setting value and its _Is_Null flag; all accessors
        /// below read and write through this field. Both constructors hand an entry to
        /// SetTransportObject before any accessor can run.
        /// </summary>
        internal TorveRia.WSConfigManager.TGlobalConfigEnum.TGlobalConfigEntry m_TGlobalConfigEntry;
        /// <summary>
        /// Owning enumeration, or null for an entry made by the parameterless constructor;
        /// ProxyNumber falls back to 0 in that case.
        /// </summary>
        internal GlobalConfigEnum m_GlobalConfigEnum;

        // Dirty Values
        private bool m_IsNumberRangeStartDirty;
        /// <summary>
        /// Every flag here starts false by the language default, so a new entry reports no setting
        /// as changed until one of its setters has run.
        /// </summary>
        private bool m_IsNumberRangeEndDirty;
        private bool m_IsDefaultVoiceMailFileDirty;
        private bool m_IsDefaultRedialListLenDirty;
        private bool m_IsDefaultPhoneCallListLenDirty;
        private bool m_IsLCROwnProviderRateIdDirty;
        private bool m_IsLCREnabledDirty;
        private bool m_IsHoldMusicFileDirty;
        private bool m_IsLogCDRModeDirty;
        private bool m_IsCDRFileFolderDirty;
        private bool m_IsMaxCDRFileSizeDirty;
        private bool m_IsDefaultSkinFileNameDirty;
        private bool m_IsChargingUnitValueDirty;
        private bool m_IsChargingUnitCurrencyDirty;
        private bool m_IsVoicemailRetrievalDefaultSSLDirty;
        private bool m_IsLastCallIdDirty;
        private bool m_IsLastCDRFileIdDirty;
        private bool m_IsHoldmusicVolumeDirty;
        private bool m_IsSIPAuthModeDirty;
        private bool m_IsLoginDeviceTypeDirty;
        private bool m_IsNonDeliverableNumberDirty;
        private bool m_IsCDRDBConnDirty;
        private bool m_IsHiddenCDRNumberDigitsDirty;
        private bool m_IsEntryIDDirty;
        private bool m_IsRecDirectionsDirty;
        private bool m_IsRecAutoNumbersDirty;
        private bool m_IsRecAllDirty;
        private bool m_IsRecDTMFOffDirty;
        private bool m_IsRecDTMFOnDirty;
        private bool m_IsRecCodecDirty;
        private bool m_IsRecFolderDirty;
        private bool m_IsRecEnabledDirty;
        private bool m_IsDefaultSIPRealmDirty;
        private bool m_IsVoiceMailRecCodecDirty;
        private bool m_IsDefaultConversationRecordingPathDirty;
        private bool m_IsStunServerDirty;
        private bool m_IsStunServerPortDirty;
        private bool m_IsMediaEncryptionTypeDirty;
        private bool m_IsTransparentCodecModeDisabledDirty;
        private bool m_IsDefault_CodecG711Dirty;
        private bool m_IsDefault_CodecG711_A_lawDirty;
        private bool m_IsDefault_CodecG722Dirty;
        private bool m_IsDefault_CodecG729Dirty;
        private bool m_IsDefault_CodecT38Dirty;
        private bool m_IsDefault_CodecTransparentModeDirty;
        private bool m_IsDefaultPasswordPolicyEnabledDirty;
        private bool m_IsDefaultInitialPasswordExpirationDirty;
        private bool m_IsMaxFailedLoginAttemptsDirty;
        private bool m_IsCDRFileRotationDirty;
        private bool m_IsCDRFileRotationLastWriteDirty;
        private bool m_IsCDRFileRotationPostfixDirty;
        private bool m_IsTenantDomainDirty;
        private bool m_IsCDRRetentionDaysDirty;
        private bool m_IsMessagingSystemDirty;
        private bool m_IsRecordingsRetentionDaysDirty;
        private bool m_IsRecordingsStorageSizeInMBDirty;
        private bool m_IsVoiceMessageRetentionDaysDirty;
        private bool m_IsVoiceMessageQuotaInMegaBytesDirty;
        private bool m_IsRecFileHandlingDirty;
        private bool m_IsGroupVoiceMessageQuotaInMegaBytesDirty;
        private bool m_IsServerDefaultAppModeDirty;
        private bool m_IsServerDefaultVoiceTranscriptionEnabledDirty;

        /// <summary>
        /// Right after construction, IsXNull reads true for each setting that SetDefaultValues
        /// leaves alone, and each XChanged flag is still false unless a setter was used.
        /// </summary>
        public GlobalConfigEntryBase()
        {
            // used if DirectLoad from POCO-Object. No GlobalConfigEnum will be assiged
            m_GlobalConfigEnum = null;

            // The null markers below are written through m_TGlobalConfigEntry, so this call has to
            // come before them.
            SetTransportObject(new TorveRia.WSConfigManager.TGlobalConfigEnum.TGlobalConfigEntry());

            // Marking a setting null records that no value has been chosen. The getters still
            // return the raw field regardless of this flag, so callers should test the matching
            // IsXNull property before trusting a value.
            m_TGlobalConfigEntry.m_NumberRangeStart_Is_Null = true;
            m_TGlobalConfigEntry.m_NumberRangeEnd_Is_Null = true;
            m_TGlobalConfigEntry.m_DefaultVoiceMailFile_Is_Null = true;
            m_TGlobalConfigEntry.m_DefaultRedialListLen_Is_Null = true;
            m_TGlobalConfigEntry.m_DefaultPhoneCallListLen_Is_Null = true;
            m_TGlobalConfigEntry.m_LCROwnProviderRateId_Is_Null = true;
            m_TGlobalConfigEntry.m_LCREnabled_Is_Null = true;
            m_TGlobalConfigEntry.m_HoldMusicFile_Is_Null = true;
            m_TGlobalConfigEntry.m_LogCDRMode_Is_Null = true;
            m_TGlobalConfigEntry.m_CDRFileFolder_Is_Null = true;
            m_TGlobalConfigEntry.m_MaxCDRFileSize_Is_Null = true;
            m_TGlobalConfigEntry.m_DefaultSkinFileName_Is_Null = true;
            m_TGlobalConfigEntry.m_ChargingUnitValue_Is_Null = true;
            m_TGlobalConfigEntry.m_ChargingUnitCurrency_Is_Null = true;
            m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL_Is_Null = true;
            m_TGlobalConfigEntry.m_LastCallId_Is_Null = true;
            m_TGlobalConfigEntry.m_LastCDRFileId_Is_Null = true;
            m_TGlobalConfigEntry.m_HoldmusicVolume_Is_Null = true;
            m_TGlobalConfigEntry.m_SIPAuthMode_Is_Null = true;
            m_TGlobalConfigEntry.m_LoginDeviceType_Is_Null = true;
            m_TGlobalConfigEntry.m_NonDeliverableNumber_Is_Null = true;
            m_TGlobalConfigEntry.m_CDRDBConn_Is_Null = true;
            m_TGlobalConfigEntry.m_HiddenCDRNumberDigits_Is_Null = true;
            m_TGlobalConfigEntry.m_EntryID_Is_Null = true;
            m_TGlobalConfigEntry.m_RecDirections_Is_Null = true;
            m_TGlobalConfigEntry.m_RecAutoNumbers_Is_Null = true;
            m_TGlobalConfigEntry.m_RecAll_Is_Null = true;
            m_TGlobalConfigEntry.m_RecDTMFOff_Is_Null = true;
            m_TGlobalConfigEntry.m_RecDTMFOn_Is_Null = true;
            m_TGlobalConfigEntry.m_RecCodec_Is_Null = true;
            m_TGlobalConfigEntry.m_RecFolder_Is_Null = true;
            m_TGlobalConfigEntry.m_RecEnabled_Is_Null = true;
            m_TGlobalConfigEntry.m_DefaultSIPRealm_Is_Null = true;
            m_TGlobalConfigEntry.m_VoiceMailRecCodec_Is_Null = true;
            m_TGlobalConfigEntry.m_DefaultConversationRecordingPath_Is_Null = true;
            m_TGlobalConfigEntry.m_StunServer_Is_Null = true;
            m_TGlobalConfigEntry.m_StunServerPort_Is_Null = true;
            m_TGlobalConfigEntry.m_MediaEncryptionType_Is_Null = true;
            m_TGlobalConfigEntry.m_TransparentCodecModeDisabled_Is_Null = true;
            m_TGlobalConfigEntry.m_Default_CodecG711_Is_Null = true;
            m_TGlobalConfigEntry.m_Default_CodecG711_A_law_Is_Null = true;
            m_TGlobalConfigEntry.m_Default_CodecG722_Is_Null = true;
            m_TGlobalConfigEntry.m_Default_CodecG729_Is_Null = true;
            m_TGlobalConfigEntry.m_Default_CodecT38_Is_Null = true;
            m_TGlobalConfigEntry.m_Default_CodecTransparentMode_Is_Null = true;
            m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled_Is_Null = true;
            m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration_Is_Null = true;
            m_TGlobalConfigEntry.m_MaxFailedLoginAttempts_Is_Null = true;
            m_TGlobalConfigEntry.m_CDRFileRotation_Is_Null = true;
            m_TGlobalConfigEntry.m_CDRFileRotationLastWrite_Is_Null = true;
            m_TGlobalConfigEntry.m_CDRFileRotationPostfix_Is_Null = true;
            m_TGlobalConfigEntry.m_TenantDomain_Is_Null = true;
            m_TGlobalConfigEntry.m_CDRRetentionDays_Is_Null = true;
            m_TGlobalConfigEntry.m_MessagingSystem_Is_Null = true;
            m_TGlobalConfigEntry.m_RecordingsRetentionDays_Is_Null = true;
            m_TGlobalConfigEntry.m_RecordingsStorageSizeInMB_Is_Null = true;
            m_TGlobalConfigEntry.m_VoiceMessageRetentionDays_Is_Null = true;
            m_TGlobalConfigEntry.m_VoiceMessageQuotaInMegaBytes_Is_Null = true;
            m_TGlobalConfigEntry.m_RecFileHandling_Is_Null = true;
            m_TGlobalConfigEntry.m_GroupVoiceMessageQuotaInMegaBytes_Is_Null = true;
            m_TGlobalConfigEntry.m_ServerDefaultAppMode_Is_Null = true;
            m_TGlobalConfigEntry.m_ServerDefaultVoiceTranscriptionEnabled_Is_Null = true;
            // The row id is set to Guid.Empty rather than being marked through an _Is_Null flag
            // like the settings above.
            m_TGlobalConfigEntry.m_DataRowId = Guid.Empty;
            // Called last, so it runs against an entry whose settings are all flagged null and
            // whose dirty flags are all false. Any setter of this class it uses would clear that
            // setting's null flag and store a fresh dirty flag for it.
            SetDefaultValues();
        }

        /// <summary>
        /// Wraps an entry that already exists, together with its owning enumeration. Unlike the
        /// parameterless constructor it leaves the entry's _Is_Null flags as they arrive and does
        /// not call SetDefaultValues. The incoming data is therefore exposed unchanged, and every
        /// dirty flag starts false.
        /// </summary>
        internal GlobalConfigEntryBase(GlobalConfigEnum GlobalConfigEnum, TorveRia.WSConfigManager.TGlobalConfigEnum.TGlobalConfigEntry TEntry)
        {
            m_GlobalConfigEnum = GlobalConfigEnum;
            SetTransportObject(TEntry);
        }

        /// <summary>
        /// Gives internal callers the transport entry itself, without taking the monitor that the
        /// setting properties use.
        /// </summary>
        internal virtual TorveRia.WSConfigManager.TGlobalConfigEnum.TGlobalConfigEntry TGlobalConfigEntry
        {
            get { return m_TGlobalConfigEntry; }
        }

        /// <summary>
        /// A detached entry has m_GlobalConfigEnum null and so reports 0 here; a wrapped entry
        /// reports its owner's number.
        /// </summary>
        protected virtual long ProxyNumber
        {
            get
            {
                if (m_GlobalConfigEnum == null)
                    return 0;
                return m_GlobalConfigEnum.ProxyNumber;
            }
        }

        /// <summary>
        /// String settings share one shape. The getter returns the raw field under the monitor,
        /// even while IsNumberRangeStartNull is true. The setter refuses null and otherwise stores
        /// the value and marks it set.
        /// </summary>
        public virtual string NumberRangeStart
        {
            get
            {
                // MonitorEnter returns the object that must be handed back to MonitorExit. The
                // label names both the property and the accessor, and the finally block makes sure
                // the exit happens even if the read throws.
                object syncObject = MonitorEnter("NumberRangeStart,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_NumberRangeStart;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }

            set
            {
                object syncObject = MonitorEnter("NumberRangeStart,Set");
                try
                {
                    // A null string is refused with SBaseException instead of being stored, so
                    // this setter cannot make the setting null; the message directs callers to
                    // SetNull() for that. The throw comes before CheckChanged, so the dirty flag,
                    // the value and the null flag all stay as they were.
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    // CheckChanged runs before the assignment so that it receives the old value
                    // and old null flag beside the new value; moved below, it would compare the
                    // new value with itself. Its result replaces the dirty flag, which is also
                    // passed in. Example: on a fresh detached entry the arguments are false, the
                    // current field, "100" and true.
                    m_IsNumberRangeStartDirty = SObject.CheckChanged(m_IsNumberRangeStartDirty, (object)m_TGlobalConfigEntry.m_NumberRangeStart, (object)value, m_TGlobalConfigEntry.m_NumberRangeStart_Is_Null);

                    m_TGlobalConfigEntry.m_NumberRangeStart = value;
                    // The null flag is cleared only after the value is stored. After
                    // NumberRangeStart = "100", IsNumberRangeStartNull reads false.
                    m_TGlobalConfigEntry.m_NumberRangeStart_Is_Null = false;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        /// <summary>
        /// Reports the entry's own null flag for this setting. On a detached entry it stays true
        /// until a value is assigned; on a wrapped entry it is whatever the incoming entry carried.
        /// </summary>
        public virtual bool IsNumberRangeStartNull
        {
            get
            {
                object syncObject = MonitorEnter("IsNumberRangeStartNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_NumberRangeStart_Is_Null;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        /// <summary>
        /// Returns the last CheckChanged result stored by the setter. It reads false until the
        /// setter has run.
        /// </summary>
        public virtual bool NumberRangeStartChanged
        {
            get
            {
                object syncObject = MonitorEnter("NumberRangeStartChanged,Get");
                try
                {
                    return m_IsNumberRangeStartDirty;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        /// <summary>
        /// Kept separately from NumberRangeStart, with its own null and dirty flags. Nothing here
        /// checks that the start and end strings form an ordered range.
        /// </summary>
        public virtual string NumberRangeEnd
        {
            get
            {
                object syncObject = MonitorEnter("NumberRangeEnd,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_NumberRangeEnd;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }

            set
            {
                object syncObject = MonitorEnter("NumberRangeEnd,Set");
                try
                {
                    // Same refusal as for NumberRangeStart. The exception leaves the previous end
                    // value, its null flag and its dirty flag untouched.
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    // Uses the old end value and old null flag, so it must stay above the two
                    // assignments that follow.
                    m_IsNumberRangeEndDirty = SObject.CheckChanged(m_IsNumberRangeEndDirty, (object)m_TGlobalConfigEntry.m_NumberRangeEnd, (object)value, m_TGlobalConfigEntry.m_NumberRangeEnd_Is_Null);

                    m_TGlobalConfigEntry.m_NumberRangeEnd = value;
                    m_TGlobalConfigEntry.m_NumberRangeEnd_Is_Null = false;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool IsNumberRangeEndNull
        {
            get
            {
                object syncObject = MonitorEnter("IsNumberRangeEndNull,Get");
                try
                {
                    // This reads the flag only. Clearing it happens in the setter, and no accessor
                    // here sets it back to true.
                    return m_TGlobalConfigEntry.m_NumberRangeEnd_Is_Null;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool NumberRangeEndChanged
        {
            get
            {
                object syncObject = MonitorEnter("NumberRangeEndChanged,Get");
                try
                {
                    // Tracks NumberRangeEnd alone; changing the start does not affect this flag.
                    return m_IsNumberRangeEndDirty;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        /// <summary>
        /// The path is stored exactly as given. The setter checks neither the path nor that the
        /// file exists, so an empty string is accepted and only null is refused.
        /// </summary>
        public virtual string DefaultVoiceMailFile
        {
            get
            {
                object syncObject = MonitorEnter("DefaultVoiceMailFile,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_DefaultVoiceMailFile;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }

            set
            {
                object syncObject = MonitorEnter("DefaultVoiceMailFile,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    // Like the other string setters, this compares the previous file name against
                    // the new one before the overwrite on the next line.
                    m_IsDefaultVoiceMailFileDirty = SObject.CheckChanged(m_IsDefaultVoiceMailFileDirty, (object)m_TGlobalConfigEntry.m_DefaultVoiceMailFile, (object)value, m_TGlobalConfigEntry.m_DefaultVoiceMailFile_Is_Null);

                    m_TGlobalConfigEntry.m_DefaultVoiceMailFile = value;
                    m_TGlobalConfigEntry.m_DefaultVoiceMailFile_Is_Null = false;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool IsDefaultVoiceMailFileNull
        {
            get
            {
                object syncObject = MonitorEnter("IsDefaultVoiceMailFileNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_DefaultVoiceMailFile_Is_Null;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool DefaultVoiceMailFileChanged
        {
            get
            {
                object syncObject = MonitorEnter("DefaultVoiceMailFileChanged,Get");
                try
                {
                    return m_IsDefaultVoiceMailFileDirty;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        /// <summary>
        /// Integer settings have no null check because an int cannot be null. Any int, including
        /// zero and negative numbers, is accepted, and assigning one is the only way this class
        /// clears IsDefaultRedialListLenNull.
        /// </summary>
        public virtual int DefaultRedialListLen
        {
            get
            {
                object syncObject = MonitorEnter("DefaultRedialListLen,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_DefaultRedialListLen;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }

            set
            {
                object syncObject = MonitorEnter("DefaultRedialListLen,Set");
                try
                {
                    // The int is boxed to object for the same CheckChanged call the string setters
                    // use. The old value is boxed before the new one is stored.
                    m_IsDefaultRedialListLenDirty = SObject.CheckChanged(m_IsDefaultRedialListLenDirty, (object)m_TGlobalConfigEntry.m_DefaultRedialListLen, (object)value, m_TGlobalConfigEntry.m_DefaultRedialListLen_Is_Null);

                    m_TGlobalConfigEntry.m_DefaultRedialListLen = value;
                    m_TGlobalConfigEntry.m_DefaultRedialListLen_Is_Null = false;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        /// <summary>
        /// An int field always holds some number, so this flag is what tells an unset length apart
        /// from a stored 0.
        /// </summary>
        public virtual bool IsDefaultRedialListLenNull
        {
            get
            {
                object syncObject = MonitorEnter("IsDefaultRedialListLenNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_DefaultRedialListLen_Is_Null;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool DefaultRedialListLenChanged
        {
            get
            {
                object syncObject = MonitorEnter("DefaultRedialListLenChanged,Get");
                try
                {
                    return m_IsDefaultRedialListLenDirty;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        /// <summary>
        /// Follows the DefaultRedialListLen pattern with its own flags. The two lengths are tracked
        /// independently, so setting one leaves the other's Changed flag as it was.
        /// </summary>
        public virtual int DefaultPhoneCallListLen
        {
            get
            {
                object syncObject = MonitorEnter("DefaultPhoneCallListLen,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_DefaultPhoneCallListLen;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }

            set
            {
                object syncObject = MonitorEnter("DefaultPhoneCallListLen,Set");
                try
                {
                    // The arguments are the phone-call list's own dirty flag, old value and null
                    // flag, never those of the redial list.
                    m_IsDefaultPhoneCallListLenDirty = SObject.CheckChanged(m_IsDefaultPhoneCallListLenDirty, (object)m_TGlobalConfigEntry.m_DefaultPhoneCallListLen, (object)value, m_TGlobalConfigEntry.m_DefaultPhoneCallListLen_Is_Null);

                    m_TGlobalConfigEntry.m_DefaultPhoneCallListLen = value;
                    m_TGlobalConfigEntry.m_DefaultPhoneCallListLen_Is_Null = false;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool IsDefaultPhoneCallListLenNull
        {
            get
            {
                object syncObject = MonitorEnter("IsDefaultPhoneCallListLenNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_DefaultPhoneCallListLen_Is_Null;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool DefaultPhoneCallListLenChanged
        {
            get
            {
                object syncObject = MonitorEnter("DefaultPhoneCallListLenChanged,Get");
                try
                {
                    return m_IsDefaultPhoneCallListLenDirty;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        /// <summary>
        /// Held as a string, so any non-null text is accepted without being parsed as a number or
        /// checked as an id.
        /// </summary>
        public virtual string LCROwnProviderRateId
        {
            get
            {
                object syncObject = MonitorEnter("LCROwnProviderRateId,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_LCROwnProviderRateId;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }

            set
            {
                object syncObject = MonitorEnter("LCROwnProviderRateId,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    m_IsLCROwnProviderRateIdDirty = SObject.CheckChanged(m_IsLCROwnProviderRateIdDirty, (object)m_TGlobalConfigEntry.m_LCROwnProviderRateId, (object)value, m_TGlobalConfigEntry.m_LCROwnProviderRateId_Is_Null);

                    m_TGlobalConfigEntry.m_LCROwnProviderRateId = value;
                    m_TGlobalConfigEntry.m_LCROwnProviderRateId_Is_Null = false;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool IsLCROwnProviderRateIdNull
        {
            get
            {
                object syncObject = MonitorEnter("IsLCROwnProviderRateIdNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_LCROwnProviderRateId_Is_Null;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool LCROwnProviderRateIdChanged
        {
            get
            {
                object syncObject = MonitorEnter("LCROwnProviderRateIdChanged,Get");
                try
                {
                    return m_IsLCROwnProviderRateIdDirty;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        /// <summary>
        /// A bool setting still carries a separate null flag. A getter result of false can mean
        /// either disabled or never set, and IsLCREnabledNull tells the two apart.
        /// </summary>
        public virtual bool LCREnabled
        {
            get
            {
                object syncObject = MonitorEnter("LCREnabled,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_LCREnabled;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }

            set
            {
                object syncObject = MonitorEnter("LCREnabled,Set");
                try
                {
                    // Example: setting false on a fresh detached entry passes false as the old
                    // dirty flag, the entry's current bool, the new false, and true as the null
                    // flag.
                    m_IsLCREnabledDirty = SObject.CheckChanged(m_IsLCREnabledDirty, (object)m_TGlobalConfigEntry.m_LCREnabled, (object)value, m_TGlobalConfigEntry.m_LCREnabled_Is_Null);

                    m_TGlobalConfigEntry.m_LCREnabled = value;
                    m_TGlobalConfigEntry.m_LCREnabled_Is_Null = false;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool IsLCREnabledNull
        {
            get
            {
                object syncObject = MonitorEnter("IsLCREnabledNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_LCREnabled_Is_Null;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool LCREnabledChanged
        {
            get
            {
                object syncObject = MonitorEnter("LCREnabledChanged,Get");
                try
                {
                    return m_IsLCREnabledDirty;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        /// <summary>
        /// Same string pattern: the name is not checked against any file, and only null is refused.
        /// </summary>
        public virtual string HoldMusicFile
        {
            get
            {
                object syncObject = MonitorEnter("HoldMusicFile,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_HoldMusicFile;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }

            set
            {
                object syncObject = MonitorEnter("HoldMusicFile,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    // Evaluated before the new file name replaces the old one, so the old name is
                    // still in the field at this point.
                    m_IsHoldMusicFileDirty = SObject.CheckChanged(m_IsHoldMusicFileDirty, (object)m_TGlobalConfigEntry.m_HoldMusicFile, (object)value, m_TGlobalConfigEntry.m_HoldMusicFile_Is_Null);

                    m_TGlobalConfigEntry.m_HoldMusicFile = value;
                    m_TGlobalConfigEntry.m_HoldMusicFile_Is_Null = false;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool IsHoldMusicFileNull
        {
            get
            {
                object syncObject = MonitorEnter("IsHoldMusicFileNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_HoldMusicFile_Is_Null;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool HoldMusicFileChanged
        {
            get
            {
                object syncObject = MonitorEnter("HoldMusicFileChanged,Get");
                try
                {
                    return m_IsHoldMusicFileDirty;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        /// <summary>
        /// Exposed as SLogCDRMode, but the setter narrows the enum to byte before storing it and
        /// the getter casts the stored number back. Only values from 0 to 255 come back unchanged.
        /// </summary>
        public virtual SLogCDRMode LogCDRMode
        {
            get
            {
                object syncObject = MonitorEnter("LogCDRMode,Get");
                try
                {
                    // The cast does not validate. A stored number with no matching SLogCDRMode
                    // member is returned as that raw number.
                    return (SLogCDRMode)m_TGlobalConfigEntry.m_LogCDRMode;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }

            set
            {
                object syncObject = MonitorEnter("LogCDRMode,Set");
                try
                {
                    // Runs before the narrowing store below, so it still sees the previous mode
                    // and its null flag.
                    m_IsLogCDRModeDirty = SObject.CheckChanged(m_IsLogCDRModeDirty, (object)m_TGlobalConfigEntry.m_LogCDRMode, (object)value, m_TGlobalConfigEntry.m_LogCDRMode_Is_Null);

                    m_TGlobalConfigEntry.m_LogCDRMode = (byte)value;
                    m_TGlobalConfigEntry.m_LogCDRMode_Is_Null = false;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool IsLogCDRModeNull
        {
            get
            {
                object syncObject = MonitorEnter("IsLogCDRModeNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_LogCDRMode_Is_Null;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool LogCDRModeChanged
        {
            get
            {
                object syncObject = MonitorEnter("LogCDRModeChanged,Get");
                try
                {
                    return m_IsLogCDRModeDirty;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        /// <summary>
        /// Any non-null folder string is stored as is. The setter neither checks that the folder
        /// exists nor normalizes the path.
        /// </summary>
        public virtual string CDRFileFolder
        {
            get
            {
                object syncObject = MonitorEnter("CDRFileFolder,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_CDRFileFolder;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }

            set
            {
                object syncObject = MonitorEnter("CDRFileFolder,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    // The old folder and its null flag are read here, ahead of the overwrite.
                    m_IsCDRFileFolderDirty = SObject.CheckChanged(m_IsCDRFileFolderDirty, (object)m_TGlobalConfigEntry.m_CDRFileFolder, (object)value, m_TGlobalConfigEntry.m_CDRFileFolder_Is_Null);

                    m_TGlobalConfigEntry.m_CDRFileFolder = value;
                    m_TGlobalConfigEntry.m_CDRFileFolder_Is_Null = false;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool IsCDRFileFolderNull
        {
            get
            {
                object syncObject = MonitorEnter("IsCDRFileFolderNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_CDRFileFolder_Is_Null;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool CDRFileFolderChanged
        {
            get
            {
                object syncObject = MonitorEnter("CDRFileFolderChanged,Get");
                try
                {
                    return m_IsCDRFileFolderDirty;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        /// <summary>
        /// A plain int with no range check. Zero or negative sizes are stored like any other value,
        /// and they clear IsMaxCDRFileSizeNull.
        /// </summary>
        public virtual int MaxCDRFileSize
        {
            get
            {
                object syncObject = MonitorEnter("MaxCDRFileSize,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_MaxCDRFileSize;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }

            set
            {
                object syncObject = MonitorEnter("MaxCDRFileSize,Set");
                try
                {
                    // The setter's only work beyond storing is this dirty-flag update. No limit or
                    // unit conversion is applied to the size.
                    m_IsMaxCDRFileSizeDirty = SObject.CheckChanged(m_IsMaxCDRFileSizeDirty, (object)m_TGlobalConfigEntry.m_MaxCDRFileSize, (object)value, m_TGlobalConfigEntry.m_MaxCDRFileSize_Is_Null);

                    m_TGlobalConfigEntry.m_MaxCDRFileSize = value;
                    m_TGlobalConfigEntry.m_MaxCDRFileSize_Is_Null = false;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool IsMaxCDRFileSizeNull
        {
            get
            {
                object syncObject = MonitorEnter("IsMaxCDRFileSizeNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_MaxCDRFileSize_Is_Null;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool MaxCDRFileSizeChanged
        {
            get
            {
                object syncObject = MonitorEnter("MaxCDRFileSizeChanged,Get");
                try
                {
                    return m_IsMaxCDRFileSizeDirty;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        /// <summary>
        /// Same string pattern as the other file settings. Only null is refused, and an empty name
        /// is stored like any other.
        /// </summary>
        public virtual string DefaultSkinFileName
        {
            get
            {
                object syncObject = MonitorEnter("DefaultSkinFileName,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_DefaultSkinFileName;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }

            set
            {
                object syncObject = MonitorEnter("DefaultSkinFileName,Set");
                try
                {
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    // The previous skin name and its null flag are passed before the new name
                    // overwrites them.
                    m_IsDefaultSkinFileNameDirty = SObject.CheckChanged(m_IsDefaultSkinFileNameDirty, (object)m_TGlobalConfigEntry.m_DefaultSkinFileName, (object)value, m_TGlobalConfigEntry.m_DefaultSkinFileName_Is_Null);

                    m_TGlobalConfigEntry.m_DefaultSkinFileName = value;
                    m_TGlobalConfigEntry.m_DefaultSkinFileName_Is_Null = false;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool IsDefaultSkinFileNameNull
        {
            get
            {
                object syncObject = MonitorEnter("IsDefaultSkinFileNameNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_DefaultSkinFileName_Is_Null;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool DefaultSkinFileNameChanged
        {
            get
            {
                object syncObject = MonitorEnter("DefaultSkinFileNameChanged,Get");
                try
                {
                    return m_IsDefaultSkinFileNameDirty;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        /// <summary>
        /// Exposed as a float, with a float cast when reading and when writing the entry field. A
        /// float keeps about seven significant digits, so 0.1f, for example, is stored as the
        /// nearest float rather than exactly one tenth.
        /// </summary>
        public virtual float ChargingUnitValue
        {
            get
            {
                object syncObject = MonitorEnter("ChargingUnitValue,Get");
                try
                {
                    return (float)m_TGlobalConfigEntry.m_ChargingUnitValue;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }

            set
            {
                object syncObject = MonitorEnter("ChargingUnitValue,Set");
                try
                {
                    // Old and new amounts are boxed as objects, and the null flag goes along with
                    // them. Any comparison of the two amounts is left to CheckChanged.
                    m_IsChargingUnitValueDirty = SObject.CheckChanged(m_IsChargingUnitValueDirty, (object)m_TGlobalConfigEntry.m_ChargingUnitValue, (object)value, m_TGlobalConfigEntry.m_ChargingUnitValue_Is_Null);

                    m_TGlobalConfigEntry.m_ChargingUnitValue = (float)value;
                    m_TGlobalConfigEntry.m_ChargingUnitValue_Is_Null = false;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool IsChargingUnitValueNull
        {
            get
            {
                object syncObject = MonitorEnter("IsChargingUnitValueNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_ChargingUnitValue_Is_Null;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool ChargingUnitValueChanged
        {
            get
            {
                object syncObject = MonitorEnter("ChargingUnitValueChanged,Get");
                try
                {
                    return m_IsChargingUnitValueDirty;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        /// <summary>
        /// The currency is a string kept apart from ChargingUnitValue, with its own null and dirty
        /// flags. Setting the amount neither requires nor sets a currency.
        /// </summary>
        public virtual string ChargingUnitCurrency
        {
            get
            {
                object syncObject = MonitorEnter("ChargingUnitCurrency,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_ChargingUnitCurrency;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }

            set
            {
                object syncObject = MonitorEnter("ChargingUnitCurrency,Set");
                try
                {
                    // Null is refused here as well. The exception leaves the currency, its null
                    // flag and its dirty flag as they were.
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    // Must stay ahead of the store below so that it still sees the old currency
                    // and whether it was set.
                    m_IsChargingUnitCurrencyDirty = SObject.CheckChanged(m_IsChargingUnitCurrencyDirty, (object)m_TGlobalConfigEntry.m_ChargingUnitCurrency, (object)value, m_TGlobalConfigEntry.m_ChargingUnitCurrency_Is_Null);

                    m_TGlobalConfigEntry.m_ChargingUnitCurrency = value;
                    m_TGlobalConfigEntry.m_ChargingUnitCurrency_Is_Null = false;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        public virtual bool IsChargingUnitCurrencyNull
        {
            get
            {
                object syncObject = MonitorEnter("IsChargingUnitCurrencyNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_ChargingUnitCurrency_Is_Null;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }

        /// <summary>
        /// Each of these accessors enters and leaves the monitor on its own. Reading
        /// ChargingUnitCurrency, IsChargingUnitCurrencyNull and ChargingUnitCurrencyChanged one
        /// after another is therefore three separate steps, and a setter may run between them.
        /// </summary>
        public virtual bool ChargingUnitCurrencyChanged
        {
            get
            {
                object syncObject = MonitorEnter("ChargingUnitCurrencyChanged,Get");
                try
                {
                    return m_IsChargingUnitCurrencyDirty;
                }
                finally
                {
                    MonitorExit(syncObject);
                }
            }
        }
    }
}
