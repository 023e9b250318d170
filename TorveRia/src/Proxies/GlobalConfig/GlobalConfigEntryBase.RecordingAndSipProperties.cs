/*
 * Exposes the recording, SIP, voicemail, call detail and STUN settings of a global configuration
 * entry as locked properties over the transport record m_TGlobalConfigEntry. Each setting is a
 * group of three: the value property, an IsXNull property that reads the record's null flag, and
 * an XChanged property that reads the m_IsXDirty flag kept in this object. Setters refuse null
 * strings, ask CheckChanged for the new dirty flag while the old value and flag are still in the
 * record, then store and clear the null flag. Enum settings are narrowed to a byte on the way in
 * and cast back on the way out, and EntryID alone is read-only.
 */
namespace TorveRia.Proxies.GlobalConfig
{
    using System;
    using System.Security.Permissions;
    using TorveRia.WSConfigManager;
    using static TorveRia.WSConfigManager.TGlobalConfigEnum;
    using TorroTia.Exceptions;

    public partial class GlobalConfigEntryBase : SUpdateObject, IDisposable
    { 
        /// <summary>
        /// Each setting keeps three views in step: the value, a null flag and a dirty flag. All
        /// three are read and written under the same MonitorEnter/MonitorExit pair, so a reader
        /// never sees a value whose null flag is out of date.
        /// </summary>
        public virtual bool VoicemailRetrievalDefaultSSL
        {
            get
            {
                // The string passed to MonitorEnter is only a label for the accessor; the returned
                // token must be handed back to MonitorExit.
                object lockToken = MonitorEnter("VoicemailRetrievalDefaultSSL,Get");
                try
                {
                    // The raw field is returned even when IsVoicemailRetrievalDefaultSSLNull is
                    // true, so false here may be a stored false or no value at all.
                    return m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL;
                }
                finally
                {
                    // MonitorExit sits in finally so the lock is released even when the body
                    // throws.
                    MonitorExit(lockToken);
                }
            }
            set
            {
                // MonitorEnter is called before try, so if it throws there is no token and
                // MonitorExit is not reached.
                object lockToken = MonitorEnter("VoicemailRetrievalDefaultSSL,Set");
                try
                {
                    // CheckChanged must run before the assignment below, because it needs the old
                    // value and the old null flag. Its result replaces the dirty flag, so the
                    // earlier dirty state is passed in as well.
                    m_IsVoicemailRetrievalDefaultSSLDirty = CheckChanged(m_IsVoicemailRetrievalDefaultSSLDirty, m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL, value, m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL_Is_Null);
                    m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL = value;
                    // Assigning a value always clears the null flag, even when the new value
                    // equals the old one.
                    m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        /// <summary>
        /// This reports whether the stored value counts as null, independent of the value field
        /// itself.
        /// </summary>
        public virtual bool IsVoicemailRetrievalDefaultSSLNull
        {
            get
            {
                object lockToken = MonitorEnter("IsVoicemailRetrievalDefaultSSLNull,Get");
                try
                {
                    // Each accessor takes its own lock, so reading the value and then this flag is
                    // two separate sections; a set on another thread can fall between them.
                    return m_TGlobalConfigEntry.m_VoicemailRetrievalDefaultSSL_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        /// <summary>
        /// This reflects the last result of CheckChanged in the setter.
        /// </summary>
        public virtual bool VoicemailRetrievalDefaultSSLChanged
        {
            get
            {
                object lockToken = MonitorEnter("VoicemailRetrievalDefaultSSLChanged,Get");
                try
                {
                    return m_IsVoicemailRetrievalDefaultSSLDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        /// <summary>
        /// Any int, including 0 and negatives, is accepted and stored as given.
        /// </summary>
        public virtual int LastCallId
        {
            get
            {
                object lockToken = MonitorEnter("LastCallId,Get");
                try
                {
                    // When IsLastCallIdNull is true the result is the record's raw int, which
                    // can't be told from a real 0 without reading the flag.
                    return m_TGlobalConfigEntry.m_LastCallId;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
            set
            {
                object lockToken = MonitorEnter("LastCallId,Set");
                try
                {
                    // The old value and old null flag are read before they are overwritten;
                    // swapping these lines would compare the new value with itself.
                    m_IsLastCallIdDirty = CheckChanged(m_IsLastCallIdDirty, m_TGlobalConfigEntry.m_LastCallId, value, m_TGlobalConfigEntry.m_LastCallId_Is_Null);
                    m_TGlobalConfigEntry.m_LastCallId = value;
                    // After any set, IsLastCallIdNull reports false.
                    m_TGlobalConfigEntry.m_LastCallId_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool IsLastCallIdNull
        {
            get
            {
                object lockToken = MonitorEnter("IsLastCallIdNull,Get");
                try
                {
                    // Only the setter changes this flag in this file, and only from true to false.
                    return m_TGlobalConfigEntry.m_LastCallId_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool LastCallIdChanged
        {
            get
            {
                object lockToken = MonitorEnter("LastCallIdChanged,Get");
                try
                {
                    // Only the setter writes m_IsLastCallIdDirty in this file; reading it here
                    // changes nothing.
                    return m_IsLastCallIdDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        /// <summary>
        /// Like LastCallId this is a plain int, but it has its own dirty and null flags, so setting
        /// one never marks the other.
        /// </summary>
        public virtual int LastCDRFileId
        {
            get
            {
                object lockToken = MonitorEnter("LastCDRFileId,Get");
                try
                {
                    // Example: with LastCDRFileId never set on this object and the record's field
                    // holding 0, this returns 0 while IsLastCDRFileIdNull returns true.
                    return m_TGlobalConfigEntry.m_LastCDRFileId;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
            set
            {
                object lockToken = MonitorEnter("LastCDRFileId,Set");
                try
                {
                    // Same order as the other setters: compare first, then store, then clear the
                    // null flag.
                    m_IsLastCDRFileIdDirty = CheckChanged(m_IsLastCDRFileIdDirty, m_TGlobalConfigEntry.m_LastCDRFileId, value, m_TGlobalConfigEntry.m_LastCDRFileId_Is_Null);
                    // Stored only after the comparison, so CheckChanged saw the previous id;
                    // example: old 10, new 11, then the record holds 11 and the dirty flag is what
                    // CheckChanged made of 10 against 11.
                    m_TGlobalConfigEntry.m_LastCDRFileId = value;
                    m_TGlobalConfigEntry.m_LastCDRFileId_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool IsLastCDRFileIdNull
        {
            get
            {
                object lockToken = MonitorEnter("IsLastCDRFileIdNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_LastCDRFileId_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool LastCDRFileIdChanged
        {
            get
            {
                object lockToken = MonitorEnter("LastCDRFileIdChanged,Get");
                try
                {
                    // True after a set that CheckChanged judged a change; nothing in this file
                    // clears it.
                    return m_IsLastCDRFileIdDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        /// <summary>
        /// A short, so the range is -32768 to 32767, and the setter passes any of them straight to
        /// the record.
        /// </summary>
        public virtual short HoldmusicVolume
        {
            get
            {
                object lockToken = MonitorEnter("HoldmusicVolume,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_HoldmusicVolume;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
            set
            {
                object lockToken = MonitorEnter("HoldmusicVolume,Set");
                try
                {
                    // The volume is stored as a short with no range check here, so any short value
                    // is accepted.
                    m_IsHoldmusicVolumeDirty = CheckChanged(m_IsHoldmusicVolumeDirty, m_TGlobalConfigEntry.m_HoldmusicVolume, value, m_TGlobalConfigEntry.m_HoldmusicVolume_Is_Null);
                    // Example: a set of -5 is stored and read back as -5, with no scaling in
                    // either direction.
                    m_TGlobalConfigEntry.m_HoldmusicVolume = value;
                    m_TGlobalConfigEntry.m_HoldmusicVolume_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool IsHoldmusicVolumeNull
        {
            get
            {
                object lockToken = MonitorEnter("IsHoldmusicVolumeNull,Get");
                try
                {
                    // Kept apart from the volume itself, so a volume of 0 with this flag false is
                    // a real value, while the same 0 with the flag true means unset.
                    return m_TGlobalConfigEntry.m_HoldmusicVolume_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool HoldmusicVolumeChanged
        {
            get
            {
                object lockToken = MonitorEnter("HoldmusicVolumeChanged,Get");
                try
                {
                    return m_IsHoldmusicVolumeDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        /// <summary>
        /// The enum is kept as one byte in the record: the getter widens it back by a cast and the
        /// setter narrows it, so both sides rely on the same numbering of SIPAuthMode.
        /// </summary>
        public virtual SIPAuthMode SIPAuthMode
        {
            get
            {
                object lockToken = MonitorEnter("SIPAuthMode,Get");
                try
                {
                    // The field holds a byte, so the enum is rebuilt by a cast. A byte that
                    // matches no named SIPAuthMode member still casts without error.
                    return (SIPAuthMode) m_TGlobalConfigEntry.m_SIPAuthMode;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
            set
            {
                object lockToken = MonitorEnter("SIPAuthMode,Set");
                try
                {
                    // The enum value goes to CheckChanged before it is narrowed to a byte. The
                    // comparison sees the enum while the stored field is a byte.
                    m_IsSIPAuthModeDirty = CheckChanged(m_IsSIPAuthModeDirty, m_TGlobalConfigEntry.m_SIPAuthMode, value, m_TGlobalConfigEntry.m_SIPAuthMode_Is_Null);
                    // The value is stored as a byte. A SIPAuthMode whose numeric value does not
                    // fit a byte would not read back the same.
                    m_TGlobalConfigEntry.m_SIPAuthMode = (byte) value;
                    // Example: setting a member whose value is 2 stores the byte 2 and makes
                    // IsSIPAuthModeNull false; the getter then returns (SIPAuthMode)2.
                    m_TGlobalConfigEntry.m_SIPAuthMode_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool IsSIPAuthModeNull
        {
            get
            {
                object lockToken = MonitorEnter("IsSIPAuthModeNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_SIPAuthMode_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool SIPAuthModeChanged
        {
            get
            {
                object lockToken = MonitorEnter("SIPAuthModeChanged,Get");
                try
                {
                    return m_IsSIPAuthModeDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        /// <summary>
        /// Stored the same way as SIPAuthMode: one byte in the record, cast to LoginDeviceType on
        /// read.
        /// </summary>
        public virtual LoginDeviceType LoginDeviceType
        {
            get
            {
                object lockToken = MonitorEnter("LoginDeviceType,Get");
                try
                {
                    // As with SIPAuthMode, a stored byte outside the named members still casts to
                    // LoginDeviceType.
                    return (LoginDeviceType) m_TGlobalConfigEntry.m_LoginDeviceType;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
            set
            {
                object lockToken = MonitorEnter("LoginDeviceType,Set");
                try
                {
                    m_IsLoginDeviceTypeDirty = CheckChanged(m_IsLoginDeviceTypeDirty, m_TGlobalConfigEntry.m_LoginDeviceType, value, m_TGlobalConfigEntry.m_LoginDeviceType_Is_Null);
                    // The value is narrowed to a byte for storage. The enum value must fit in
                    // 0..255 to read back unchanged.
                    m_TGlobalConfigEntry.m_LoginDeviceType = (byte) value;
                    // Example: in an unchecked context an enum value of 258 would be stored as 2,
                    // since only the low eight bits survive the cast.
                    m_TGlobalConfigEntry.m_LoginDeviceType_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool IsLoginDeviceTypeNull
        {
            get
            {
                object lockToken = MonitorEnter("IsLoginDeviceTypeNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_LoginDeviceType_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool LoginDeviceTypeChanged
        {
            get
            {
                object lockToken = MonitorEnter("LoginDeviceTypeChanged,Get");
                try
                {
                    // Reads the dirty flag as the setter last wrote it; getting LoginDeviceType
                    // never touches it.
                    return m_IsLoginDeviceTypeDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        /// <summary>
        /// A string setting: null is refused, but nothing checks digits or length, so any text,
        /// spaces included, is stored.
        /// </summary>
        public virtual string NonDeliverableNumber
        {
            get
            {
                object lockToken = MonitorEnter("NonDeliverableNumber,Get");
                try
                {
                    // Returns the record's string as it is; while IsNonDeliverableNumberNull is
                    // true it may be null or any text the record held, so test the flag before
                    // using it.
                    return m_TGlobalConfigEntry.m_NonDeliverableNumber;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
            set
            {
                object lockToken = MonitorEnter("NonDeliverableNumber,Set");
                try
                {
                    // Null is refused here rather than stored, so the string field and its null
                    // flag can't disagree. The message points callers to SetNull for clearing. The
                    // check is inside try, so the lock is still released by finally.
                    if (value == null)
                    {
                        // After this throw the value, its null flag and
                        // m_IsNonDeliverableNumberDirty are all as they were.
                        throw new SBaseException("Use SetNull() Method");
                    }

                    // An empty string is not null and passes the check above. It is stored as a
                    // value, and the null flag goes false.
                    m_IsNonDeliverableNumberDirty = CheckChanged(m_IsNonDeliverableNumberDirty, m_TGlobalConfigEntry.m_NonDeliverableNumber, value, m_TGlobalConfigEntry.m_NonDeliverableNumber_Is_Null);
                    m_TGlobalConfigEntry.m_NonDeliverableNumber = value;
                    m_TGlobalConfigEntry.m_NonDeliverableNumber_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool IsNonDeliverableNumberNull
        {
            get
            {
                object lockToken = MonitorEnter("IsNonDeliverableNumberNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_NonDeliverableNumber_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool NonDeliverableNumberChanged
        {
            get
            {
                object lockToken = MonitorEnter("NonDeliverableNumberChanged,Get");
                // A null that was refused never reached CheckChanged, so this keeps the result of
                // the last accepted set.
                try
                {
                    return m_IsNonDeliverableNumberDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        /// <summary>
        /// Held as plain text in the record and returned as it is by the getter; the setter stores
        /// whatever non-null string it is given.
        /// </summary>
        public virtual string CDRDBConn
        {
            get
            {
                object lockToken = MonitorEnter("CDRDBConn,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_CDRDBConn;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
            set
            {
                object lockToken = MonitorEnter("CDRDBConn,Set");
                try
                {
                    // Null is refused as for the other string settings; clearing goes through
                    // SetNull, as the message says.
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }

                    // The old text is read straight from the record, so while IsCDRDBConnNull is
                    // true CheckChanged receives whatever string the record held together with the
                    // true flag.
                    m_IsCDRDBConnDirty = CheckChanged(m_IsCDRDBConnDirty, m_TGlobalConfigEntry.m_CDRDBConn, value, m_TGlobalConfigEntry.m_CDRDBConn_Is_Null);
                    m_TGlobalConfigEntry.m_CDRDBConn = value;
                    m_TGlobalConfigEntry.m_CDRDBConn_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool IsCDRDBConnNull
        {
            get
            {
                object lockToken = MonitorEnter("IsCDRDBConnNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_CDRDBConn_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool CDRDBConnChanged
        {
            get
            {
                object lockToken = MonitorEnter("CDRDBConnChanged,Get");
                try
                {
                    return m_IsCDRDBConnDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        /// <summary>
        /// A byte, so values run from 0 to 255, and a caller can't pass a negative number here
        /// without a cast.
        /// </summary>
        public virtual byte HiddenCDRNumberDigits
        {
            get
            {
                object lockToken = MonitorEnter("HiddenCDRNumberDigits,Get");
                try
                {
                    // Example: after setting 4 this returns 4 and IsHiddenCDRNumberDigitsNull is
                    // false; before any set on this object it returns the record's raw byte.
                    return m_TGlobalConfigEntry.m_HiddenCDRNumberDigits;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
            set
            {
                object lockToken = MonitorEnter("HiddenCDRNumberDigits,Set");
                try
                {
                    // Any byte value, 0..255, is accepted without a range check.
                    m_IsHiddenCDRNumberDigitsDirty = CheckChanged(m_IsHiddenCDRNumberDigitsDirty, m_TGlobalConfigEntry.m_HiddenCDRNumberDigits, value, m_TGlobalConfigEntry.m_HiddenCDRNumberDigits_Is_Null);
                    // Field and property are both byte, so there is no wrap on the way in or out;
                    // 255 is stored and read back as 255.
                    m_TGlobalConfigEntry.m_HiddenCDRNumberDigits = value;
                    m_TGlobalConfigEntry.m_HiddenCDRNumberDigits_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool IsHiddenCDRNumberDigitsNull
        {
            get
            {
                object lockToken = MonitorEnter("IsHiddenCDRNumberDigitsNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_HiddenCDRNumberDigits_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool HiddenCDRNumberDigitsChanged
        {
            get
            {
                object lockToken = MonitorEnter("HiddenCDRNumberDigitsChanged,Get");
                try
                {
                    return m_IsHiddenCDRNumberDigitsDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        /// <summary>
        /// There is no setter, so EntryID cannot be changed or marked dirty through this property.
        /// </summary>
        public virtual int EntryID
        {
            get
            {
                object lockToken = MonitorEnter("EntryID,Get");
                try
                {
                    // The ID comes only from the record this object wraps; no member in this file
                    // writes m_EntryID.
                    return m_TGlobalConfigEntry.m_EntryID;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool IsEntryIDNull
        {
            get
            {
                object lockToken = MonitorEnter("IsEntryIDNull,Get");
                try
                {
                    // With no setter for EntryID, this flag is never cleared here and stays as the
                    // record had it.
                    return m_TGlobalConfigEntry.m_EntryID_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        /// <summary>
        /// Nothing in this property sets the flag; it only reports m_IsEntryIDDirty.
        /// </summary>
        public virtual bool EntryIDChanged
        {
            get
            {
                object lockToken = MonitorEnter("EntryIDChanged,Get");
                try
                {
                    return m_IsEntryIDDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual SRecDirection RecDirections
        {
            get
            {
                object lockToken = MonitorEnter("RecDirections,Get");
                try
                {
                    // This setting is stored as a byte and cast back to SRecDirection on read, so
                    // an unnamed byte value is passed through as is.
                    return (SRecDirection) m_TGlobalConfigEntry.m_RecDirections;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
            set
            {
                object lockToken = MonitorEnter("RecDirections,Set");
                try
                {
                    m_IsRecDirectionsDirty = CheckChanged(m_IsRecDirectionsDirty, m_TGlobalConfigEntry.m_RecDirections, value, m_TGlobalConfigEntry.m_RecDirections_Is_Null);
                    // The value is narrowed to a byte; SRecDirection values must fit in a byte to
                    // round-trip.
                    m_TGlobalConfigEntry.m_RecDirections = (byte) value;
                    // Example: setting a member whose value is 3 stores byte 3 and clears the null
                    // flag, and the getter then returns (SRecDirection)3 whether or not 3 names a
                    // member.
                    m_TGlobalConfigEntry.m_RecDirections_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool IsRecDirectionsNull
        {
            get
            {
                object lockToken = MonitorEnter("IsRecDirectionsNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_RecDirections_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool RecDirectionsChanged
        {
            get
            {
                object lockToken = MonitorEnter("RecDirectionsChanged,Get");
                try
                {
                    // Reports only this field's dirty flag; a change to RecAll or RecEnabled
                    // leaves it as it was.
                    return m_IsRecDirectionsDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        /// <summary>
        /// Stored as one string; the setter does not split, trim or validate it.
        /// </summary>
        public virtual string RecAutoNumbers
        {
            get
            {
                object lockToken = MonitorEnter("RecAutoNumbers,Get");
                try
                {
                    // As with the other strings, check IsRecAutoNumbersNull before trusting this
                    // result.
                    return m_TGlobalConfigEntry.m_RecAutoNumbers;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
            set
            {
                object lockToken = MonitorEnter("RecAutoNumbers,Set");
                try
                {
                    // A null string throws before the dirty flag is touched, so a rejected set
                    // leaves the dirty and null flags as they were.
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }

                    m_IsRecAutoNumbersDirty = CheckChanged(m_IsRecAutoNumbersDirty, m_TGlobalConfigEntry.m_RecAutoNumbers, value, m_TGlobalConfigEntry.m_RecAutoNumbers_Is_Null);
                    // Strings can't change, so storing the caller's reference is enough to keep
                    // the stored value fixed.
                    m_TGlobalConfigEntry.m_RecAutoNumbers = value;
                    m_TGlobalConfigEntry.m_RecAutoNumbers_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool IsRecAutoNumbersNull
        {
            get
            {
                object lockToken = MonitorEnter("IsRecAutoNumbersNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_RecAutoNumbers_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool RecAutoNumbersChanged
        {
            get
            {
                object lockToken = MonitorEnter("RecAutoNumbersChanged,Get");
                try
                {
                    return m_IsRecAutoNumbersDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        /// <summary>
        /// A bool with a separate null flag, so it has three states: unset, false and true.
        /// </summary>
        public virtual bool RecAll
        {
            get
            {
                object lockToken = MonitorEnter("RecAll,Get");
                try
                {
                    // Returns the record's raw bool, which can't be told from a stored false
                    // without IsRecAllNull.
                    return m_TGlobalConfigEntry.m_RecAll;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
            set
            {
                object lockToken = MonitorEnter("RecAll,Set");
                try
                {
                    // For a bool, both true and false are real values. Setting false still clears
                    // the null flag, so false is different from unset.
                    m_IsRecAllDirty = CheckChanged(m_IsRecAllDirty, m_TGlobalConfigEntry.m_RecAll, value, m_TGlobalConfigEntry.m_RecAll_Is_Null);
                    // The bool is copied into the record whatever it is; example: with old false
                    // and the null flag true, a new false gives CheckChanged two equal values plus
                    // the true flag to decide with.
                    m_TGlobalConfigEntry.m_RecAll = value;
                    m_TGlobalConfigEntry.m_RecAll_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool IsRecAllNull
        {
            get
            {
                object lockToken = MonitorEnter("IsRecAllNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_RecAll_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool RecAllChanged
        {
            get
            {
                object lockToken = MonitorEnter("RecAllChanged,Get");
                try
                {
                    return m_IsRecAllDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        /// <summary>
        /// Paired with RecDTMFOn below; the two strings have separate null and dirty flags, and
        /// nothing here checks that they differ.
        /// </summary>
        public virtual string RecDTMFOff
        {
            get
            {
                object lockToken = MonitorEnter("RecDTMFOff,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_RecDTMFOff;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
            set
            {
                object lockToken = MonitorEnter("RecDTMFOff,Set");
                try
                {
                    // The null check comes before CheckChanged, so a rejected null never changes
                    // the dirty state.
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }

                    m_IsRecDTMFOffDirty = CheckChanged(m_IsRecDTMFOffDirty, m_TGlobalConfigEntry.m_RecDTMFOff, value, m_TGlobalConfigEntry.m_RecDTMFOff_Is_Null);
                    m_TGlobalConfigEntry.m_RecDTMFOff = value;
                    m_TGlobalConfigEntry.m_RecDTMFOff_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool IsRecDTMFOffNull
        {
            get
            {
                object lockToken = MonitorEnter("IsRecDTMFOffNull,Get");
                try
                {
                    // False whenever the record says the field has a value, which includes every
                    // successful set through this class.
                    return m_TGlobalConfigEntry.m_RecDTMFOff_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool RecDTMFOffChanged
        {
            get
            {
                object lockToken = MonitorEnter("RecDTMFOffChanged,Get");
                try
                {
                    return m_IsRecDTMFOffDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual string RecDTMFOn
        {
            get
            {
                object lockToken = MonitorEnter("RecDTMFOn,Get");
                try
                {
                    // Returns the stored string itself; strings can't change, so a caller can't
                    // alter the stored value through it.
                    return m_TGlobalConfigEntry.m_RecDTMFOn;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
            set
            {
                object lockToken = MonitorEnter("RecDTMFOn,Set");
                try
                {
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }

                    // The same compare-then-store order as the other string setters.
                    m_IsRecDTMFOnDirty = CheckChanged(m_IsRecDTMFOnDirty, m_TGlobalConfigEntry.m_RecDTMFOn, value, m_TGlobalConfigEntry.m_RecDTMFOn_Is_Null);
                    m_TGlobalConfigEntry.m_RecDTMFOn = value;
                    m_TGlobalConfigEntry.m_RecDTMFOn_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool IsRecDTMFOnNull
        {
            get
            {
                object lockToken = MonitorEnter("IsRecDTMFOnNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_RecDTMFOn_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool RecDTMFOnChanged
        {
            get
            {
                object lockToken = MonitorEnter("RecDTMFOnChanged,Get");
                try
                {
                    // Each DTMF string has its own dirty flag, so setting only RecDTMFOn leaves
                    // RecDTMFOffChanged as it was.
                    return m_IsRecDTMFOnDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        /// <summary>
        /// This codec is an enum kept as a byte, while VoiceMailRecCodec below is a raw byte; both
        /// end up as one byte in the record.
        /// </summary>
        public virtual RecordingCodec RecCodec
        {
            get
            {
                object lockToken = MonitorEnter("RecCodec,Get");
                try
                {
                    // The value is read back from a byte through a cast to RecordingCodec.
                    return (RecordingCodec) m_TGlobalConfigEntry.m_RecCodec;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
            set
            {
                object lockToken = MonitorEnter("RecCodec,Set");
                try
                {
                    m_IsRecCodecDirty = CheckChanged(m_IsRecCodecDirty, m_TGlobalConfigEntry.m_RecCodec, value, m_TGlobalConfigEntry.m_RecCodec_Is_Null);
                    // The value is narrowed to a byte; RecordingCodec values must fit in a byte to
                    // round-trip.
                    m_TGlobalConfigEntry.m_RecCodec = (byte) value;
                    m_TGlobalConfigEntry.m_RecCodec_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool IsRecCodecNull
        {
            get
            {
                object lockToken = MonitorEnter("IsRecCodecNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_RecCodec_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool RecCodecChanged
        {
            get
            {
                object lockToken = MonitorEnter("RecCodecChanged,Get");
                try
                {
                    return m_IsRecCodecDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual string RecFolder
        {
            get
            {
                object lockToken = MonitorEnter("RecFolder,Get");
                try
                {
                    // Returns the folder text exactly as last stored or as the record held it,
                    // with no separator added or removed.
                    return m_TGlobalConfigEntry.m_RecFolder;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
            set
            {
                object lockToken = MonitorEnter("RecFolder,Set");
                try
                {
                    // The folder string is stored as given, with no path check here; only null is
                    // refused.
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }

                    m_IsRecFolderDirty = CheckChanged(m_IsRecFolderDirty, m_TGlobalConfigEntry.m_RecFolder, value, m_TGlobalConfigEntry.m_RecFolder_Is_Null);
                    m_TGlobalConfigEntry.m_RecFolder = value;
                    m_TGlobalConfigEntry.m_RecFolder_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool IsRecFolderNull
        {
            get
            {
                object lockToken = MonitorEnter("IsRecFolderNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_RecFolder_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool RecFolderChanged
        {
            get
            {
                object lockToken = MonitorEnter("RecFolderChanged,Get");
                try
                {
                    return m_IsRecFolderDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        /// <summary>
        /// Separate from RecAll: each bool has its own null and dirty flags, so setting one does
        /// not make the other non-null.
        /// </summary>
        public virtual bool RecEnabled
        {
            get
            {
                object lockToken = MonitorEnter("RecEnabled,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_RecEnabled;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
            set
            {
                object lockToken = MonitorEnter("RecEnabled,Set");
                try
                {
                    // Setting RecEnabled to false still counts as a value, and IsRecEnabledNull
                    // becomes false.
                    m_IsRecEnabledDirty = CheckChanged(m_IsRecEnabledDirty, m_TGlobalConfigEntry.m_RecEnabled, value, m_TGlobalConfigEntry.m_RecEnabled_Is_Null);
                    m_TGlobalConfigEntry.m_RecEnabled = value;
                    m_TGlobalConfigEntry.m_RecEnabled_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool IsRecEnabledNull
        {
            get
            {
                object lockToken = MonitorEnter("IsRecEnabledNull,Get");
                try
                {
                    // True means the record has no value for this switch; the getter's false in
                    // that case is the raw field, not a stored choice.
                    return m_TGlobalConfigEntry.m_RecEnabled_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool RecEnabledChanged
        {
            get
            {
                object lockToken = MonitorEnter("RecEnabledChanged,Get");
                try
                {
                    return m_IsRecEnabledDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual string DefaultSIPRealm
        {
            get
            {
                object lockToken = MonitorEnter("DefaultSIPRealm,Get");
                try
                {
                    // While IsDefaultSIPRealmNull is true this result is the record's raw field,
                    // which may be null.
                    return m_TGlobalConfigEntry.m_DefaultSIPRealm;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
            set
            {
                object lockToken = MonitorEnter("DefaultSIPRealm,Set");
                try
                {
                    // Null is refused; an empty realm string is stored as a real value.
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }

                    m_IsDefaultSIPRealmDirty = CheckChanged(m_IsDefaultSIPRealmDirty, m_TGlobalConfigEntry.m_DefaultSIPRealm, value, m_TGlobalConfigEntry.m_DefaultSIPRealm_Is_Null);
                    m_TGlobalConfigEntry.m_DefaultSIPRealm = value;
                    m_TGlobalConfigEntry.m_DefaultSIPRealm_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool IsDefaultSIPRealmNull
        {
            get
            {
                object lockToken = MonitorEnter("IsDefaultSIPRealmNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_DefaultSIPRealm_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool DefaultSIPRealmChanged
        {
            get
            {
                object lockToken = MonitorEnter("DefaultSIPRealmChanged,Get");
                try
                {
                    // Written only by the setter above, through CheckChanged; reading the realm
                    // does not affect it.
                    return m_IsDefaultSIPRealmDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        /// <summary>
        /// Example: setting 7 stores 7 and the getter returns 7, with no cast in either direction.
        /// </summary>
        public virtual byte VoiceMailRecCodec
        {
            get
            {
                object lockToken = MonitorEnter("VoiceMailRecCodec,Get");
                try
                {
                    // Unlike RecCodec, this codec is exposed as a raw byte with no enum cast.
                    return m_TGlobalConfigEntry.m_VoiceMailRecCodec;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
            set
            {
                object lockToken = MonitorEnter("VoiceMailRecCodec,Set");
                try
                {
                    // Any byte is accepted and compared as is.
                    m_IsVoiceMailRecCodecDirty = CheckChanged(m_IsVoiceMailRecCodecDirty, m_TGlobalConfigEntry.m_VoiceMailRecCodec, value, m_TGlobalConfigEntry.m_VoiceMailRecCodec_Is_Null);
                    m_TGlobalConfigEntry.m_VoiceMailRecCodec = value;
                    m_TGlobalConfigEntry.m_VoiceMailRecCodec_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool IsVoiceMailRecCodecNull
        {
            get
            {
                object lockToken = MonitorEnter("IsVoiceMailRecCodecNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_VoiceMailRecCodec_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool VoiceMailRecCodecChanged
        {
            get
            {
                object lockToken = MonitorEnter("VoiceMailRecCodecChanged,Get");
                try
                {
                    return m_IsVoiceMailRecCodecDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        /// <summary>
        /// A second path setting besides RecFolder; each has its own flags, so setting one leaves
        /// the other's null and dirty state alone.
        /// </summary>
        public virtual string DefaultConversationRecordingPath
        {
            get
            {
                object lockToken = MonitorEnter("DefaultConversationRecordingPath,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_DefaultConversationRecordingPath;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
            set
            {
                object lockToken = MonitorEnter("DefaultConversationRecordingPath,Set");
                try
                {
                    // Null is refused; the path text is not checked here.
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }

                    m_IsDefaultConversationRecordingPathDirty = CheckChanged(m_IsDefaultConversationRecordingPathDirty, m_TGlobalConfigEntry.m_DefaultConversationRecordingPath, value, m_TGlobalConfigEntry.m_DefaultConversationRecordingPath_Is_Null);
                    // Stored as the caller's string with no trimming, so a trailing space becomes
                    // part of the path.
                    m_TGlobalConfigEntry.m_DefaultConversationRecordingPath = value;
                    m_TGlobalConfigEntry.m_DefaultConversationRecordingPath_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool IsDefaultConversationRecordingPathNull
        {
            get
            {
                object lockToken = MonitorEnter("IsDefaultConversationRecordingPathNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_DefaultConversationRecordingPath_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool DefaultConversationRecordingPathChanged
        {
            get
            {
                object lockToken = MonitorEnter("DefaultConversationRecordingPathChanged,Get");
                try
                {
                    return m_IsDefaultConversationRecordingPathDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        /// <summary>
        /// The server text is kept apart from StunServerPort, so host and port are set, flagged
        /// null and marked dirty independently; the text itself is not parsed for a port.
        /// </summary>
        public virtual string StunServer
        {
            get
            {
                object lockToken = MonitorEnter("StunServer,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_StunServer;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
            set
            {
                object lockToken = MonitorEnter("StunServer,Set");
                try
                {
                    // Null is refused; the server text is stored as given.
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }

                    m_IsStunServerDirty = CheckChanged(m_IsStunServerDirty, m_TGlobalConfigEntry.m_StunServer, value, m_TGlobalConfigEntry.m_StunServer_Is_Null);
                    m_TGlobalConfigEntry.m_StunServer = value;
                    m_TGlobalConfigEntry.m_StunServer_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool IsStunServerNull
        {
            get
            {
                object lockToken = MonitorEnter("IsStunServerNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_StunServer_Is_Null;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual bool StunServerChanged
        {
            get
            {
                object lockToken = MonitorEnter("StunServerChanged,Get");
                try
                {
                    // Written by the setter only; changing StunServerPort leaves this flag alone.
                    return m_IsStunServerDirty;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }

        public virtual short StunServerPort
        {
            get
            {
                object lockToken = MonitorEnter("StunServerPort,Get");
                try
                {
                    // The port is a signed short, so this property can't hold values above 32767.
                    // A port in 32768..65535 would have to be stored as a negative number; for
                    // example, 40000 would be -25536.
                    return m_TGlobalConfigEntry.m_StunServerPort;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
            set
            {
                object lockToken = MonitorEnter("StunServerPort,Set");
                try
                {
                    // No range check is done; zero and negative shorts are accepted and marked by
                    // CheckChanged like any other value.
                    m_IsStunServerPortDirty = CheckChanged(m_IsStunServerPortDirty, m_TGlobalConfigEntry.m_StunServerPort, value, m_TGlobalConfigEntry.m_StunServerPort_Is_Null);
                    // Example: setting 3478 stores 3478 and clears IsStunServerPortNull; setting 0
                    // stores 0 and clears the flag too, so 0 here is a value, not unset.
                    m_TGlobalConfigEntry.m_StunServerPort = value;
                    m_TGlobalConfigEntry.m_StunServerPort_Is_Null = false;
                }
                finally
                {
                    MonitorExit(lockToken);
                }
            }
        }
    }
}
