/*
 * Exposes fields of the wrapped m_TGlobalConfigEntry record as virtual properties: media
 * encryption, codec defaults, password policy, the failed-login limit, CDR file rotation, the
 * tenant domain, the messaging system, and retention and storage figures. Most values come as a
 * triple: the value accessor, an IsXNull getter that reads the record's per-field null flag, and
 * an XChanged getter that reads a dirty flag held on this object. Every accessor runs between
 * MonitorEnter, labelled with the property name plus Get or Set, and MonitorExit in a finally
 * block. Setters first recompute the dirty flag through CheckChanged, then overwrite the field,
 * then clear its null flag. Value getters return the stored field without consulting that flag.
 */
using System;
using System.Linq.Expressions;


using TorroTia;
using TorroTia.Data;
using TorroTia.Enums;
using TorroTia.Exceptions;
using TorroTia.SearchFilter;
using TorroTia.SearchFilter.Common;

using TorveRia.Proxies;


using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.Proxies.GlobalConfig;
using TorveRia.WSConfigManager;

namespace TorveRia.Proxies.GlobalConfig
{
    public partial class GlobalConfigEntryBase : SUpdateObject, IDisposable
    {
        /// <summary>
        /// Returns the record's null flag for the STUN server port. It touches neither the port
        /// value nor any dirty flag.
        /// </summary>
        public virtual bool IsStunServerPortNull
        {
            get
            {
                // The label names the property and accessor. The object MonitorEnter returns must
                // be handed back to MonitorExit, and the finally below guarantees that even when
                // the body throws.
                object monitor = MonitorEnter("IsStunServerPortNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_StunServerPort_Is_Null;
                }
                finally
                {
                    // Runs on both normal return and exception, so a failed read or write never
                    // leaves the monitor entered.
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Dirty flags such as m_IsStunServerPortDirty live on this wrapper, apart from the record
        /// that holds the values and null flags. Reading the flag here does not reset it.
        /// </summary>
        public virtual bool StunServerPortChanged
        {
            get
            {
                object monitor = MonitorEnter("StunServerPortChanged,Get");
                try
                {
                    return m_IsStunServerPortDirty;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// The record stores this value as a short, and the getter casts it back to
        /// ServerMediaEncryptionType. C# enum casts do not check membership, so a stored number
        /// that matches no named member comes back as that raw number rather than failing.
        /// </summary>
        public virtual ServerMediaEncryptionType MediaEncryptionType
        {
            get
            {
                object monitor = MonitorEnter("MediaEncryptionType,Get");
                try
                {
                    // The cast runs even while the null flag is set, so whatever short the record
                    // holds is returned. Check IsMediaEncryptionTypeNull first to tell a real
                    // value from an unset one.
                    return (ServerMediaEncryptionType)m_TGlobalConfigEntry.m_MediaEncryptionType;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }

            set
            {
                object monitor = MonitorEnter("MediaEncryptionType,Set");
                try
                {
                    // CheckChanged must run before the two assignments below, because it reads the
                    // previous dirty flag, the short still in the record, the incoming enum value
                    // and the current null flag, and the next lines overwrite the last three.
                    // Swapping the order would compare the new value against itself.
                    m_IsMediaEncryptionTypeDirty = CheckChanged(m_IsMediaEncryptionTypeDirty, m_TGlobalConfigEntry.m_MediaEncryptionType, value, m_TGlobalConfigEntry.m_MediaEncryptionType_Is_Null); ;
                    // Narrowed to short to fit the record field; the getter's reverse cast widens
                    // it back.
                    m_TGlobalConfigEntry.m_MediaEncryptionType = (short)value;
                    // Cleared on every set, including one that repeats the current value. Only the
                    // dirty flag depends on what CheckChanged decided.
                    m_TGlobalConfigEntry.m_MediaEncryptionType_Is_Null = false;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// True means the record holds no media encryption value, even though MediaEncryptionType
        /// will still return a cast of whatever short sits in the field.
        /// </summary>
        public virtual bool IsMediaEncryptionTypeNull
        {
            get
            {
                object monitor = MonitorEnter("IsMediaEncryptionTypeNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_MediaEncryptionType_Is_Null;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Returns the flag that the MediaEncryptionType setter last wrote from CheckChanged. It is
        /// not reset by reading and not derived from the record.
        /// </summary>
        public virtual bool MediaEncryptionTypeChanged
        {
            get
            {
                object monitor = MonitorEnter("MediaEncryptionTypeChanged,Get");
                try
                {
                    return m_IsMediaEncryptionTypeDirty;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// A plain bool passthrough: no cast and no null check, so the getter returns false for an
        /// unset field, the same as for an explicit false.
        /// </summary>
        public virtual bool TransparentCodecModeDisabled
        {
            get
            {
                object monitor = MonitorEnter("TransparentCodecModeDisabled,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_TransparentCodecModeDisabled;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }

            set
            {
                object monitor = MonitorEnter("TransparentCodecModeDisabled,Set");
                try
                {
                    // The current null flag is passed alongside the old and new values, so
                    // CheckChanged sees whether the field held a value at all. It has to be read
                    // here, before the assignment below sets it false.
                    m_IsTransparentCodecModeDisabledDirty = CheckChanged(m_IsTransparentCodecModeDisabledDirty, m_TGlobalConfigEntry.m_TransparentCodecModeDisabled, value, m_TGlobalConfigEntry.m_TransparentCodecModeDisabled_Is_Null); ;
                    m_TGlobalConfigEntry.m_TransparentCodecModeDisabled = value;
                    // After any set the field counts as populated, whether the value was true or
                    // false.
                    m_TGlobalConfigEntry.m_TransparentCodecModeDisabled_Is_Null = false;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// The only way to tell an unset TransparentCodecModeDisabled from a stored false, because
        /// the bool getter cannot express null.
        /// </summary>
        public virtual bool IsTransparentCodecModeDisabledNull
        {
            get
            {
                object monitor = MonitorEnter("IsTransparentCodecModeDisabledNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_TransparentCodecModeDisabled_Is_Null;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Reflects only changes made through the setter above. Writes made straight to
        /// m_TGlobalConfigEntry would not move this flag.
        /// </summary>
        public virtual bool TransparentCodecModeDisabledChanged
        {
            get
            {
                object monitor = MonitorEnter("TransparentCodecModeDisabledChanged,Get");
                try
                {
                    return m_IsTransparentCodecModeDisabledDirty;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// One of several independent codec switches. No setter here looks at any other codec
        /// field, so any combination of them can be stored.
        /// </summary>
        public virtual bool Default_CodecG711
        {
            get
            {
                object monitor = MonitorEnter("Default_CodecG711,Get");
                try
                {
                    // Returns the raw bool, false when the field is unset. Pair it with
                    // IsDefault_CodecG711Null when null matters.
                    return m_TGlobalConfigEntry.m_Default_CodecG711;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }

            set
            {
                object monitor = MonitorEnter("Default_CodecG711,Set");
                try
                {
                    // The dirty flag is recomputed from its own previous value plus the old value,
                    // the new value and the null flag, all read before the record is written.
                    m_IsDefault_CodecG711Dirty = CheckChanged(m_IsDefault_CodecG711Dirty, m_TGlobalConfigEntry.m_Default_CodecG711, value, m_TGlobalConfigEntry.m_Default_CodecG711_Is_Null); ;
                    m_TGlobalConfigEntry.m_Default_CodecG711 = value;
                    m_TGlobalConfigEntry.m_Default_CodecG711_Is_Null = false;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Reads the null flag that the Default_CodecG711 setter clears.
        /// </summary>
        public virtual bool IsDefault_CodecG711Null
        {
            get
            {
                object monitor = MonitorEnter("IsDefault_CodecG711Null,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_Default_CodecG711_Is_Null;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Dirty state for Default_CodecG711, stored on the wrapper and returned as is.
        /// </summary>
        public virtual bool Default_CodecG711Changed
        {
            get
            {
                object monitor = MonitorEnter("Default_CodecG711Changed,Get");
                try
                {
                    return m_IsDefault_CodecG711Dirty;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Stored separately from Default_CodecG711. Setting this switch does not check or change
        /// that one, so it can be true while Default_CodecG711 is false or unset.
        /// </summary>
        public virtual bool Default_CodecG711_A_law
        {
            get
            {
                object monitor = MonitorEnter("Default_CodecG711_A_law,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_Default_CodecG711_A_law;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }

            set
            {
                object monitor = MonitorEnter("Default_CodecG711_A_law,Set");
                try
                {
                    // Same ordering rule as the other setters: CheckChanged reads the record's
                    // current value and null flag before they are replaced below.
                    m_IsDefault_CodecG711_A_lawDirty = CheckChanged(m_IsDefault_CodecG711_A_lawDirty, m_TGlobalConfigEntry.m_Default_CodecG711_A_law, value, m_TGlobalConfigEntry.m_Default_CodecG711_A_law_Is_Null); ;
                    m_TGlobalConfigEntry.m_Default_CodecG711_A_law = value;
                    m_TGlobalConfigEntry.m_Default_CodecG711_A_law_Is_Null = false;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Null flag for the A-law switch. It becomes false on the first set and nothing in this
        /// class sets it back to true.
        /// </summary>
        public virtual bool IsDefault_CodecG711_A_lawNull
        {
            get
            {
                object monitor = MonitorEnter("IsDefault_CodecG711_A_lawNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_Default_CodecG711_A_law_Is_Null;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Returns the A-law dirty flag without touching the record.
        /// </summary>
        public virtual bool Default_CodecG711_A_lawChanged
        {
            get
            {
                object monitor = MonitorEnter("Default_CodecG711_A_lawChanged,Get");
                try
                {
                    return m_IsDefault_CodecG711_A_lawDirty;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Independent codec switch, stored and read under its own monitor label like the others.
        /// </summary>
        public virtual bool Default_CodecG722
        {
            get
            {
                object monitor = MonitorEnter("Default_CodecG722,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_Default_CodecG722;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }

            set
            {
                object monitor = MonitorEnter("Default_CodecG722,Set");
                try
                {
                    // Because the incoming value is passed to CheckChanged before it is stored,
                    // CheckChanged can compare it with what the record held. Setting the same bool
                    // twice still clears the null flag.
                    m_IsDefault_CodecG722Dirty = CheckChanged(m_IsDefault_CodecG722Dirty, m_TGlobalConfigEntry.m_Default_CodecG722, value, m_TGlobalConfigEntry.m_Default_CodecG722_Is_Null); ;
                    m_TGlobalConfigEntry.m_Default_CodecG722 = value;
                    m_TGlobalConfigEntry.m_Default_CodecG722_Is_Null = false;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Lets callers distinguish an untouched Default_CodecG722 from one explicitly set to
        /// false.
        /// </summary>
        public virtual bool IsDefault_CodecG722Null
        {
            get
            {
                object monitor = MonitorEnter("IsDefault_CodecG722Null,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_Default_CodecG722_Is_Null;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Dirty flag for Default_CodecG722, set only by the setter's CheckChanged result.
        /// </summary>
        public virtual bool Default_CodecG722Changed
        {
            get
            {
                object monitor = MonitorEnter("Default_CodecG722Changed,Get");
                try
                {
                    return m_IsDefault_CodecG722Dirty;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Independent codec switch with the same get, set, null and dirty pattern as the rest of
        /// the codec group.
        /// </summary>
        public virtual bool Default_CodecG729
        {
            get
            {
                object monitor = MonitorEnter("Default_CodecG729,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_Default_CodecG729;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }

            set
            {
                object monitor = MonitorEnter("Default_CodecG729,Set");
                try
                {
                    // The old value, the new value and the null flag are captured here, before the
                    // record is overwritten on the following lines.
                    m_IsDefault_CodecG729Dirty = CheckChanged(m_IsDefault_CodecG729Dirty, m_TGlobalConfigEntry.m_Default_CodecG729, value, m_TGlobalConfigEntry.m_Default_CodecG729_Is_Null); ;
                    m_TGlobalConfigEntry.m_Default_CodecG729 = value;
                    m_TGlobalConfigEntry.m_Default_CodecG729_Is_Null = false;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Null flag for Default_CodecG729; the value getter ignores it and returns the stored
        /// bool.
        /// </summary>
        public virtual bool IsDefault_CodecG729Null
        {
            get
            {
                object monitor = MonitorEnter("IsDefault_CodecG729Null,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_Default_CodecG729_Is_Null;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Read-only view of the wrapper's dirty flag for this codec.
        /// </summary>
        public virtual bool Default_CodecG729Changed
        {
            get
            {
                object monitor = MonitorEnter("Default_CodecG729Changed,Get");
                try
                {
                    return m_IsDefault_CodecG729Dirty;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Switch stored alongside the voice codecs. No setter here enforces a relation between it
        /// and those codecs.
        /// </summary>
        public virtual bool Default_CodecT38
        {
            get
            {
                object monitor = MonitorEnter("Default_CodecT38,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_Default_CodecT38;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }

            set
            {
                object monitor = MonitorEnter("Default_CodecT38,Set");
                try
                {
                    // The dirty flag for T38 is updated before the value is written, as in every
                    // setter here.
                    m_IsDefault_CodecT38Dirty = CheckChanged(m_IsDefault_CodecT38Dirty, m_TGlobalConfigEntry.m_Default_CodecT38, value, m_TGlobalConfigEntry.m_Default_CodecT38_Is_Null); ;
                    m_TGlobalConfigEntry.m_Default_CodecT38 = value;
                    m_TGlobalConfigEntry.m_Default_CodecT38_Is_Null = false;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// True until the Default_CodecT38 setter runs once.
        /// </summary>
        public virtual bool IsDefault_CodecT38Null
        {
            get
            {
                object monitor = MonitorEnter("IsDefault_CodecT38Null,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_Default_CodecT38_Is_Null;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Reports whether the T38 setter's last CheckChanged call marked the field dirty.
        /// </summary>
        public virtual bool Default_CodecT38Changed
        {
            get
            {
                object monitor = MonitorEnter("Default_CodecT38Changed,Get");
                try
                {
                    return m_IsDefault_CodecT38Dirty;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Separate from TransparentCodecModeDisabled. Neither property reads or adjusts the other,
        /// so both can be true at once.
        /// </summary>
        public virtual bool Default_CodecTransparentMode
        {
            get
            {
                object monitor = MonitorEnter("Default_CodecTransparentMode,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_Default_CodecTransparentMode;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }

            set
            {
                object monitor = MonitorEnter("Default_CodecTransparentMode,Set");
                try
                {
                    // CheckChanged still sees the previous value and null state here, because the
                    // assignments that follow have not run yet.
                    m_IsDefault_CodecTransparentModeDirty = CheckChanged(m_IsDefault_CodecTransparentModeDirty, m_TGlobalConfigEntry.m_Default_CodecTransparentMode, value, m_TGlobalConfigEntry.m_Default_CodecTransparentMode_Is_Null); ;
                    m_TGlobalConfigEntry.m_Default_CodecTransparentMode = value;
                    m_TGlobalConfigEntry.m_Default_CodecTransparentMode_Is_Null = false;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Null flag for the transparent-mode default, cleared by any assignment to
        /// Default_CodecTransparentMode.
        /// </summary>
        public virtual bool IsDefault_CodecTransparentModeNull
        {
            get
            {
                object monitor = MonitorEnter("IsDefault_CodecTransparentModeNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_Default_CodecTransparentMode_Is_Null;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Dirty flag for the transparent-mode default, returned under its own monitor label.
        /// </summary>
        public virtual bool Default_CodecTransparentModeChanged
        {
            get
            {
                object monitor = MonitorEnter("Default_CodecTransparentModeChanged,Get");
                try
                {
                    return m_IsDefault_CodecTransparentModeDirty;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// The record keeps this as a byte. The getter casts it to DefaultPasswordPolicyEnabled
        /// and, like any C# enum cast, returns numbers that match no named member without error.
        /// </summary>
        public virtual DefaultPasswordPolicyEnabled DefaultPasswordPolicyEnabled
        {
            get
            {
                object monitor = MonitorEnter("DefaultPasswordPolicyEnabled,Get");
                try
                {
                    return (DefaultPasswordPolicyEnabled)m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }

            set
            {
                object monitor = MonitorEnter("DefaultPasswordPolicyEnabled,Set");
                try
                {
                    // CheckChanged receives the byte from the record and the enum value from the
                    // caller. The byte and the null flag are read before the record is rewritten.
                    m_IsDefaultPasswordPolicyEnabledDirty = CheckChanged(m_IsDefaultPasswordPolicyEnabledDirty, m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled, value, m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled_Is_Null); ;
                    // Narrowed to byte to fit the record field; the getter's cast reverses it.
                    m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled = (byte)value;
                    m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled_Is_Null = false;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// The value getter still casts whatever byte is stored while this flag is true, so check
        /// here first.
        /// </summary>
        public virtual bool IsDefaultPasswordPolicyEnabledNull
        {
            get
            {
                object monitor = MonitorEnter("IsDefaultPasswordPolicyEnabledNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_DefaultPasswordPolicyEnabled_Is_Null;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Dirty flag for the password policy, set only through the setter's CheckChanged call.
        /// </summary>
        public virtual bool DefaultPasswordPolicyEnabledChanged
        {
            get
            {
                object monitor = MonitorEnter("DefaultPasswordPolicyEnabledChanged,Get");
                try
                {
                    return m_IsDefaultPasswordPolicyEnabledDirty;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// A byte, so the type alone limits values to 0 through 255. The setter adds no further
        /// range check, so 0 is stored like any other number.
        /// </summary>
        public virtual byte DefaultInitialPasswordExpiration
        {
            get
            {
                object monitor = MonitorEnter("DefaultInitialPasswordExpiration,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }

            set
            {
                object monitor = MonitorEnter("DefaultInitialPasswordExpiration,Set");
                try
                {
                    // Example: with the field null and 90 assigned, CheckChanged receives the
                    // previous dirty flag, the stored byte, 90 and true. The record then holds 90
                    // and its null flag becomes false.
                    m_IsDefaultInitialPasswordExpirationDirty = CheckChanged(m_IsDefaultInitialPasswordExpirationDirty, m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration, value, m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration_Is_Null); ;
                    m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration = value;
                    m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration_Is_Null = false;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Distinguishes an unset expiration from a stored 0, since both make the getter return 0.
        /// </summary>
        public virtual bool IsDefaultInitialPasswordExpirationNull
        {
            get
            {
                object monitor = MonitorEnter("IsDefaultInitialPasswordExpirationNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_DefaultInitialPasswordExpiration_Is_Null;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Returns the expiration dirty flag as last written by its setter.
        /// </summary>
        public virtual bool DefaultInitialPasswordExpirationChanged
        {
            get
            {
                object monitor = MonitorEnter("DefaultInitialPasswordExpirationChanged,Get");
                try
                {
                    return m_IsDefaultInitialPasswordExpirationDirty;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Stored as a short with no validation, so 0 or negative counts are accepted and stored
        /// unchanged.
        /// </summary>
        public virtual short MaxFailedLoginAttempts
        {
            get
            {
                object monitor = MonitorEnter("MaxFailedLoginAttempts,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_MaxFailedLoginAttempts;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }

            set
            {
                object monitor = MonitorEnter("MaxFailedLoginAttempts,Set");
                try
                {
                    // The short is passed to CheckChanged before assignment, so the comparison
                    // uses the value the record held before this set.
                    m_IsMaxFailedLoginAttemptsDirty = CheckChanged(m_IsMaxFailedLoginAttemptsDirty, m_TGlobalConfigEntry.m_MaxFailedLoginAttempts, value, m_TGlobalConfigEntry.m_MaxFailedLoginAttempts_Is_Null); ;
                    m_TGlobalConfigEntry.m_MaxFailedLoginAttempts = value;
                    m_TGlobalConfigEntry.m_MaxFailedLoginAttempts_Is_Null = false;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Null flag for the failed-login limit. After the first set it stays false, because no
        /// setter here sets it true.
        /// </summary>
        public virtual bool IsMaxFailedLoginAttemptsNull
        {
            get
            {
                object monitor = MonitorEnter("IsMaxFailedLoginAttemptsNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_MaxFailedLoginAttempts_Is_Null;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Dirty flag for MaxFailedLoginAttempts, read without side effects.
        /// </summary>
        public virtual bool MaxFailedLoginAttemptsChanged
        {
            get
            {
                object monitor = MonitorEnter("MaxFailedLoginAttemptsChanged,Get");
                try
                {
                    return m_IsMaxFailedLoginAttemptsDirty;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// A bool toggle for CDR file rotation. It is stored independently of the LastWrite and
        /// Postfix timestamps that follow, and setting it does not touch them.
        /// </summary>
        public virtual bool CDRFileRotation
        {
            get
            {
                object monitor = MonitorEnter("CDRFileRotation,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_CDRFileRotation;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }

            set
            {
                object monitor = MonitorEnter("CDRFileRotation,Set");
                try
                {
                    // Same capture-then-write order: dirty flag first, then the value, then the
                    // null flag.
                    m_IsCDRFileRotationDirty = CheckChanged(m_IsCDRFileRotationDirty, m_TGlobalConfigEntry.m_CDRFileRotation, value, m_TGlobalConfigEntry.m_CDRFileRotation_Is_Null); ;
                    m_TGlobalConfigEntry.m_CDRFileRotation = value;
                    m_TGlobalConfigEntry.m_CDRFileRotation_Is_Null = false;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// True until CDRFileRotation is assigned; the bool getter returns false for that state.
        /// </summary>
        public virtual bool IsCDRFileRotationNull
        {
            get
            {
                object monitor = MonitorEnter("IsCDRFileRotationNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_CDRFileRotation_Is_Null;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Dirty flag for the rotation toggle, returned as is.
        /// </summary>
        public virtual bool CDRFileRotationChanged
        {
            get
            {
                object monitor = MonitorEnter("CDRFileRotationChanged,Get");
                try
                {
                    return m_IsCDRFileRotationDirty;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// A timestamp held in the record as the DateTime taken from an SDateTime. Each read wraps
        /// it in a freshly constructed SDateTime.
        /// </summary>
        public virtual SDateTime CDRFileRotationLastWrite
        {
            get
            {
                object monitor = MonitorEnter("CDRFileRotationLastWrite,Get");
                try
                {
                    // Builds a new SDateTime from the stored field on every call, including while
                    // the null flag is set.
                    return new SDateTime(m_TGlobalConfigEntry.m_CDRFileRotationLastWrite);
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
            set
            {
                object monitor = MonitorEnter("CDRFileRotationLastWrite,Set");
                try
                {
                    // The object cast makes this a plain reference null test that skips any
                    // equality operator SDateTime defines. A null value throws before CheckChanged
                    // or any write, so the field, its null flag and the dirty flag all stay as
                    // they were. The message directs callers to SetNull instead.
                    if ((object)value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }
                    // CheckChanged receives the SDateTime the caller passed and the unwrapped date
                    // the record holds.
                    m_IsCDRFileRotationLastWriteDirty = CheckChanged(m_IsCDRFileRotationLastWriteDirty, m_TGlobalConfigEntry.m_CDRFileRotationLastWrite, value, m_TGlobalConfigEntry.m_CDRFileRotationLastWrite_Is_Null); ;
                    // Only value.DateTime goes into the record; the SDateTime instance is not
                    // stored.
                    m_TGlobalConfigEntry.m_CDRFileRotationLastWrite = value.DateTime;
                    m_TGlobalConfigEntry.m_CDRFileRotationLastWrite_Is_Null = false;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Null flag for the last-write timestamp. A null assignment is rejected rather than
        /// setting this flag.
        /// </summary>
        public virtual bool IsCDRFileRotationLastWriteNull
        {
            get
            {
                object monitor = MonitorEnter("IsCDRFileRotationLastWriteNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_CDRFileRotationLastWrite_Is_Null;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Dirty flag for the last-write timestamp; a rejected null assignment leaves it untouched.
        /// </summary>
        public virtual bool CDRFileRotationLastWriteChanged
        {
            get
            {
                object monitor = MonitorEnter("CDRFileRotationLastWriteChanged,Get");
                try
                {
                    return m_IsCDRFileRotationLastWriteDirty;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Same wrapping as CDRFileRotationLastWrite: stored as the DateTime from an SDateTime,
        /// rewrapped on every read.
        /// </summary>
        public virtual SDateTime CDRFileRotationPostfix
        {
            get
            {
                object monitor = MonitorEnter("CDRFileRotationPostfix,Get");
                try
                {
                    return new SDateTime(m_TGlobalConfigEntry.m_CDRFileRotationPostfix);
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
            set
            {
                object monitor = MonitorEnter("CDRFileRotationPostfix,Set");
                try
                {
                    // Rejects null before any state changes, so a failed assignment leaves the
                    // postfix, its null flag and its dirty flag untouched.
                    if ((object)value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }
                    m_IsCDRFileRotationPostfixDirty = CheckChanged(m_IsCDRFileRotationPostfixDirty, m_TGlobalConfigEntry.m_CDRFileRotationPostfix, value, m_TGlobalConfigEntry.m_CDRFileRotationPostfix_Is_Null); ;
                    // Unwraps to the DateTime for storage, matching what the getter wraps again.
                    m_TGlobalConfigEntry.m_CDRFileRotationPostfix = value.DateTime;
                    m_TGlobalConfigEntry.m_CDRFileRotationPostfix_Is_Null = false;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Null flag for the rotation postfix timestamp, cleared by each successful set.
        /// </summary>
        public virtual bool IsCDRFileRotationPostfixNull
        {
            get
            {
                object monitor = MonitorEnter("IsCDRFileRotationPostfixNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_CDRFileRotationPostfix_Is_Null;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Dirty flag for the postfix timestamp, unaffected by a set that threw on null.
        /// </summary>
        public virtual bool CDRFileRotationPostfixChanged
        {
            get
            {
                object monitor = MonitorEnter("CDRFileRotationPostfixChanged,Get");
                try
                {
                    return m_IsCDRFileRotationPostfixDirty;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Only null is rejected. Empty and whitespace-only strings are stored and clear the null
        /// flag like any other value.
        /// </summary>
        public virtual string TenantDomain
        {
            get
            {
                object monitor = MonitorEnter("TenantDomain,Get");
                try
                {
                    // Returns the stored reference as is, whether or not IsTenantDomainNull is
                    // true.
                    return m_TGlobalConfigEntry.m_TenantDomain;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }

            set
            {
                object monitor = MonitorEnter("TenantDomain,Set");
                try
                {
                    // Throws before touching state, so assigning null never clears the domain; the
                    // message points callers to SetNull.
                    if ((object)value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }
                    // CheckChanged compares the old and new strings; how it compares them is
                    // decided there, not in this setter.
                    m_IsTenantDomainDirty = CheckChanged(m_IsTenantDomainDirty, m_TGlobalConfigEntry.m_TenantDomain, value, m_TGlobalConfigEntry.m_TenantDomain_Is_Null); ;
                    m_TGlobalConfigEntry.m_TenantDomain = value;
                    m_TGlobalConfigEntry.m_TenantDomain_Is_Null = false;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Null flag for the tenant domain, separate from whether the stored string is empty.
        /// </summary>
        public virtual bool IsTenantDomainNull
        {
            get
            {
                object monitor = MonitorEnter("IsTenantDomainNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_TenantDomain_Is_Null;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Dirty flag for the tenant domain, returned without touching the record.
        /// </summary>
        public virtual bool TenantDomainChanged
        {
            get
            {
                object monitor = MonitorEnter("TenantDomainChanged,Get");
                try
                {
                    return m_IsTenantDomainDirty;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Stored as an int with no range check, so 0 and negative day counts are accepted.
        /// </summary>
        public virtual int CDRRetentionDays
        {
            get
            {
                object monitor = MonitorEnter("CDRRetentionDays,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_CDRRetentionDays;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }

            set
            {
                object monitor = MonitorEnter("CDRRetentionDays,Set");
                try
                {
                    // Example: with the field null and 30 assigned, CheckChanged receives the
                    // previous dirty flag, the stored days, 30 and true. The record then holds 30,
                    // and IsCDRRetentionDaysNull returns false.
                    m_IsCDRRetentionDaysDirty = CheckChanged(m_IsCDRRetentionDaysDirty, m_TGlobalConfigEntry.m_CDRRetentionDays, value, m_TGlobalConfigEntry.m_CDRRetentionDays_Is_Null); ;
                    m_TGlobalConfigEntry.m_CDRRetentionDays = value;
                    m_TGlobalConfigEntry.m_CDRRetentionDays_Is_Null = false;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Check this before treating CDRRetentionDays as meaningful, because the int getter also
        /// returns a number when the field is unset.
        /// </summary>
        public virtual bool IsCDRRetentionDaysNull
        {
            get
            {
                object monitor = MonitorEnter("IsCDRRetentionDaysNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_CDRRetentionDays_Is_Null;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Dirty flag for CDR retention, set from CheckChanged's result.
        /// </summary>
        public virtual bool CDRRetentionDaysChanged
        {
            get
            {
                object monitor = MonitorEnter("CDRRetentionDaysChanged,Get");
                try
                {
                    return m_IsCDRRetentionDaysDirty;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Stored as an int and cast to MessagingSystem on read. An int with no matching member is
        /// returned as that raw number.
        /// </summary>
        public virtual MessagingSystem MessagingSystem
        {
            get
            {
                object monitor = MonitorEnter("MessagingSystem,Get");
                try
                {
                    return (MessagingSystem)m_TGlobalConfigEntry.m_MessagingSystem;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }

            set
            {
                object monitor = MonitorEnter("MessagingSystem,Set");
                try
                {
                    // The enum value and the stored int both go to CheckChanged before the int is
                    // overwritten.
                    m_IsMessagingSystemDirty = CheckChanged(m_IsMessagingSystemDirty, m_TGlobalConfigEntry.m_MessagingSystem, value, m_TGlobalConfigEntry.m_MessagingSystem_Is_Null); ;
                    // Narrowed to int for the record; the getter reverses the cast.
                    m_TGlobalConfigEntry.m_MessagingSystem = (int)value;
                    m_TGlobalConfigEntry.m_MessagingSystem_Is_Null = false;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Null flag for the messaging system, independent of whether the stored int maps to a
        /// named member.
        /// </summary>
        public virtual bool IsMessagingSystemNull
        {
            get
            {
                object monitor = MonitorEnter("IsMessagingSystemNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_MessagingSystem_Is_Null;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Dirty flag for MessagingSystem, reported without side effects.
        /// </summary>
        public virtual bool MessagingSystemChanged
        {
            get
            {
                object monitor = MonitorEnter("MessagingSystemChanged,Get");
                try
                {
                    return m_IsMessagingSystemDirty;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// An int with no bounds check, stored independently of CDRRetentionDays and
        /// VoiceMessageRetentionDays.
        /// </summary>
        public virtual int RecordingsRetentionDays
        {
            get
            {
                object monitor = MonitorEnter("RecordingsRetentionDays,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_RecordingsRetentionDays;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }

            set
            {
                object monitor = MonitorEnter("RecordingsRetentionDays,Set");
                try
                {
                    // The old value and the null flag are sampled here, before the record is
                    // updated below.
                    m_IsRecordingsRetentionDaysDirty = CheckChanged(m_IsRecordingsRetentionDaysDirty, m_TGlobalConfigEntry.m_RecordingsRetentionDays, value, m_TGlobalConfigEntry.m_RecordingsRetentionDays_Is_Null); ;
                    m_TGlobalConfigEntry.m_RecordingsRetentionDays = value;
                    m_TGlobalConfigEntry.m_RecordingsRetentionDays_Is_Null = false;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Distinguishes an unset retention from a stored 0, since both make the getter return 0.
        /// </summary>
        public virtual bool IsRecordingsRetentionDaysNull
        {
            get
            {
                object monitor = MonitorEnter("IsRecordingsRetentionDaysNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_RecordingsRetentionDays_Is_Null;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Dirty flag for recordings retention, readable repeatedly without being cleared.
        /// </summary>
        public virtual bool RecordingsRetentionDaysChanged
        {
            get
            {
                object monitor = MonitorEnter("RecordingsRetentionDaysChanged,Get");
                try
                {
                    return m_IsRecordingsRetentionDaysDirty;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Stored as an int with no range check. The setter does not relate it to any
        /// retention-days value.
        /// </summary>
        public virtual int RecordingsStorageSizeInMB
        {
            get
            {
                object monitor = MonitorEnter("RecordingsStorageSizeInMB,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_RecordingsStorageSizeInMB;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }

            set
            {
                object monitor = MonitorEnter("RecordingsStorageSizeInMB,Set");
                try
                {
                    // Updates the storage-size dirty flag before the record changes, so
                    // CheckChanged still sees the previous size.
                    m_IsRecordingsStorageSizeInMBDirty = CheckChanged(m_IsRecordingsStorageSizeInMBDirty, m_TGlobalConfigEntry.m_RecordingsStorageSizeInMB, value, m_TGlobalConfigEntry.m_RecordingsStorageSizeInMB_Is_Null); ;
                    m_TGlobalConfigEntry.m_RecordingsStorageSizeInMB = value;
                    m_TGlobalConfigEntry.m_RecordingsStorageSizeInMB_Is_Null = false;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Null flag for the storage size, cleared by any assignment including 0.
        /// </summary>
        public virtual bool IsRecordingsStorageSizeInMBNull
        {
            get
            {
                object monitor = MonitorEnter("IsRecordingsStorageSizeInMBNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_RecordingsStorageSizeInMB_Is_Null;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Dirty flag for the storage size, returned as is.
        /// </summary>
        public virtual bool RecordingsStorageSizeInMBChanged
        {
            get
            {
                object monitor = MonitorEnter("RecordingsStorageSizeInMBChanged,Get");
                try
                {
                    return m_IsRecordingsStorageSizeInMBDirty;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// An int with no bounds check, handled exactly like the other retention properties.
        /// </summary>
        public virtual int VoiceMessageRetentionDays
        {
            get
            {
                object monitor = MonitorEnter("VoiceMessageRetentionDays,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_VoiceMessageRetentionDays;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }

            set
            {
                object monitor = MonitorEnter("VoiceMessageRetentionDays,Set");
                try
                {
                    // Same capture-then-write order as every setter here: the dirty flag is
                    // computed, then the days are stored, then the null flag is cleared.
                    m_IsVoiceMessageRetentionDaysDirty = CheckChanged(m_IsVoiceMessageRetentionDaysDirty, m_TGlobalConfigEntry.m_VoiceMessageRetentionDays, value, m_TGlobalConfigEntry.m_VoiceMessageRetentionDays_Is_Null); ;
                    m_TGlobalConfigEntry.m_VoiceMessageRetentionDays = value;
                    m_TGlobalConfigEntry.m_VoiceMessageRetentionDays_Is_Null = false;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Null flag for voice message retention; the getter returns the stored int regardless.
        /// </summary>
        public virtual bool IsVoiceMessageRetentionDaysNull
        {
            get
            {
                object monitor = MonitorEnter("IsVoiceMessageRetentionDaysNull,Get");
                try
                {
                    return m_TGlobalConfigEntry.m_VoiceMessageRetentionDays_Is_Null;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }

        /// <summary>
        /// Dirty flag for voice message retention, held on the wrapper and returned under its own
        /// monitor label.
        /// </summary>
        public virtual bool VoiceMessageRetentionDaysChanged
        {
            get
            {
                object monitor = MonitorEnter("VoiceMessageRetentionDaysChanged,Get");
                try
                {
                    return m_IsVoiceMessageRetentionDaysDirty;
                }
                finally
                {
                    MonitorExit(monitor);
                }
            }
        }
    }
}
