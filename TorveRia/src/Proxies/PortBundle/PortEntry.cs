/*
 * Wraps one port record of a port bundle, held as a TPortEntry transport object, behind locked
 * accessors that pair every column with an _Is_Null flag. Setters store a value and clear its
 * flag. SetDefaultValues fills the required columns that have defaults, and ValidateNotNullMembers
 * throws at the first required column still flagged null. SetTransportObject builds three child
 * collections (number ranges, parameters, published items) over arrays inside the transport
 * object, and ApplyData, Clone and Dispose act on those collections as well as on the columns. A
 * fixed set of named settings is kept as rows of the parameter collection, stored and read by
 * runtime type through SetValue and getValue, and allowed or refused by the parent bundle's
 * PortBundleType bits. Every public member locks on the owning PortBundleEnum through MonitorEnter
 * and MonitorExit, so all entries of one enum share a single monitor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TorroTia.Exceptions;
using TorroTia.Security;
using TorroTia.Tracing;
using System.Text;
using TPortEntry = TorveRia.WSPortBundle.TPortEnum.TPortEntry;

namespace TorveRia.Proxies.PortBundle
{
    /// <summary>
    /// Public instances start detached, with no owning enum; the internal constructor attaches an
    /// enum and an existing transport object. Monitor is reentrant, so members that call other
    /// locked members on the same thread re-enter the same monitor instead of blocking. For
    /// example, SetDefaultValues calls SetHostDefaultValue, which calls the Host setter, and each
    /// call takes the lock again.
    /// </summary>
    public class PortEntry : SObject, IDisposable
    {
        #region Static/Constant members
        /// <summary>
        /// Static trace descriptor bound to the TorveRia module and this type, shared by every
        /// instance.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.TorveRia, typeof(PortEntry));

        /// <summary>
        /// Names of the port settings that are kept as rows of the parameter collection and exposed
        /// as typed properties in the regions at the end of the class. Those properties pass the
        /// same strings to SetValue, getValue, IsNull and SetNull. IsParamternameWellKnown builds
        /// its lookup from this array and also uses the array as the lock object for that one-time
        /// build.
        /// </summary>
        protected static string[] ms_aWellknwonParameterNames = new string[] {
			"RemoteServer",
			"LinkType",
			"RemoteVelvodexStandByServer",
			"SIPUserID",
			"SIPUserName",
			"SIPPassword",
			"CAPIController",
			"CardID",
			"CardPortID",
			"SIPAuthMode"
		};
        /// <summary>
        /// Case-insensitive lookup built lazily from the array on the first IsParamternameWellKnown
        /// call, and null until then. Each key maps to itself, so only the keys matter.
        /// </summary>
        protected static Dictionary<string, string> ms_lWellknwonParameterNames = null;
        #endregion
        #region data-members
        /// <summary>
        /// Transport object holding every column value, its _Is_Null flag, the row id and the
        /// nested enum objects whose arrays back the child collections. It must be assigned through
        /// SetTransportObject before any property is used, because MonitorEnter reads m_DataRowId
        /// from it.
        /// </summary>
        internal TPortEntry m_TPortEntry;

        /// <summary>
        /// Bundle entry whose PortBundleType decides which well-known parameters may be read or
        /// written; every check method skips its test while this is null. Dispose clears it, and
        /// the ParentEntry property only reads it.
        /// </summary>
        internal PortBundleEntry parentEntry;

        /// <summary>
        /// The PortBundleEnum which owns this entry.
        /// </summary>
        internal PortBundleEnum m_PortBundleEnum;

        /// <summary>
        /// The children PortNumberRangeEntry
        /// </summary>
        private PortNumberRangeEntryCollection m_PortNumberRangeEntryCollection;

        /// <summary>
        /// The children PortParameterEntry
        /// </summary>
        private PortParameterEntryCollection m_PortParameterEntryCollection;

        /// <summary>
        /// The children PublishedItemEntry
        /// </summary>
        private PublishedItemEntryCollection m_PublishedItemEntryCollection;
        #endregion
        #region constructors and destructor

        /// <summary>
        /// Creates a detached entry: no owning enum, a fresh transport object, every column flagged
        /// null, then defaults applied. After this, Name, the three call limits, Enabled,
        /// CodecG711, CodecG729, CodecT38 and NonMatchingNumberBehavior are still null, so
        /// ValidateNotNullMembers throws (first for Name) until they are set.
        /// </summary>
        public PortEntry()
        {
            // Set before SetTransportObject so the three child collections are created with no
            // owning enum.
            m_PortBundleEnum = null;

            // Create new TransportObject
            SetTransportObject(new TPortEntry());

            // Initialize Null-Flags
            m_TPortEntry.m_PortID_Is_Null = true;
            // The flags are raised one by one because the setters only ever clear them. A flag
            // left false here would make its column look set to whatever value the new transport
            // object holds.
            m_TPortEntry.m_PortBundleID_Is_Null = true;
            m_TPortEntry.m_Name_Is_Null = true;
            m_TPortEntry.m_Host_Is_Null = true;
            m_TPortEntry.m_MaxIncommingCalls_Is_Null = true;
            m_TPortEntry.m_MaxOutgoingCalls_Is_Null = true;
            m_TPortEntry.m_MaxCalls_Is_Null = true;
            m_TPortEntry.m_Enabled_Is_Null = true;
            m_TPortEntry.m_CodecG711_Is_Null = true;
            m_TPortEntry.m_CodecG729_Is_Null = true;
            m_TPortEntry.m_CodecT38_Is_Null = true;
            m_TPortEntry.m_Description_Is_Null = true;
            m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null = true;
            m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null = true;
            m_TPortEntry.m_CodecG722_Is_Null = true;
            m_TPortEntry.m_SiteConnectionType_Is_Null = true;
            m_TPortEntry.m_TransportDataType_Is_Null = true;
            m_TPortEntry.m_SyncDataType_Is_Null = true;
            m_TPortEntry.m_MediaEncryptionType_Is_Null = true;
            m_TPortEntry.m_CodecTransparent_Is_Null = true;
            m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = true;
            m_TPortEntry.m_SupportsFaxmethod3_Is_Null = true;
            m_TPortEntry.m_CodecG711_A_law_Is_Null = true;
            m_TPortEntry.m_CodecPreferenceMode_Is_Null = true;
            // Reset before SetDefaultValues. Every default setter goes through MonitorEnter with
            // no owning enum, and MonitorEnter only returns without a lock, instead of throwing,
            // when the row id is Guid.Empty.
            m_TPortEntry.m_DataRowId = Guid.Empty;

            // set SObject default values
            SetDefaultValues();
        }

        /// <summary>
        /// Wraps an existing transport object under an owning enum. Null flags are not reset and
        /// defaults are not applied, so the columns keep exactly the values and flags stored in
        /// TEntry.
        /// </summary>
        internal PortEntry(PortBundleEnum inPortBundleEnum, TPortEntry TEntry)
        {
            // Must come before SetTransportObject. The child collections receive m_PortBundleEnum
            // at construction, and the collection getters called there lock on it.
            m_PortBundleEnum = inPortBundleEnum;
            SetTransportObject(TEntry);
        }
        #endregion

        #region public properties only
        #region object relation accessors
        /// <summary>
        /// Returns the transport object held in m_TPortEntry without taking the lock. Changes made
        /// through it bypass the setters, so nothing clears or checks the _Is_Null flags for them.
        /// </summary>
        internal virtual TPortEntry TPortEntry
        {
            get { return m_TPortEntry; }
        }

        /// <summary>
        /// Returns the PortBundleEntry which contains this Entry.
        /// This property is not settable.
        /// </summary>
        public virtual PortBundleEntry ParentEntry
        {
            // Read-only here; this getter only returns the internal parentEntry field under the
            // owning enum's monitor.
            get
            {
                object wLock = MonitorEnter("ParentEntry,Get");
                try
                {
                    return parentEntry;
                }
                finally { MonitorExit(wLock); }
            }
        }

        /// <summary>
        /// Delegates to the owning enum. A detached entry reports 0: one built by the public
        /// constructor, a Clone, or an entry after Dispose. It reads the field without taking the
        /// lock.
        /// </summary>
        protected virtual long ProxyNumber
        {
            get
            {
                // Guards the detached case, where dereferencing the enum would throw a
                // NullReferenceException.
                if (m_PortBundleEnum == null)
                {
                    return 0;
                }
                return m_PortBundleEnum.ProxyNumber;
            }
        }

        /// <summary>
        /// Gets PortNumberRangeEntryCollection
        /// </summary>
        public virtual PortNumberRangeEntryCollection PortNumberRangeEntryCollection
        {
            // The lock only covers fetching the reference. The caller gets the live collection,
            // and anything it does with the collection afterwards runs outside this entry's
            // monitor.
            get
            {
                // SetTransportObject and Dispose also go through this getter, so they use the same
                // MonitorEnter path as outside callers.
                object wLock = MonitorEnter("PortNumberRangeEntryCollection,Get");
                try
                {
                    return m_PortNumberRangeEntryCollection;
                }
                finally { MonitorExit(wLock); }
            }
        }

        /// <summary>
        /// Gets PortParameterEntryCollection
        /// </summary>
        public virtual PortParameterEntryCollection PortParameterEntryCollection
        {
            get
            {
                object wLock = MonitorEnter("PortParameterEntryCollection,Get");
                try
                {
                    return m_PortParameterEntryCollection;
                }
                finally { MonitorExit(wLock); }
            }
        }

        /// <summary>
        /// Gets PublishedItemEntryCollection
        /// </summary>
        public virtual PublishedItemEntryCollection PublishedItemEntryCollection
        {
            get
            {
                object wLock = MonitorEnter("PublishedItemEntryCollection,Get");
                try
                {
                    return m_PublishedItemEntryCollection;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region properties of TPortEntry

        #region PortID
        /// <summary>
        /// No setter: PortID only changes through the transport object, either by binding a new one
        /// in SetTransportObject, by Clone's field copy, or by direct field access.
        /// </summary>
        public virtual int PortID
        {
            get
            {
                object wLock = MonitorEnter("PortID,Get");
                try
                {
                    // The getter returns the raw field even while IsPortIDNull is true, so callers
                    // must test the flag first; the same holds for every column getter below.
                    return m_TPortEntry.m_PortID;
                }
                finally { MonitorExit(wLock); }
            }
        }

        public virtual bool IsPortIDNull
        {
            get
            {
                object wLock = MonitorEnter("IsPortIDNull,Get");
                try
                {
                    return m_TPortEntry.m_PortID_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region PortBundleID
        /// <summary>
        /// PortBundleID is not required by ValidateNotNullMembers and has no default, so a new
        /// entry keeps it flagged null until it is assigned here.
        /// </summary>
        public virtual int PortBundleID
        {
            get
            {
                object wLock = MonitorEnter("PortBundleID,Get");
                try
                {
                    return m_TPortEntry.m_PortBundleID;
                }
                finally { MonitorExit(wLock); }
            }

            set
            {
                object wLock = MonitorEnter("PortBundleID,Set");
                try
                {
                    // Every column setter follows this order: store the value, then clear the
                    // matching _Is_Null flag, both under the lock. Value-type setters accept any
                    // value, including 0 or negative numbers; no range is checked.
                    m_TPortEntry.m_PortBundleID = value;
                    m_TPortEntry.m_PortBundleID_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }

        public virtual bool IsPortBundleIDNull
        {
            get
            {
                object wLock = MonitorEnter("IsPortBundleIDNull,Get");
                try
                {
                    return m_TPortEntry.m_PortBundleID_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region Name
        public virtual string Name
        {
            get
            {
                object wLock = MonitorEnter("Name,Get");
                try
                {
                    return m_TPortEntry.m_Name;
                }
                finally { MonitorExit(wLock); }
            }

            // Null is refused because nullness is tracked by m_Name_Is_Null, not by the string
            // itself. An empty string is accepted and counts as set.
            set
            {
                object wLock = MonitorEnter("Name,Set");
                try
                {
                    // Throws SBaseException before anything is stored, so a rejected null leaves
                    // both the old value and its flag untouched.
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }
                    // The same null rule applies to Host, Description and
                    // NonMatchingNumberCallingNumber.
                    m_TPortEntry.m_Name = value;
                    m_TPortEntry.m_Name_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsNameNull
        {
            get
            {
                object wLock = MonitorEnter("IsNameNull,Get");
                try
                {
                    return m_TPortEntry.m_Name_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region Host
        /// <summary>
        /// Required column; SetDefaultValues fills it with "localhost" through this same setter.
        /// </summary>
        public virtual string Host
        {
            get
            {
                object wLock = MonitorEnter("Host,Get");
                try
                {
                    return m_TPortEntry.m_Host;
                }
                finally { MonitorExit(wLock); }
            }

            // Refuses null like the other string setters. A null passed here throws even when the
            // value comes from SetHostDefaultValue's caller chain.
            set
            {
                object wLock = MonitorEnter("Host,Set");
                try
                {
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }
                    m_TPortEntry.m_Host = value;
                    m_TPortEntry.m_Host_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsHostNull
        {
            get
            {
                object wLock = MonitorEnter("IsHostNull,Get");
                try
                {
                    return m_TPortEntry.m_Host_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region MaxIncommingCalls
        /// <summary>
        /// Required, with no default. No relation between MaxIncommingCalls, MaxOutgoingCalls and
        /// MaxCalls is enforced; each limit is stored independently.
        /// </summary>
        public virtual int MaxIncommingCalls
        {
            get
            {
                object wLock = MonitorEnter("MaxIncommingCalls,Get");
                try
                {
                    return m_TPortEntry.m_MaxIncommingCalls;
                }
                finally { MonitorExit(wLock); }
            }
            set
            {
                object wLock = MonitorEnter("MaxIncommingCalls,Set");
                try
                {
                    m_TPortEntry.m_MaxIncommingCalls = value;
                    m_TPortEntry.m_MaxIncommingCalls_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsMaxIncommingCallsNull
        {
            get
            {
                object wLock = MonitorEnter("IsMaxIncommingCallsNull,Get");
                try
                {
                    return m_TPortEntry.m_MaxIncommingCalls_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region MaxOutgoingCalls
        /// <summary>
        /// Required, with no default; it is set independently of MaxIncommingCalls and MaxCalls.
        /// </summary>
        public virtual int MaxOutgoingCalls
        {
            get
            {
                object wLock = MonitorEnter("MaxOutgoingCalls,Get");
                try
                {
                    return m_TPortEntry.m_MaxOutgoingCalls;
                }
                finally { MonitorExit(wLock); }
            }
            set
            {
                object wLock = MonitorEnter("MaxOutgoingCalls,Set");
                try
                {
                    m_TPortEntry.m_MaxOutgoingCalls = value;
                    m_TPortEntry.m_MaxOutgoingCalls_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsMaxOutgoingCallsNull
        {
            get
            {
                object wLock = MonitorEnter("IsMaxOutgoingCallsNull,Get");
                try
                {
                    return m_TPortEntry.m_MaxOutgoingCalls_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region MaxCalls
        /// <summary>
        /// Required, with no default. Its value is not compared with the separate incoming and
        /// outgoing limits.
        /// </summary>
        public virtual int MaxCalls
        {
            get
            {
                object wLock = MonitorEnter("MaxCalls,Get");
                try
                {
                    return m_TPortEntry.m_MaxCalls;
                }
                finally { MonitorExit(wLock); }
            }
            set
            {
                object wLock = MonitorEnter("MaxCalls,Set");
                try
                {
                    m_TPortEntry.m_MaxCalls = value;
                    m_TPortEntry.m_MaxCalls_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsMaxCallsNull
        {
            get
            {
                object wLock = MonitorEnter("IsMaxCallsNull,Get");
                try
                {
                    return m_TPortEntry.m_MaxCalls_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region Enabled
        /// <summary>
        /// Required, with no default, so a new entry fails validation on it until the setter runs.
        /// </summary>
        public virtual bool Enabled
        {
            get
            {
                object wLock = MonitorEnter("Enabled,Get");
                try
                {
                    return m_TPortEntry.m_Enabled;
                }
                finally { MonitorExit(wLock); }
            }
            set
            {
                object wLock = MonitorEnter("Enabled,Set");
                try
                {
                    m_TPortEntry.m_Enabled = value;
                    m_TPortEntry.m_Enabled_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsEnabledNull
        {
            get
            {
                object wLock = MonitorEnter("IsEnabledNull,Get");
                try
                {
                    return m_TPortEntry.m_Enabled_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region CodecG711
        /// <summary>
        /// One of three required codec flags without a default (with CodecG729 and CodecT38).
        /// CodecG722, CodecTransparent and CodecG711_A_law do get defaults.
        /// </summary>
        public virtual bool CodecG711
        {
            get
            {
                object wLock = MonitorEnter("CodecG711,Get");
                try
                {
                    return m_TPortEntry.m_CodecG711;
                }
                finally { MonitorExit(wLock); }
            }
            set
            {
                object wLock = MonitorEnter("CodecG711,Set");
                try
                {
                    m_TPortEntry.m_CodecG711 = value;
                    m_TPortEntry.m_CodecG711_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsCodecG711Null
        {
            get
            {
                object wLock = MonitorEnter("IsCodecG711Null,Get");
                try
                {
                    return m_TPortEntry.m_CodecG711_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region CodecG729
        /// <summary>
        /// Required, with no default; setting it to false still clears the null flag.
        /// </summary>
        public virtual bool CodecG729
        {
            get
            {
                object wLock = MonitorEnter("CodecG729,Get");
                try
                {
                    return m_TPortEntry.m_CodecG729;
                }
                finally { MonitorExit(wLock); }
            }
            set
            {
                object wLock = MonitorEnter("CodecG729,Set");
                try
                {
                    m_TPortEntry.m_CodecG729 = value;
                    m_TPortEntry.m_CodecG729_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsCodecG729Null
        {
            get
            {
                object wLock = MonitorEnter("IsCodecG729Null,Get");
                try
                {
                    return m_TPortEntry.m_CodecG729_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region CodecT38
        /// <summary>
        /// Required, with no default; read and written like the other codec booleans.
        /// </summary>
        public virtual bool CodecT38
        {
            get
            {
                object wLock = MonitorEnter("CodecT38,Get");
                try
                {
                    return m_TPortEntry.m_CodecT38;
                }
                finally { MonitorExit(wLock); }
            }
            set
            {
                object wLock = MonitorEnter("CodecT38,Set");
                try
                {
                    m_TPortEntry.m_CodecT38 = value;
                    m_TPortEntry.m_CodecT38_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsCodecT38Null
        {
            get
            {
                object wLock = MonitorEnter("IsCodecT38Null,Get");
                try
                {
                    return m_TPortEntry.m_CodecT38_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region Description
        /// <summary>
        /// Optional column. SetDescriptionNull raises its flag again, but the getter keeps
        /// returning the last stored text.
        /// </summary>
        public virtual string Description
        {
            get
            {
                object wLock = MonitorEnter("Description,Get");
                try
                {
                    return m_TPortEntry.m_Description;
                }
                finally { MonitorExit(wLock); }
            }

            // Refuses null like Name. Use SetDescriptionNull to mark the column null.
            set
            {
                object wLock = MonitorEnter("Description,Set");
                try
                {
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }
                    m_TPortEntry.m_Description = value;
                    m_TPortEntry.m_Description_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsDescriptionNull
        {
            get
            {
                object wLock = MonitorEnter("IsDescriptionNull,Get");
                try
                {
                    return m_TPortEntry.m_Description_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region NonMatchingNumberCallingNumber
        /// <summary>
        /// Optional column that is also reachable under the name SpecificCallingPartyNumber near
        /// the end of the class.
        /// </summary>
        public virtual string NonMatchingNumberCallingNumber
        {
            get
            {
                object wLock = MonitorEnter("NonMatchingNumberCallingNumber,Get");
                try
                {
                    return m_TPortEntry.m_NonMatchingNumberCallingNumber;
                }
                finally { MonitorExit(wLock); }
            }

            // Refuses null. SetNonMatchingNumberCallingNumberNull or
            // SetSpecificCallingPartyNumberNull raises the flag instead.
            set
            {
                object wLock = MonitorEnter("NonMatchingNumberCallingNumber,Set");
                try
                {
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }
                    m_TPortEntry.m_NonMatchingNumberCallingNumber = value;
                    m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsNonMatchingNumberCallingNumberNull
        {
            get
            {
                object wLock = MonitorEnter("IsNonMatchingNumberCallingNumberNull,Get");
                try
                {
                    return m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region NonMatchingNumberBehavior
        /// <summary>
        /// Kept in the transport object as a byte. The getter widens that byte to the enum; the
        /// setter narrows the enum with an unchecked cast.
        /// </summary>
        public virtual SCallingPartyNumberSignalingTemplate NonMatchingNumberBehavior
        {
            get
            {
                object wLock = MonitorEnter("NonMatchingNumberBehavior,Get");
                try
                {
                    // Any byte read back is cast to the enum, even when it names no defined
                    // member.
                    return (SCallingPartyNumberSignalingTemplate)m_TPortEntry.m_NonMatchingNumberBehavior;
                }
                finally { MonitorExit(wLock); }
            }

            // An enum value above 255 keeps only its low 8 bits when narrowed; for example, 300
            // would be stored as 44. CallingPartyNumberSignaling writes the same field.
            set
            {
                object wLock = MonitorEnter("NonMatchingNumberBehavior,Set");
                try
                {
                    // The cast truncates silently instead of throwing, because the conversion is
                    // not in a checked context.
                    m_TPortEntry.m_NonMatchingNumberBehavior = (byte)value;
                    m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsNonMatchingNumberBehaviorNull
        {
            get
            {
                object wLock = MonitorEnter("IsNonMatchingNumberBehaviorNull,Get");
                try
                {
                    return m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region CodecG722
        /// <summary>
        /// Default true, applied by SetCodecG722DefaultValue.
        /// </summary>
        public virtual bool CodecG722
        {
            get
            {
                object wLock = MonitorEnter("CodecG722,Get");
                try
                {
                    return m_TPortEntry.m_CodecG722;
                }
                finally { MonitorExit(wLock); }
            }
            set
            {
                object wLock = MonitorEnter("CodecG722,Set");
                try
                {
                    m_TPortEntry.m_CodecG722 = value;
                    m_TPortEntry.m_CodecG722_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsCodecG722Null
        {
            get
            {
                object wLock = MonitorEnter("IsCodecG722Null,Get");
                try
                {
                    return m_TPortEntry.m_CodecG722_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region SiteConnectionType
        /// <summary>
        /// Stored as an int. The getter casts whatever int is stored back to the enum without
        /// checking it; the default is None.
        /// </summary>
        public virtual SiteConnectionType SiteConnectionType
        {
            get
            {
                object wLock = MonitorEnter("SiteConnectionType,Get");
                try
                {
                    return (SiteConnectionType)m_TPortEntry.m_SiteConnectionType;
                }
                finally { MonitorExit(wLock); }
            }

            set
            {
                object wLock = MonitorEnter("SiteConnectionType,Set");
                try
                {
                    // The enum is converted to int for storage, so the full value fits without
                    // truncation.
                    m_TPortEntry.m_SiteConnectionType = (int)value;
                    m_TPortEntry.m_SiteConnectionType_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsSiteConnectionTypeNull
        {
            get
            {
                object wLock = MonitorEnter("IsSiteConnectionTypeNull,Get");
                try
                {
                    return m_TPortEntry.m_SiteConnectionType_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region TransportDataType
        /// <summary>
        /// Stored as an int, with IM as the default.
        /// </summary>
        public virtual TransportDataType TransportDataType
        {
            get
            {
                object wLock = MonitorEnter("TransportDataType,Get");
                try
                {
                    return (TransportDataType)m_TPortEntry.m_TransportDataType;
                }
                finally { MonitorExit(wLock); }
            }

            set
            {
                object wLock = MonitorEnter("TransportDataType,Set");
                try
                {
                    m_TPortEntry.m_TransportDataType = (int)value;
                    m_TPortEntry.m_TransportDataType_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsTransportDataTypeNull
        {
            get
            {
                object wLock = MonitorEnter("IsTransportDataTypeNull,Get");
                try
                {
                    return m_TPortEntry.m_TransportDataType_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region SyncDataType
        /// <summary>
        /// Stored as an int. The default is a bitwise combination of three members, so the getter
        /// can return a value that is the OR of several members, not just a single one.
        /// </summary>
        public virtual SyncDataType SyncDataType
        {
            get
            {
                object wLock = MonitorEnter("SyncDataType,Get");
                try
                {
                    return (SyncDataType)m_TPortEntry.m_SyncDataType;
                }
                finally { MonitorExit(wLock); }
            }

            set
            {
                object wLock = MonitorEnter("SyncDataType,Set");
                try
                {
                    // The int keeps every bit of a combined value, so Internal, Public and Avatars
                    // set together all survive a round trip.
                    m_TPortEntry.m_SyncDataType = (int)value;
                    m_TPortEntry.m_SyncDataType_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsSyncDataTypeNull
        {
            get
            {
                object wLock = MonitorEnter("IsSyncDataTypeNull,Get");
                try
                {
                    return m_TPortEntry.m_SyncDataType_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region MediaEncryptionType
        /// <summary>
        /// Stored as a short; the default is Preferred.
        /// </summary>
        public virtual UserMediaEncryptionType MediaEncryptionType
        {
            get
            {
                object wLock = MonitorEnter("MediaEncryptionType,Get");
                try
                {
                    return (UserMediaEncryptionType)m_TPortEntry.m_MediaEncryptionType;
                }
                finally { MonitorExit(wLock); }
            }

            set
            {
                object wLock = MonitorEnter("MediaEncryptionType,Set");
                try
                {
                    // The unchecked short cast wraps values above 32767; for example, 40000 would
                    // be stored as -25536.
                    m_TPortEntry.m_MediaEncryptionType = (short)value;
                    m_TPortEntry.m_MediaEncryptionType_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsMediaEncryptionTypeNull
        {
            get
            {
                object wLock = MonitorEnter("IsMediaEncryptionTypeNull,Get");
                try
                {
                    return m_TPortEntry.m_MediaEncryptionType_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region CodecTransparent
        /// <summary>
        /// Default false, but a false written through SetCodecTransparentDefaultValue still clears
        /// the null flag.
        /// </summary>
        public virtual bool CodecTransparent
        {
            get
            {
                object wLock = MonitorEnter("CodecTransparent,Get");
                try
                {
                    return m_TPortEntry.m_CodecTransparent;
                }
                finally { MonitorExit(wLock); }
            }
            set
            {
                object wLock = MonitorEnter("CodecTransparent,Set");
                try
                {
                    m_TPortEntry.m_CodecTransparent = value;
                    m_TPortEntry.m_CodecTransparent_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsCodecTransparentNull
        {
            get
            {
                object wLock = MonitorEnter("IsCodecTransparentNull,Get");
                try
                {
                    return m_TPortEntry.m_CodecTransparent_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region NoSupportOfInitialInvitesWithG711AndT38
        /// <summary>
        /// Default true, applied through this setter by SetDefaultValues.
        /// </summary>
        public virtual bool NoSupportOfInitialInvitesWithG711AndT38
        {
            get
            {
                object wLock = MonitorEnter("NoSupportOfInitialInvitesWithG711AndT38,Get");
                try
                {
                    return m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38;
                }
                finally { MonitorExit(wLock); }
            }

            set
            {
                object wLock = MonitorEnter("NoSupportOfInitialInvitesWithG711AndT38,Set");
                try
                {
                    m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38 = value;
                    m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsNoSupportOfInitialInvitesWithG711AndT38Null
        {
            get
            {
                object wLock = MonitorEnter("IsNoSupportOfInitialInvitesWithG711AndT38Null,Get");
                try
                {
                    return m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region SupportsFaxmethod3
        /// <summary>
        /// Default true, like NoSupportOfInitialInvitesWithG711AndT38.
        /// </summary>
        public virtual bool SupportsFaxmethod3
        {
            get
            {
                object wLock = MonitorEnter("SupportsFaxmethod3,Get");
                try
                {
                    return m_TPortEntry.m_SupportsFaxmethod3;
                }
                finally { MonitorExit(wLock); }
            }

            set
            {
                object wLock = MonitorEnter("SupportsFaxmethod3,Set");
                try
                {
                    m_TPortEntry.m_SupportsFaxmethod3 = value;
                    m_TPortEntry.m_SupportsFaxmethod3_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsSupportsFaxmethod3Null
        {
            get
            {
                object wLock = MonitorEnter("IsSupportsFaxmethod3Null,Get");
                try
                {
                    return m_TPortEntry.m_SupportsFaxmethod3_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region CodecG711_A_law
        /// <summary>
        /// Default true, applied by SetCodecG711_A_lawDefaultValue.
        /// </summary>
        public virtual bool CodecG711_A_law
        {
            get
            {
                object wLock = MonitorEnter("CodecG711_A_law,Get");
                try
                {
                    return m_TPortEntry.m_CodecG711_A_law;
                }
                finally { MonitorExit(wLock); }
            }
            set
            {
                object wLock = MonitorEnter("CodecG711_A_law,Set");
                try
                {
                    m_TPortEntry.m_CodecG711_A_law = value;
                    m_TPortEntry.m_CodecG711_A_law_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsCodecG711_A_lawNull
        {
            get
            {
                object wLock = MonitorEnter("IsCodecG711_A_lawNull,Get");
                try
                {
                    return m_TPortEntry.m_CodecG711_A_law_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region CodecPreferenceMode
        /// <summary>
        /// Stored as a short like MediaEncryptionType; the default is PreferCompression.
        /// </summary>
        public virtual CodecPreferenceModeType CodecPreferenceMode
        {
            get
            {
                object wLock = MonitorEnter("CodecPreferenceMode,Get");
                try
                {
                    return (CodecPreferenceModeType)m_TPortEntry.m_CodecPreferenceMode;
                }
                finally { MonitorExit(wLock); }
            }

            set
            {
                object wLock = MonitorEnter("CodecPreferenceMode,Set");
                try
                {
                    // Same unchecked short narrowing as MediaEncryptionType, so out-of-range enum
                    // values wrap.
                    m_TPortEntry.m_CodecPreferenceMode = (short)value;
                    m_TPortEntry.m_CodecPreferenceMode_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }
        public virtual bool IsCodecPreferenceModeNull
        {
            get
            {
                object wLock = MonitorEnter("IsCodecPreferenceModeNull,Get");
                try
                {
                    return m_TPortEntry.m_CodecPreferenceMode_Is_Null;
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion
        #endregion
        #endregion


        /// <summary>
        /// Binds this wrapper to TEntry and rebuilds the three child collections over arrays inside
        /// it. For each child list, a missing enum object is first replaced by one with empty live
        /// and deleted arrays, so the collections never receive null. Any previous collection is
        /// then disposed and a new one is built. On the very first call the collection fields are
        /// still null and nothing is disposed.
        /// </summary>
        internal virtual void SetTransportObject(TPortEntry TEntry)
        {
            // Assigned first because the collection getters below go through MonitorEnter, which
            // reads m_DataRowId from this object.
            m_TPortEntry = TEntry;

            // Both arrays are created, but only the live array PortNumberRangesEntries is handed
            // to the collection below.
            if (m_TPortEntry.m_TPortNumberRangeEnum == null)
            {
                m_TPortEntry.m_TPortNumberRangeEnum = new WSPortBundle.TPortNumberRangeEnum();
                // Zero-length arrays rather than null, so a collection built over them starts
                // empty.
                m_TPortEntry.m_TPortNumberRangeEnum.PortNumberRangesEntries = new WSPortBundle.TPortNumberRangeEnum.TPortNumberRangeEntry[0];
                m_TPortEntry.m_TPortNumberRangeEnum.PortNumberRangesDeletedEntries = new WSPortBundle.TPortNumberRangeEnum.TPortNumberRangeEntry[0];
            }

            // Matters when an already-bound entry is bound again. The getter takes the lock, so
            // this step runs under the owning enum's monitor when there is one.
            if (PortNumberRangeEntryCollection != null)
                PortNumberRangeEntryCollection.Dispose();
            // The collection receives this entry, the owning enum and the live array. When called
            // from the public constructor, the enum passed is null.
            m_PortNumberRangeEntryCollection = new PortNumberRangeEntryCollection(this, m_PortBundleEnum, m_TPortEntry.m_TPortNumberRangeEnum.PortNumberRangesEntries);

            // Same fill-if-missing step as for number ranges, for the parameter rows that also
            // hold the well-known settings.
            if (m_TPortEntry.m_TPortParameterEnum == null)
            {
                m_TPortEntry.m_TPortParameterEnum = new WSPortBundle.TPortParameterEnum();
                m_TPortEntry.m_TPortParameterEnum.PortParametersEntries = new WSPortBundle.TPortParameterEnum.TPortParameterEntry[0];
                m_TPortEntry.m_TPortParameterEnum.PortParametersDeletedEntries = new WSPortBundle.TPortParameterEnum.TPortParameterEntry[0];
            }

            // The old parameter collection is disposed before being replaced, like the
            // number-range collection above.
            if (PortParameterEntryCollection != null)
                PortParameterEntryCollection.Dispose();
            // Every well-known parameter accessor at the end of the class works on this
            // collection, so rebinding replaces all of their values at once.
            m_PortParameterEntryCollection = new PortParameterEntryCollection(this, m_PortBundleEnum, m_TPortEntry.m_TPortParameterEnum.PortParametersEntries);

            // Same fill-if-missing step for the published items.
            if (m_TPortEntry.m_TPublishedItemEnum == null)
            {
                m_TPortEntry.m_TPublishedItemEnum = new WSPortBundle.TPublishedItemEnum();
                m_TPortEntry.m_TPublishedItemEnum.PublishedItemsEntries = new WSPortBundle.TPublishedItemEnum.TPublishedItemEntry[0];
                m_TPortEntry.m_TPublishedItemEnum.PublishedItemsDeletedEntries = new WSPortBundle.TPublishedItemEnum.TPublishedItemEntry[0];
            }

            // The old published-item collection is disposed before replacement, like the other
            // two.
            if (PublishedItemEntryCollection != null)
                PublishedItemEntryCollection.Dispose();
            // The three collections are rebuilt in a fixed order: ranges, parameters, published
            // items. Dispose and ApplyData use the same order.
            m_PublishedItemEntryCollection = new PublishedItemEntryCollection(this, m_PortBundleEnum, m_TPortEntry.m_TPublishedItemEnum.PublishedItemsEntries);
        }

        #region public methods

        #region SetNull/Default-Methods for not-nullable database-columns

        /// <summary>
        /// sets column Host to its default value
        /// </summary>
        public virtual void SetHostDefaultValue()
        {
            // Goes through the Host setter, so the null flag is cleared as well; the nested
            // MonitorEnter re-enters the same monitor.
            object wLock = MonitorEnter("SetHostDefaultValue");
            try
            {
                Host = "localhost";
            }
            finally { MonitorExit(wLock); }
        }
        
        /// <summary>
        /// sets column Description to null
        /// </summary>
        public virtual void SetDescriptionNull()
        {
            // Only raises the flag. The old string stays in m_Description; Verbose and
            // IsDescriptionNull then report null, while the Description getter still returns the
            // old text.
            object wLock = MonitorEnter("SetDescriptionNull");
            try
            {
                m_TPortEntry.m_Description_Is_Null = true;
            }
            finally { MonitorExit(wLock); }
        }
        
        /// <summary>
        /// sets column NonMatchingNumberCallingNumber to null
        /// </summary>
        public virtual void SetNonMatchingNumberCallingNumberNull()
        {
            // Same flag-only behaviour as SetDescriptionNull; SetSpecificCallingPartyNumberNull
            // also ends up here.
            object wLock = MonitorEnter("SetNonMatchingNumberCallingNumberNull");
            try
            {
                m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null = true;
            }
            finally { MonitorExit(wLock); }
        }
        
        /// <summary>
        /// sets column CodecG722 to its default value
        /// </summary>
        public virtual void SetCodecG722DefaultValue()
        {
            // Goes through the setter, so the column counts as set afterwards.
            object wLock = MonitorEnter("SetCodecG722DefaultValue");
            try
            {
                CodecG722 = true;
            }
            finally { MonitorExit(wLock); }
        }
        
        /// <summary>
        /// sets column SiteConnectionType to its default value
        /// </summary>
        public virtual void SetSiteConnectionTypeDefaultValue()
        {
            // None is the default connection type.
            object wLock = MonitorEnter("SetSiteConnectionTypeDefaultValue");
            try
            {
                SiteConnectionType = Proxies.PortBundle.SiteConnectionType.None;
            }
            finally { MonitorExit(wLock); }
        }
        
        /// <summary>
        /// sets column TransportDataType to its default value
        /// </summary>
        public virtual void SetTransportDataTypeDefaultValue()
        {
            // IM is the default transport data type.
            object wLock = MonitorEnter("SetTransportDataTypeDefaultValue");
            try
            {
                TransportDataType = Proxies.PortBundle.TransportDataType.IM;
            }
            finally { MonitorExit(wLock); }
        }
        
        /// <summary>
        /// sets column SyncDataType to its default value
        /// </summary>
        public virtual void SetSyncDataTypeDefaultValue()
        {
            // Default is Internal, Public and Avatars combined with bitwise OR, stored as one int
            // with all three bits set.
            object wLock = MonitorEnter("SetSyncDataTypeDefaultValue");
            try
            {
                // The enum members are qualified with their namespace because the property has the
                // same name as its enum type.
                SyncDataType = Proxies.PortBundle.SyncDataType.Internal | Proxies.PortBundle.SyncDataType.Public | Proxies.PortBundle.SyncDataType.Avatars;
            }
            finally { MonitorExit(wLock); }
        }
        
        /// <summary>
        /// sets column MediaEncryptionType to its default value
        /// </summary>
        public virtual void SetMediaEncryptionTypeDefaultValue()
        {
            // Preferred is the default encryption mode, narrowed to short by the setter.
            object wLock = MonitorEnter("SetMediaEncryptionTypeDefaultValue");
            try
            {
                MediaEncryptionType = UserMediaEncryptionType.Preferred;
            }
            finally { MonitorExit(wLock); }
        }
        
        /// <summary>
        /// sets column CodecTransparent to its default value
        /// </summary>
        public virtual void SetCodecTransparentDefaultValue()
        {
            // Even a false default clears the null flag and so satisfies ValidateNotNullMembers.
            object wLock = MonitorEnter("SetCodecTransparentDefaultValue");
            try
            {
                CodecTransparent = false;
            }
            finally { MonitorExit(wLock); }
        }
        
        /// <summary>
        /// sets column NoSupportOfInitialInvitesWithG711AndT38 to its default value
        /// </summary>
        public virtual void SetNoSupportOfInitialInvitesWithG711AndT38DefaultValue()
        {
            // Default true.
            object wLock = MonitorEnter("SetNoSupportOfInitialInvitesWithG711AndT38DefaultValue");
            try
            {
                NoSupportOfInitialInvitesWithG711AndT38 = true;
            }
            finally { MonitorExit(wLock); }
        }
        
        /// <summary>
        /// sets column SupportsFaxmethod3 to its default value
        /// </summary>
        public virtual void SetSupportsFaxmethod3DefaultValue()
        {
            // Default true.
            object wLock = MonitorEnter("SetSupportsFaxmethod3DefaultValue");
            try
            {
                SupportsFaxmethod3 = true;
            }
            finally { MonitorExit(wLock); }
        }
        
        /// <summary>
        /// sets column CodecG711_A_law to its default value
        /// </summary>
        public virtual void SetCodecG711_A_lawDefaultValue()
        {
            // Default true.
            object wLock = MonitorEnter("SetCodecG711_A_lawDefaultValue");
            try
            {
                CodecG711_A_law = true;
            }
            finally { MonitorExit(wLock); }
        }
        
        /// <summary>
        /// sets column CodecPreferenceMode to its default value
        /// </summary>
        public virtual void SetCodecPreferenceModeDefaultValue()
        {
            // PreferCompression is the default, narrowed to short by the setter.
            object wLock = MonitorEnter("SetCodecPreferenceModeDefaultValue");
            try
            {
                CodecPreferenceMode = CodecPreferenceModeType.PreferCompression;
            }
            finally { MonitorExit(wLock); }
        }
        #endregion


        /// <summary>
        /// Copy data of one entry into another entry, so that the contained data is equal.
        /// </summary>
        public virtual void ApplyData(PortEntry entry)
        {
            // Copies every column and null flag from entry into this one, except PortID and the
            // row id, so this entry keeps its identity and owning enum while taking the other's
            // contents. Only this entry's monitor is held while entry's fields are read directly.
            // A null entry throws NullReferenceException at the first copy.
            object wLock = MonitorEnter("ApplyData");
            try
            {
                // Copy simple entry values
                m_TPortEntry.m_PortBundleID_Is_Null = entry.m_TPortEntry.m_PortBundleID_Is_Null;
                // The flag and the value are copied together, so a column that is null in entry
                // becomes null here, and its stale value is carried along.
                m_TPortEntry.m_PortBundleID = entry.m_TPortEntry.m_PortBundleID;
                m_TPortEntry.m_Name_Is_Null = entry.m_TPortEntry.m_Name_Is_Null;
                m_TPortEntry.m_Name = entry.m_TPortEntry.m_Name;
                m_TPortEntry.m_Host_Is_Null = entry.m_TPortEntry.m_Host_Is_Null;
                m_TPortEntry.m_Host = entry.m_TPortEntry.m_Host;
                m_TPortEntry.m_MaxIncommingCalls_Is_Null = entry.m_TPortEntry.m_MaxIncommingCalls_Is_Null;
                m_TPortEntry.m_MaxIncommingCalls = entry.m_TPortEntry.m_MaxIncommingCalls;
                m_TPortEntry.m_MaxOutgoingCalls_Is_Null = entry.m_TPortEntry.m_MaxOutgoingCalls_Is_Null;
                m_TPortEntry.m_MaxOutgoingCalls = entry.m_TPortEntry.m_MaxOutgoingCalls;
                m_TPortEntry.m_MaxCalls_Is_Null = entry.m_TPortEntry.m_MaxCalls_Is_Null;
                m_TPortEntry.m_MaxCalls = entry.m_TPortEntry.m_MaxCalls;
                m_TPortEntry.m_Enabled_Is_Null = entry.m_TPortEntry.m_Enabled_Is_Null;
                m_TPortEntry.m_Enabled = entry.m_TPortEntry.m_Enabled;
                m_TPortEntry.m_CodecG711_Is_Null = entry.m_TPortEntry.m_CodecG711_Is_Null;
                m_TPortEntry.m_CodecG711 = entry.m_TPortEntry.m_CodecG711;
                m_TPortEntry.m_CodecG729_Is_Null = entry.m_TPortEntry.m_CodecG729_Is_Null;
                m_TPortEntry.m_CodecG729 = entry.m_TPortEntry.m_CodecG729;
                m_TPortEntry.m_CodecT38_Is_Null = entry.m_TPortEntry.m_CodecT38_Is_Null;
                m_TPortEntry.m_CodecT38 = entry.m_TPortEntry.m_CodecT38;
                m_TPortEntry.m_Description_Is_Null = entry.m_TPortEntry.m_Description_Is_Null;
                m_TPortEntry.m_Description = entry.m_TPortEntry.m_Description;
                m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null = entry.m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null;
                m_TPortEntry.m_NonMatchingNumberCallingNumber = entry.m_TPortEntry.m_NonMatchingNumberCallingNumber;
                m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null = entry.m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null;
                m_TPortEntry.m_NonMatchingNumberBehavior = entry.m_TPortEntry.m_NonMatchingNumberBehavior;
                m_TPortEntry.m_CodecG722_Is_Null = entry.m_TPortEntry.m_CodecG722_Is_Null;
                m_TPortEntry.m_CodecG722 = entry.m_TPortEntry.m_CodecG722;
                m_TPortEntry.m_SiteConnectionType_Is_Null = entry.m_TPortEntry.m_SiteConnectionType_Is_Null;
                m_TPortEntry.m_SiteConnectionType = entry.m_TPortEntry.m_SiteConnectionType;
                m_TPortEntry.m_TransportDataType_Is_Null = entry.m_TPortEntry.m_TransportDataType_Is_Null;
                m_TPortEntry.m_TransportDataType = entry.m_TPortEntry.m_TransportDataType;
                m_TPortEntry.m_SyncDataType_Is_Null = entry.m_TPortEntry.m_SyncDataType_Is_Null;
                m_TPortEntry.m_SyncDataType = entry.m_TPortEntry.m_SyncDataType;
                m_TPortEntry.m_MediaEncryptionType_Is_Null = entry.m_TPortEntry.m_MediaEncryptionType_Is_Null;
                m_TPortEntry.m_MediaEncryptionType = entry.m_TPortEntry.m_MediaEncryptionType;
                m_TPortEntry.m_CodecTransparent_Is_Null = entry.m_TPortEntry.m_CodecTransparent_Is_Null;
                m_TPortEntry.m_CodecTransparent = entry.m_TPortEntry.m_CodecTransparent;
                m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = entry.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null;
                m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38 = entry.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38;
                m_TPortEntry.m_SupportsFaxmethod3_Is_Null = entry.m_TPortEntry.m_SupportsFaxmethod3_Is_Null;
                m_TPortEntry.m_SupportsFaxmethod3 = entry.m_TPortEntry.m_SupportsFaxmethod3;
                m_TPortEntry.m_CodecG711_A_law_Is_Null = entry.m_TPortEntry.m_CodecG711_A_law_Is_Null;
                m_TPortEntry.m_CodecG711_A_law = entry.m_TPortEntry.m_CodecG711_A_law;
                m_TPortEntry.m_CodecPreferenceMode_Is_Null = entry.m_TPortEntry.m_CodecPreferenceMode_Is_Null;
                m_TPortEntry.m_CodecPreferenceMode = entry.m_TPortEntry.m_CodecPreferenceMode;
                // CopyFrom receives entry's collections through their locked getters, which
                // briefly take entry's owning monitor while this entry's monitor is held.
                PortNumberRangeEntryCollection.CopyFrom(entry.PortNumberRangeEntryCollection);
                PortParameterEntryCollection.CopyFrom(entry.PortParameterEntryCollection);
                // Published items are copied last, after all columns and the other two
                // collections.
                PublishedItemEntryCollection.CopyFrom(entry.PublishedItemEntryCollection);                
            }
            finally { MonitorExit(wLock); }
        }

        /// <summary>
        /// Validates, if the value for all non-nullable columns exist
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            // Checks the required columns in a fixed order and throws at the first one still
            // flagged null, so only one missing column is reported per call. For a fresh
            // public-constructor entry the first failure is Name, even though Host and eight other
            // columns already have defaults.
            object wLock = MonitorEnter("ValidateNotNullMembers");
            try
            {
                // PortID, PortBundleID, Description and NonMatchingNumberCallingNumber are not
                // checked, so they may stay null.
                if (m_TPortEntry.m_Name_Is_Null)
                {
                    // The column name is passed as the second argument, so the message can name
                    // the missing member.
                    throw new SConfigDataException(SMessageResources.NotNullMemberNull, "Name");
                }
                if (m_TPortEntry.m_Host_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.NotNullMemberNull, "Host");
                }
                if (m_TPortEntry.m_MaxIncommingCalls_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.NotNullMemberNull, "MaxIncommingCalls");
                }
                if (m_TPortEntry.m_MaxOutgoingCalls_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.NotNullMemberNull, "MaxOutgoingCalls");
                }
                if (m_TPortEntry.m_MaxCalls_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.NotNullMemberNull, "MaxCalls");
                }
                if (m_TPortEntry.m_Enabled_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.NotNullMemberNull, "Enabled");
                }
                if (m_TPortEntry.m_CodecG711_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.NotNullMemberNull, "CodecG711");
                }
                if (m_TPortEntry.m_CodecG729_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.NotNullMemberNull, "CodecG729");
                }
                if (m_TPortEntry.m_CodecT38_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.NotNullMemberNull, "CodecT38");
                }
                // Required here, even though SetDefaultValues gives it no default.
                if (m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.NotNullMemberNull, "NonMatchingNumberBehavior");
                }
                if (m_TPortEntry.m_CodecG722_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.NotNullMemberNull, "CodecG722");
                }
                if (m_TPortEntry.m_SiteConnectionType_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.NotNullMemberNull, "SiteConnectionType");
                }
                if (m_TPortEntry.m_TransportDataType_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.NotNullMemberNull, "TransportDataType");
                }
                if (m_TPortEntry.m_SyncDataType_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.NotNullMemberNull, "SyncDataType");
                }
                if (m_TPortEntry.m_MediaEncryptionType_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.NotNullMemberNull, "MediaEncryptionType");
                }
                if (m_TPortEntry.m_CodecTransparent_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.NotNullMemberNull, "CodecTransparent");
                }
                if (m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.NotNullMemberNull, "NoSupportOfInitialInvitesWithG711AndT38");
                }
                if (m_TPortEntry.m_SupportsFaxmethod3_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.NotNullMemberNull, "SupportsFaxmethod3");
                }
                if (m_TPortEntry.m_CodecG711_A_law_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.NotNullMemberNull, "CodecG711_A_law");
                }
                if (m_TPortEntry.m_CodecPreferenceMode_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.NotNullMemberNull, "CodecPreferenceMode");
                }                
            }
            finally { MonitorExit(wLock); }
        }

        /// <summary>
        /// Sets default values for all non-nullable columns.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Overwrites the defaulted columns even when they already hold values. Name, the call
            // limits, Enabled, CodecG711, CodecG729, CodecT38 and NonMatchingNumberBehavior have
            // no default and are left unchanged.
            object wLock = MonitorEnter("SetDefaultValues");
            try
            {
                // set non-nullable datamembers to default values
                SetHostDefaultValue();
                // Each call re-enters the monitor already held here; this works because Monitor is
                // reentrant.
                SetCodecG722DefaultValue();
                SetSiteConnectionTypeDefaultValue();
                SetTransportDataTypeDefaultValue();
                SetSyncDataTypeDefaultValue();
                SetMediaEncryptionTypeDefaultValue();
                SetCodecTransparentDefaultValue();
                SetNoSupportOfInitialInvitesWithG711AndT38DefaultValue();
                SetSupportsFaxmethod3DefaultValue();
                SetCodecG711_A_lawDefaultValue();
                SetCodecPreferenceModeDefaultValue();
            }
            finally { MonitorExit(wLock); }
        }

        
        /// <summary>
        /// Returns the PortID as text when it is set, otherwise the SObjectID inherited from
        /// SObject. For example, PortID 42 gives "42", while a new unsaved entry falls back to its
        /// SObjectID.
        /// </summary>
        public override string ToString()
        {
            object wLock = MonitorEnter("ToString");
            try
            {
                String ret = "";
                // A null PortID, as on a new entry, switches to the base object id.
                if (m_TPortEntry.m_PortID_Is_Null)
                {
                    // base is used explicitly so the id comes from SObject, not from a member of
                    // this class.
                    ret += base.SObjectID.ToString();
                }
                else
                {
                    ret += m_TPortEntry.m_PortID.ToString();
                }

                return ret;
            }
            finally { MonitorExit(wLock); }
        }

        /// <summary>
        /// Returns a clone of this object
        /// </summary>
        public virtual PortEntry Clone()
        {

            // Builds a detached copy through the public constructor, so the clone has no owning
            // enum, no parent entry and its own transport object. Unlike ApplyData, it also copies
            // PortID and its flag. The child collections are filled with CopyFrom from this
            // entry's collections.
            object wLock = MonitorEnter("Clone");
            try
            {
                // Its defaults and null flags are overwritten field by field below, so the clone
                // ends with this entry's values and flags, not with defaults.
                PortEntry clone = new PortEntry();


                // The PortID flag is copied too, so a clone of a saved entry reports the same
                // PortID as the original.
                clone.m_TPortEntry.m_PortID_Is_Null = m_TPortEntry.m_PortID_Is_Null;
                clone.m_TPortEntry.m_PortID = m_TPortEntry.m_PortID;
                clone.m_TPortEntry.m_PortBundleID_Is_Null = m_TPortEntry.m_PortBundleID_Is_Null;
                clone.m_TPortEntry.m_PortBundleID = m_TPortEntry.m_PortBundleID;
                clone.m_TPortEntry.m_Name_Is_Null = m_TPortEntry.m_Name_Is_Null;
                clone.m_TPortEntry.m_Name = m_TPortEntry.m_Name;
                clone.m_TPortEntry.m_Host_Is_Null = m_TPortEntry.m_Host_Is_Null;
                clone.m_TPortEntry.m_Host = m_TPortEntry.m_Host;
                clone.m_TPortEntry.m_MaxIncommingCalls_Is_Null = m_TPortEntry.m_MaxIncommingCalls_Is_Null;
                clone.m_TPortEntry.m_MaxIncommingCalls = m_TPortEntry.m_MaxIncommingCalls;
                clone.m_TPortEntry.m_MaxOutgoingCalls_Is_Null = m_TPortEntry.m_MaxOutgoingCalls_Is_Null;
                clone.m_TPortEntry.m_MaxOutgoingCalls = m_TPortEntry.m_MaxOutgoingCalls;
                clone.m_TPortEntry.m_MaxCalls_Is_Null = m_TPortEntry.m_MaxCalls_Is_Null;
                clone.m_TPortEntry.m_MaxCalls = m_TPortEntry.m_MaxCalls;
                clone.m_TPortEntry.m_Enabled_Is_Null = m_TPortEntry.m_Enabled_Is_Null;
                clone.m_TPortEntry.m_Enabled = m_TPortEntry.m_Enabled;
                clone.m_TPortEntry.m_CodecG711_Is_Null = m_TPortEntry.m_CodecG711_Is_Null;
                clone.m_TPortEntry.m_CodecG711 = m_TPortEntry.m_CodecG711;
                clone.m_TPortEntry.m_CodecG729_Is_Null = m_TPortEntry.m_CodecG729_Is_Null;
                clone.m_TPortEntry.m_CodecG729 = m_TPortEntry.m_CodecG729;
                clone.m_TPortEntry.m_CodecT38_Is_Null = m_TPortEntry.m_CodecT38_Is_Null;
                clone.m_TPortEntry.m_CodecT38 = m_TPortEntry.m_CodecT38;
                clone.m_TPortEntry.m_Description_Is_Null = m_TPortEntry.m_Description_Is_Null;
                clone.m_TPortEntry.m_Description = m_TPortEntry.m_Description;
                clone.m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null = m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null;
                clone.m_TPortEntry.m_NonMatchingNumberCallingNumber = m_TPortEntry.m_NonMatchingNumberCallingNumber;
                clone.m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null = m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null;
                clone.m_TPortEntry.m_NonMatchingNumberBehavior = m_TPortEntry.m_NonMatchingNumberBehavior;
                clone.m_TPortEntry.m_CodecG722_Is_Null = m_TPortEntry.m_CodecG722_Is_Null;
                clone.m_TPortEntry.m_CodecG722 = m_TPortEntry.m_CodecG722;
                clone.m_TPortEntry.m_SiteConnectionType_Is_Null = m_TPortEntry.m_SiteConnectionType_Is_Null;
                clone.m_TPortEntry.m_SiteConnectionType = m_TPortEntry.m_SiteConnectionType;
                clone.m_TPortEntry.m_TransportDataType_Is_Null = m_TPortEntry.m_TransportDataType_Is_Null;
                clone.m_TPortEntry.m_TransportDataType = m_TPortEntry.m_TransportDataType;
                clone.m_TPortEntry.m_SyncDataType_Is_Null = m_TPortEntry.m_SyncDataType_Is_Null;
                clone.m_TPortEntry.m_SyncDataType = m_TPortEntry.m_SyncDataType;
                clone.m_TPortEntry.m_MediaEncryptionType_Is_Null = m_TPortEntry.m_MediaEncryptionType_Is_Null;
                clone.m_TPortEntry.m_MediaEncryptionType = m_TPortEntry.m_MediaEncryptionType;
                clone.m_TPortEntry.m_CodecTransparent_Is_Null = m_TPortEntry.m_CodecTransparent_Is_Null;
                clone.m_TPortEntry.m_CodecTransparent = m_TPortEntry.m_CodecTransparent;
                clone.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null = m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null;
                clone.m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38 = m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38;
                clone.m_TPortEntry.m_SupportsFaxmethod3_Is_Null = m_TPortEntry.m_SupportsFaxmethod3_Is_Null;
                clone.m_TPortEntry.m_SupportsFaxmethod3 = m_TPortEntry.m_SupportsFaxmethod3;
                clone.m_TPortEntry.m_CodecG711_A_law_Is_Null = m_TPortEntry.m_CodecG711_A_law_Is_Null;
                clone.m_TPortEntry.m_CodecG711_A_law = m_TPortEntry.m_CodecG711_A_law;
                clone.m_TPortEntry.m_CodecPreferenceMode_Is_Null = m_TPortEntry.m_CodecPreferenceMode_Is_Null;
                clone.m_TPortEntry.m_CodecPreferenceMode = m_TPortEntry.m_CodecPreferenceMode;
                // The clone's collections were created with no owning enum, so their getters take
                // no lock while this entry's monitor is held.
                clone.PortNumberRangeEntryCollection.CopyFrom(PortNumberRangeEntryCollection);
                clone.PortParameterEntryCollection.CopyFrom(PortParameterEntryCollection);
                clone.PublishedItemEntryCollection.CopyFrom(PublishedItemEntryCollection);
                return clone;                
            }
            finally { MonitorExit(wLock); }
        }


        /// <summary>
        /// Returns a string with all informations about this entry.
        /// </summary>
        public virtual string Verbose()
        {
            // Builds one "Column: value" line per column in a fixed order, with DBNULL for every
            // flagged column. Enum-backed columns are printed from their raw numeric field. Child
            // collections are not included.
            object wLock = MonitorEnter("Verbose");
            try
            {
                StringBuilder ret = new StringBuilder();
                // The flag, not the value, decides between DBNULL and the stored value, matching
                // how the getters are meant to be read.
                if (m_TPortEntry.m_PortID_Is_Null)
                {
                    ret.AppendLine("PortID: DBNULL");
                }
                else
                {
                    ret.AppendLine("PortID: " + m_TPortEntry.m_PortID.ToString());
                }

                if (m_TPortEntry.m_PortBundleID_Is_Null)
                {
                    ret.AppendLine("PortBundleID: DBNULL");
                }
                else
                {
                    ret.AppendLine("PortBundleID: " + m_TPortEntry.m_PortBundleID.ToString());
                }

                if (m_TPortEntry.m_Name_Is_Null)
                {
                    ret.AppendLine("Name: DBNULL");
                }
                else
                {
                    ret.AppendLine("Name: " + m_TPortEntry.m_Name.ToString());
                }

                if (m_TPortEntry.m_Host_Is_Null)
                {
                    ret.AppendLine("Host: DBNULL");
                }
                else
                {
                    ret.AppendLine("Host: " + m_TPortEntry.m_Host.ToString());
                }

                if (m_TPortEntry.m_MaxIncommingCalls_Is_Null)
                {
                    ret.AppendLine("MaxIncommingCalls: DBNULL");
                }
                else
                {
                    ret.AppendLine("MaxIncommingCalls: " + m_TPortEntry.m_MaxIncommingCalls.ToString());
                }

                if (m_TPortEntry.m_MaxOutgoingCalls_Is_Null)
                {
                    ret.AppendLine("MaxOutgoingCalls: DBNULL");
                }
                else
                {
                    ret.AppendLine("MaxOutgoingCalls: " + m_TPortEntry.m_MaxOutgoingCalls.ToString());
                }

                if (m_TPortEntry.m_MaxCalls_Is_Null)
                {
                    ret.AppendLine("MaxCalls: DBNULL");
                }
                else
                {
                    ret.AppendLine("MaxCalls: " + m_TPortEntry.m_MaxCalls.ToString());
                }

                if (m_TPortEntry.m_Enabled_Is_Null)
                {
                    ret.AppendLine("Enabled: DBNULL");
                }
                else
                {
                    ret.AppendLine("Enabled: " + m_TPortEntry.m_Enabled.ToString());
                }

                if (m_TPortEntry.m_CodecG711_Is_Null)
                {
                    ret.AppendLine("CodecG711: DBNULL");
                }
                else
                {
                    ret.AppendLine("CodecG711: " + m_TPortEntry.m_CodecG711.ToString());
                }

                if (m_TPortEntry.m_CodecG729_Is_Null)
                {
                    ret.AppendLine("CodecG729: DBNULL");
                }
                else
                {
                    ret.AppendLine("CodecG729: " + m_TPortEntry.m_CodecG729.ToString());
                }

                if (m_TPortEntry.m_CodecT38_Is_Null)
                {
                    ret.AppendLine("CodecT38: DBNULL");
                }
                else
                {
                    ret.AppendLine("CodecT38: " + m_TPortEntry.m_CodecT38.ToString());
                }

                if (m_TPortEntry.m_Description_Is_Null)
                {
                    ret.AppendLine("Description: DBNULL");
                }
                else
                {
                    ret.AppendLine("Description: " + m_TPortEntry.m_Description.ToString());
                }

                if (m_TPortEntry.m_NonMatchingNumberCallingNumber_Is_Null)
                {
                    ret.AppendLine("NonMatchingNumberCallingNumber: DBNULL");
                }
                else
                {
                    ret.AppendLine("NonMatchingNumberCallingNumber: " + m_TPortEntry.m_NonMatchingNumberCallingNumber.ToString());
                }

                if (m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null)
                {
                    ret.AppendLine("NonMatchingNumberBehavior: DBNULL");
                }
                else
                {
                    // Printed from the stored byte, so a number appears rather than an enum member
                    // name.
                    ret.AppendLine("NonMatchingNumberBehavior: " + m_TPortEntry.m_NonMatchingNumberBehavior.ToString());
                }

                if (m_TPortEntry.m_CodecG722_Is_Null)
                {
                    ret.AppendLine("CodecG722: DBNULL");
                }
                else
                {
                    ret.AppendLine("CodecG722: " + m_TPortEntry.m_CodecG722.ToString());
                }

                if (m_TPortEntry.m_SiteConnectionType_Is_Null)
                {
                    ret.AppendLine("SiteConnectionType: DBNULL");
                }
                else
                {
                    // Printed from the stored int; SetSiteConnectionTypeDefaultValue's None
                    // appears as its numeric value.
                    ret.AppendLine("SiteConnectionType: " + m_TPortEntry.m_SiteConnectionType.ToString());
                }

                if (m_TPortEntry.m_TransportDataType_Is_Null)
                {
                    ret.AppendLine("TransportDataType: DBNULL");
                }
                else
                {
                    ret.AppendLine("TransportDataType: " + m_TPortEntry.m_TransportDataType.ToString());
                }

                if (m_TPortEntry.m_SyncDataType_Is_Null)
                {
                    ret.AppendLine("SyncDataType: DBNULL");
                }
                else
                {
                    // A combined flag value prints as one number, the OR of its bits.
                    ret.AppendLine("SyncDataType: " + m_TPortEntry.m_SyncDataType.ToString());
                }

                if (m_TPortEntry.m_MediaEncryptionType_Is_Null)
                {
                    ret.AppendLine("MediaEncryptionType: DBNULL");
                }
                else
                {
                    ret.AppendLine("MediaEncryptionType: " + m_TPortEntry.m_MediaEncryptionType.ToString());
                }

                if (m_TPortEntry.m_CodecTransparent_Is_Null)
                {
                    ret.AppendLine("CodecTransparent: DBNULL");
                }
                else
                {
                    ret.AppendLine("CodecTransparent: " + m_TPortEntry.m_CodecTransparent.ToString());
                }

                if (m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null)
                {
                    ret.AppendLine("NoSupportOfInitialInvitesWithG711AndT38: DBNULL");
                }
                else
                {
                    ret.AppendLine("NoSupportOfInitialInvitesWithG711AndT38: " + m_TPortEntry.m_NoSupportOfInitialInvitesWithG711AndT38.ToString());
                }

                if (m_TPortEntry.m_SupportsFaxmethod3_Is_Null)
                {
                    ret.AppendLine("SupportsFaxmethod3: DBNULL");
                }
                else
                {
                    ret.AppendLine("SupportsFaxmethod3: " + m_TPortEntry.m_SupportsFaxmethod3.ToString());
                }

                if (m_TPortEntry.m_CodecG711_A_law_Is_Null)
                {
                    ret.AppendLine("CodecG711_A_law: DBNULL");
                }
                else
                {
                    ret.AppendLine("CodecG711_A_law: " + m_TPortEntry.m_CodecG711_A_law.ToString());
                }

                if (m_TPortEntry.m_CodecPreferenceMode_Is_Null)
                {
                    ret.AppendLine("CodecPreferenceMode: DBNULL");
                }
                else
                {
                    ret.AppendLine("CodecPreferenceMode: " + m_TPortEntry.m_CodecPreferenceMode.ToString());
                }
                // AppendLine ends every line, including the last, with the platform newline.
                return ret.ToString();                
            }
            finally { MonitorExit(wLock); }
        }


        public virtual void Dispose()
        {
            // The lock is taken while m_PortBundleEnum is still set, and MonitorExit receives the
            // object MonitorEnter returned. The right monitor is therefore released even though
            // the field is null by the end.
            object wLock = MonitorEnter("Dispose");
            try
            {
                // From here on this entry is detached, so later calls run without a lock only
                // while the row id is Guid.Empty.
                m_PortBundleEnum = null;
                parentEntry = null;
                // Reset before the collection getters below run. With no owning enum left,
                // MonitorEnter only returns without throwing when the row id is Guid.Empty.
                m_TPortEntry.m_DataRowId = Guid.Empty;
                // The collections are disposed but stay referenced by their fields.
                PortNumberRangeEntryCollection.Dispose();
                PortParameterEntryCollection.Dispose();
                PublishedItemEntryCollection.Dispose();                
            }
            finally { MonitorExit(wLock); }
        }

        #endregion


        #region internal member functions

        /// <summary>
        /// Returns the object that must later be passed to MonitorExit: the owning PortBundleEnum
        /// after Monitor.Enter on it, or null when there is none. An entry without an owning enum
        /// runs unlocked only while m_DataRowId is Guid.Empty; with any other row id it throws
        /// SSystemCodeException.
        /// </summary>
        internal virtual object MonitorEnter(string methodName)
        {
            // Read once into a local, so the same object is both entered and returned even if the
            // field changes later, as it does in Dispose.
            object mutex = m_PortBundleEnum;

            if (mutex == null)
            {
                // A row id means the entry belongs to stored data, and then an entry without an
                // owning enum is not allowed to proceed.
                if (m_TPortEntry.m_DataRowId != Guid.Empty)
                {
                    throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
                }
                else
                {
                    // A null result tells MonitorExit that no lock was taken.
                    return null;
                }
            }
            else
            {
                // Reentrant: nested calls from the same thread raise the hold count, and each must
                // be matched by one MonitorExit, which every caller does in its finally block.
                System.Threading.Monitor.Enter(mutex);
                return mutex;
            }
        }

        /// <summary>
        /// Releases only what MonitorEnter actually entered.
        /// </summary>
        internal virtual void MonitorExit(object mutex)
        {
            // Null means MonitorEnter took no lock, so there is nothing to release.
            if (mutex == null)
                return;

            System.Threading.Monitor.Exit(mutex);
        }
        #endregion

        #region Well Known Parameter

        /// <summary>
        /// Reports whether strName is one of the well-known parameter names, ignoring case under
        /// invariant-culture rules. For example, "sipuserid" and "SIPUserID" both return true,
        /// while "Foo" returns false. A null name throws ArgumentNullException from ContainsKey.
        /// </summary>
        public static bool IsParamternameWellKnown(string strName)
        {
            // Locks on the static name array so the dictionary is built by exactly one thread.
            lock (ms_aWellknwonParameterNames)
            {
                if (ms_lWellknwonParameterNames == null)
                {
                    // InvariantCultureIgnoreCase makes the lookup independent of the current
                    // culture's casing rules.
                    ms_lWellknwonParameterNames = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
                    foreach (string item in ms_aWellknwonParameterNames)
                    {
                        // Add throws on a duplicate key, so the array must not hold two names that
                        // are equal when case is ignored.
                        ms_lWellknwonParameterNames.Add(item, item);
                    }
                }
            }
            // Runs after the lock is released; by then this call or an earlier one has built the
            // dictionary.
            return ms_lWellknwonParameterNames.ContainsKey(strName);
        }

        /// <summary>
        /// returns the PortParameterEntry associated with <paramref name="name"/> if existing 
        /// otherwise null or a new <see cref="PortParameterEntry"/> if <paramref name="createIfNotExists"/> == true
        /// </summary>
        private PortParameterEntry GetParameterEntry(string name, bool createIfNotExists)
        {
            // Lowercases the name once with the current culture, then compares it with each
            // entry's lowercased name, so the first case-insensitive match wins. Returns null when
            // nothing matches and creation is off. A null name throws here.
            string strname = name.ToLower();
            foreach (PortParameterEntry entry in PortParameterEntryCollection)
            {
                //PortParameter names are case insensitiv!
                if (entry.Name.ToLower().Equals(strname))
                {
                    return entry;
                }
            }
            // A new row starts as T_STR with only its Name set; SetValue then clears every slot
            // and records the real type.
            if (createIfNotExists)
            {
                //create a new Entry with this name
                PortParameterEntry entry = new PortParameterEntry();
                entry.Name = name;
                entry.ValueType = PortParameterType.T_STR;
                // Added to the collection at once, so the row exists even if the caller stores
                // nothing in it afterwards.
                PortParameterEntryCollection.Add(entry);
                return entry;
            }
            // Lets getValue treat a missing row as a null value.
            return null;
        }

        /// <summary>
        /// Internaly used to implement isNull for a parameter by its member name
        /// </summary>
        private bool IsNull(string name)
        {
            // "Null" here means that no row with this name exists. A row whose typed slots are all
            // null still counts as present and returns false.
            string strname = name.ToLower();
            foreach (PortParameterEntry entry in PortParameterEntryCollection)
            {
                //PortParameter names are case insensitiv!
                if (entry.Name.ToLower().Equals(strname))
                {
                    // The first matching row decides the result; its content is not examined.
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Internaly used to implement setNull for a parameter by its member name
        /// </summary>
        private void SetNull(string name)
        {
            // Removes the first row whose name matches ignoring case; a name with no row does
            // nothing.
            string strname = name.ToLower();
            foreach (PortParameterEntry entry in PortParameterEntryCollection)
            {
                if (entry.Name.ToLower().Equals(strname))
                {
                    // Returns right after Remove, so the loop never continues over the collection
                    // it has just changed.
                    PortParameterEntryCollection.Remove(entry);
                    return;
                }
            }
        }

        /// <summary>
        /// Internaly used to implement setxx by member name;
        /// stores the value according to its type (string, int, bool, ...)
        /// </summary>
        private void SetValue(string name, object value)
        {
            // Gets or creates the row, then clears all seven typed slots so only one stays set. It
            // then stores value in the slot chosen by its runtime type and records that type. A
            // null value or an unlisted type such as long matches no branch, leaving the row with
            // every slot null and its previous ValueType.
            PortParameterEntry entry = GetParameterEntry(name, true);
            // Clearing every slot first means switching a row from, say, T_STR to T_INT leaves no
            // old string behind.
            entry.SetValueBinaryNull();
            entry.SetValueDecimalNull();
            entry.SetValueGuidNull();
            entry.SetValueIntNull();
            entry.SetValueStringNull();
            entry.SetValueTextNull();
            entry.SetValueBitNull();

            // Tested against the boxed runtime type. A boxed enum is not an int, which is why the
            // enum-valued properties cast to int before calling SetValue.
            if (value is int)
            {
                entry.ValueInt = (int)value;
                entry.ValueType = PortParameterType.T_INT;
            }
            else if (value is bool)
            {
                entry.ValueBit = (bool)value;
                entry.ValueType = PortParameterType.T_BOOL;
            }
            else if (value is string && ((string)value).Length > 255)
            {
                // Strings longer than 255 characters go to ValueText as T_TEXT. A 255-character
                // string takes the next branch as T_STR, while a 256-character one lands here.
                entry.ValueText = (string)value;
                entry.ValueType = PortParameterType.T_TEXT;
            }
            else if (value is string)
            {
                entry.ValueString = (string)value;
                entry.ValueType = PortParameterType.T_STR;
            }
            else if (value is byte[])
            {
                entry.ValueBinary = (byte[])value;
                entry.ValueType = PortParameterType.T_BINARY;
            }
            else if (value is Decimal)
            {
                entry.ValueDecimal = (Decimal)value;
                entry.ValueType = PortParameterType.T_DECIMAL;
            }
            else if (value is Guid)
            {
                entry.ValueGuid = (Guid)value;
                entry.ValueType = PortParameterType.T_GUID;
            }
        }

        /// <summary>
        /// Internaly used to implement getxx by member name;
        /// returns the value according to the stored type (string, int, bool, ...)
        /// </summary>
        private object getValue(string name)
        {
            // Reads the slot named by the row's ValueType and boxes it. Returns null when the row
            // is missing, the slot is null, or ValueType is none of the seven handled types.
            // Callers then test the result with "is", so a value stored under an unexpected type
            // reads as absent.
            PortParameterEntry entry = GetParameterEntry(name, false);
            if (entry == null)
            {
                return null;
            }
            // ValueType, not the slots, decides which slot is read.
            switch (entry.ValueType)
            {
                case PortParameterType.T_BOOL:
                    {
                        // The "as object" boxes the value. For T_STR and T_TEXT a string comes
                        // back either way, so a long value stored as T_TEXT still passes the
                        // string-valued getters.
                        return entry.IsValueBitNull ? null : (entry.ValueBit as object);
                    }
                case PortParameterType.T_DECIMAL:
                    {
                        return entry.IsValueDecimalNull ? null : (entry.ValueDecimal as object);
                    }
                case PortParameterType.T_GUID:
                    {
                        return entry.IsValueGuidNull ? null : (entry.ValueGuid as object);
                    }
                case PortParameterType.T_INT:
                    {
                        return entry.IsValueIntNull ? null : (entry.ValueInt as object);
                    }
                case PortParameterType.T_STR:
                    {
                        return entry.IsValueStringNull ? null : (entry.ValueString as object);
                    }
                case PortParameterType.T_TEXT:
                    {
                        return entry.IsValueTextNull ? null : (entry.ValueText as object);
                    }
                case PortParameterType.T_BINARY:
                    {
                        return entry.IsValueBinaryNull ? null : (entry.ValueBinary as object);
                    }
                // Reached, for example, by a type number outside the seven handled cases.
                default:
                    {
                        return null;
                    }
            }
        }

        #region PortBundleType.DorteTix
        /// <summary>
        /// Allows access only when the parent bundle's PortBundleType has the DorteTix bit; with no
        /// parent entry every access passes. A type value without that bit throws
        /// SArgumentException naming the type.
        /// </summary>
        private void checkRemoteServer()
        {
            // Bitwise AND on the flag value, so the bit may be combined with others in the type.
            if (parentEntry != null && (parentEntry.PortBundleType & PortBundleType.DorteTix) == 0)
            {
                throw new SArgumentException(string.Format("RemoteServer not valid for PortBundleType {0}", parentEntry.PortBundleType));
            }
        }

        /// <summary>
        /// Removes the parameter row instead of nulling a slot. Unlike the getter and setter, it
        /// does not run checkRemoteServer, so it works for every bundle type.
        /// </summary>
        public void setRemoteServerNull()
        {
            object wLock = MonitorEnter("");
            try
            {
                SetNull("RemoteServer");
            }
            finally { MonitorExit(wLock); }
        }



        /// <summary>
        /// True only when no RemoteServer row exists; no bundle-type check is made.
        /// </summary>
        public bool isRemoteServerNull
        {
            get
            {
                object wLock = MonitorEnter("");
                try
                {
                    return IsNull("RemoteServer");
                }
                finally { MonitorExit(wLock); }
            }

        }

        /// <summary>
        /// Kept as a parameter row, not as a column of the transport object, so it travels with the
        /// parameter collection in ApplyData and Clone.
        /// </summary>
        public string RemoteServer
        {
            get
            {
                object wLock = MonitorEnter("");
                try
                {
                    // The type gate runs first, so a wrong bundle type throws even when a value is
                    // present.
                    checkRemoteServer();
                    object val = getValue("RemoteServer");
                    if (val is string)
                    {
                        return ((string)val);
                    }
                    else
                    {
                        // A missing row, or one that does not hold a string, throws rather than
                        // returning null, so test isRemoteServerNull first.
                        throw new SArgumentException("RemoteServer is null");
                    }
                }
                finally { MonitorExit(wLock); }
            }

            set
            {
                object wLock = MonitorEnter("");
                try
                {
                    // The setter is gated by bundle type like the getter.
                    checkRemoteServer();
                    // Stored as T_STR, or as T_TEXT above 255 characters. A null value keeps a row
                    // with every slot cleared, so isRemoteServerNull reports false while the
                    // getter throws; setRemoteServerNull removes the row instead.
                    SetValue("RemoteServer", value);
                }
                finally { MonitorExit(wLock); }
            }
        }

        /// <summary>
        /// Same DorteTix-only gate as checkRemoteServer.
        /// </summary>
        private void checkLinkType()
        {
            if (parentEntry != null && (parentEntry.PortBundleType & PortBundleType.DorteTix) == 0)
            {
                throw new SArgumentException(string.Format("LinkType not valid for PortBundleType {0}", parentEntry.PortBundleType));
            }
        }

        /// <summary>
        /// Removes the LinkType row without any bundle-type check.
        /// </summary>
        public void setLinkTypeNull()
        {
            object wLock = MonitorEnter("");
            try
            {
                SetNull("LinkType");
            }
            finally { MonitorExit(wLock); }
        }

        /// <summary>
        /// Reports whether a LinkType row exists, regardless of its content.
        /// </summary>
        public bool isLinkTypeNull
        {
            get
            {
                object wLock = MonitorEnter("");
                try
                {
                    return IsNull("LinkType");
                }
                finally { MonitorExit(wLock); }
            }

        }

        /// <summary>
        /// Kept as an int parameter row (T_INT) and cast back to SLinkType on read.
        /// </summary>
        public SLinkType LinkType
        {
            get
            {
                object wLock = MonitorEnter("");
                try
                {
                    checkLinkType();
                    // A row holding anything other than an int reads as missing and throws below.
                    object val = getValue("LinkType");
                    if (val is int)
                    {
                        return (SLinkType)((int)val);
                    }
                    else
                    {
                        throw new SArgumentException("LinkType is null");
                    }
                }
                finally { MonitorExit(wLock); }
            }

            set
            {
                object wLock = MonitorEnter("");
                try
                {
                    checkLinkType();
                    // Cast to int before SetValue so the boxed value matches the int branch; a
                    // boxed enum would match no branch and leave every slot empty.
                    SetValue("LinkType", (int)value);
                }
                finally { MonitorExit(wLock); }
            }
        }

        /// <summary>
        /// Same DorteTix-only gate as the other settings in this region.
        /// </summary>
        private void checkRemoteVelvodexStandByServer()
        {
            if (parentEntry != null && (parentEntry.PortBundleType & PortBundleType.DorteTix) == 0)
            {
                throw new SArgumentException(string.Format("RemoteVelvodexStandByServer not valid for PortBundleType {0}", parentEntry.PortBundleType));
            }
        }

        /// <summary>
        /// Removes the row, so isRemoteVelvodexStandByServerNull turns true.
        /// </summary>
        public void setRemoteVelvodexStandByServerNull()
        {
            object wLock = MonitorEnter("");
            try
            {
                SetNull("RemoteVelvodexStandByServer");
            }
            finally { MonitorExit(wLock); }
        }

        public bool isRemoteVelvodexStandByServerNull
        {
            get
            {
                object wLock = MonitorEnter("");
                try
                {
                    return IsNull("RemoteVelvodexStandByServer");
                }
                finally { MonitorExit(wLock); }
            }

        }

        /// <summary>
        /// A string parameter handled exactly like RemoteServer: T_STR or T_TEXT by length, with an
        /// exception when read while missing.
        /// </summary>
        public string RemoteVelvodexStandByServer
        {
            get
            {
                object wLock = MonitorEnter("");
                try
                {
                    // The type gate comes first, as in the other getters.
                    checkRemoteVelvodexStandByServer();
                    object val = getValue("RemoteVelvodexStandByServer");
                    if (val is string)
                    {
                        return ((string)val);
                    }
                    else
                    {
                        throw new SArgumentException("RemoteVelvodexStandByServer is null");
                    }
                }
                finally { MonitorExit(wLock); }
            }

            set
            {
                object wLock = MonitorEnter("");
                try
                {
                    checkRemoteVelvodexStandByServer();
                    // A null value leaves an emptied row, as described for RemoteServer.
                    SetValue("RemoteVelvodexStandByServer", value);
                }
                finally { MonitorExit(wLock); }
            }
        }


        #endregion

        #region PortBundleType.SIP
        /// <summary>
        /// Passes when the parent type has any of the SIP, DorteTix, SIP_GW, BotLink or MsTeams
        /// bits. It throws only when all five tests find their bit clear; with no parent entry it
        /// does not check.
        /// </summary>
        private void checkSIPUserID()
        {
            // Each clause tests one bit, and the && chain requires every one of them to be clear
            // before throwing.
            if (parentEntry != null && ((parentEntry.PortBundleType & PortBundleType.SIP) == 0) && ((parentEntry.PortBundleType & PortBundleType.DorteTix) == 0) && ((parentEntry.PortBundleType & PortBundleType.SIP_GW) == 0) && ((parentEntry.PortBundleType & PortBundleType.BotLink) == 0) && ((parentEntry.PortBundleType & PortBundleType.MsTeams) == 0))
            {
                throw new SArgumentException(string.Format("SIPUserID not valid for PortBundleType {0}", parentEntry.PortBundleType));
            }
        }

        /// <summary>
        /// Removes the SIPUserID row without the bundle-type check.
        /// </summary>
        public void setSIPUserIDNull()
        {
            object wLock = MonitorEnter("");
            try
            {
                SetNull("SIPUserID");
            }
            finally { MonitorExit(wLock); }
        }

        /// <summary>
        /// True only when no SIPUserID row exists.
        /// </summary>
        public bool isSIPUserIDNull
        {
            get
            {
                object wLock = MonitorEnter("");
                try
                {
                    return IsNull("SIPUserID");
                }
                finally { MonitorExit(wLock); }
            }

        }

        /// <summary>
        /// A string row, read and written like RemoteServer but under the wider five-bit gate.
        /// </summary>
        public string SIPUserID
        {
            get
            {
                object wLock = MonitorEnter("");
                try
                {
                    checkSIPUserID();
                    object val = getValue("SIPUserID");
                    if (val is string)
                    {
                        return ((string)val);
                    }
                    else
                    {
                        throw new SArgumentException("SIPUserID is null");
                    }
                }
                finally { MonitorExit(wLock); }
            }

            set
            {
                object wLock = MonitorEnter("");
                try
                {
                    checkSIPUserID();
                    // Stored as T_STR or T_TEXT depending on length.
                    SetValue("SIPUserID", value);
                }
                finally { MonitorExit(wLock); }
            }
        }

        /// <summary>
        /// Same five-bit gate as checkSIPUserID.
        /// </summary>
        private void checkSIPUserName()
        {
            if (parentEntry != null && ((parentEntry.PortBundleType & PortBundleType.SIP) == 0) && ((parentEntry.PortBundleType & PortBundleType.DorteTix) == 0) && ((parentEntry.PortBundleType & PortBundleType.SIP_GW) == 0) && ((parentEntry.PortBundleType & PortBundleType.BotLink) == 0) && ((parentEntry.PortBundleType & PortBundleType.MsTeams) == 0))
            {
                throw new SArgumentException(string.Format("SIPUserName not valid for PortBundleType {0}", parentEntry.PortBundleType));
            }
        }

        /// <summary>
        /// Removes the SIPUserName row.
        /// </summary>
        public void setSIPUserNameNull()
        {
            object wLock = MonitorEnter("");
            try
            {
                SetNull("SIPUserName");
            }
            finally { MonitorExit(wLock); }
        }

        public bool isSIPUserNameNull
        {
            get
            {
                object wLock = MonitorEnter("");
                try
                {
                    return IsNull("SIPUserName");
                }
                finally { MonitorExit(wLock); }
            }

        }

        /// <summary>
        /// A string row handled like SIPUserID.
        /// </summary>
        public string SIPUserName
        {
            get
            {
                object wLock = MonitorEnter("");
                try
                {
                    checkSIPUserName();
                    object val = getValue("SIPUserName");
                    if (val is string)
                    {
                        return ((string)val);
                    }
                    else
                    {
                        throw new SArgumentException("SIPUserName is null");
                    }
                }
                finally { MonitorExit(wLock); }
            }

            set
            {
                object wLock = MonitorEnter("");
                try
                {
                    checkSIPUserName();
                    SetValue("SIPUserName", value);
                }
                finally { MonitorExit(wLock); }
            }
        }

        /// <summary>
        /// Same five-bit gate as the other SIP settings.
        /// </summary>
        private void checkSIPPassword()
        {
            if (parentEntry != null && ((parentEntry.PortBundleType & PortBundleType.SIP) == 0) && ((parentEntry.PortBundleType & PortBundleType.DorteTix) == 0) && ((parentEntry.PortBundleType & PortBundleType.SIP_GW) == 0) && ((parentEntry.PortBundleType & PortBundleType.BotLink) == 0) && ((parentEntry.PortBundleType & PortBundleType.MsTeams) == 0))
            {
                throw new SArgumentException(string.Format("SIPPassword not valid for PortBundleType {0}", parentEntry.PortBundleType));
            }
        }

        /// <summary>
        /// Removes the stored password row, with no bundle-type check.
        /// </summary>
        public void setSIPPasswordNull()
        {
            object wLock = MonitorEnter("");
            try
            {
                SetNull("SIPPassword");
            }
            finally { MonitorExit(wLock); }
        }

        /// <summary>
        /// True when no password row exists. A row whose slots are all empty still counts as
        /// present.
        /// </summary>
        public bool isSIPPasswordNull
        {
            get
            {
                object wLock = MonitorEnter("");
                try
                {
                    return IsNull("SIPPassword");
                }
                finally { MonitorExit(wLock); }
            }

        }

        /// <summary>
        /// The password is kept in the parameter row only in the form produced by
        /// SCrypt.EncryptDES. This getter decrypts only when the row holds a byte array (T_BINARY).
        /// </summary>
        public string SIPPasswordDecrypted
        {
            get
            {
                object wLock = MonitorEnter("");
                try
                {
                    // The bundle-type gate runs before anything is read.
                    checkSIPPassword();
                    object val = getValue("SIPPassword");
                    // A missing row, or a row of any other type, throws instead of returning the
                    // raw value.
                    if (val is byte[])
                    {
                        SCrypt crypt = new SCrypt();
                        // A new SCrypt is created for every read; no instance is kept on the
                        // entry.
                        return crypt.DecryptDES((byte[])val);
                    }
                    else
                    {
                        throw new SArgumentException("SIPPassword is null");
                    }
                }
                finally { MonitorExit(wLock); }
            }

            set
            {
                object wLock = MonitorEnter("");
                try
                {
                    checkSIPPassword();
                    // The plain text passes through SCrypt.EncryptDES before SetValue, so it is
                    // never written to the row as given.
                    SCrypt crypt = new SCrypt();
                    // SetValue picks the slot from the runtime type of EncryptDES's result, and
                    // the getter only accepts a byte array.
                    SetValue("SIPPassword", crypt.EncryptDES(value));
                }
                finally { MonitorExit(wLock); }
            }
        }
        #endregion

        #region PortBundleType.Analog, ISDN
        /// <summary>
        /// Passes when the parent type has the Analog or ISDN bit; with no parent entry it does not
        /// check.
        /// </summary>
        private void checkCAPIController()
        {
            if (parentEntry != null && ((parentEntry.PortBundleType & PortBundleType.Analog) == 0) && ((parentEntry.PortBundleType & PortBundleType.ISDN) == 0))
            {
                throw new SArgumentException(string.Format("CAPIController not valid for PortBundleType {0}", parentEntry.PortBundleType));
            }
        }

        /// <summary>
        /// Removes the CAPIController row.
        /// </summary>
        public void setCAPIControllerNull()
        {
            object wLock = MonitorEnter("");
            try
            {
                SetNull("CAPIController");
            }
            finally { MonitorExit(wLock); }
        }

        public bool isCAPIControllerNull
        {
            get
            {
                object wLock = MonitorEnter("");
                try
                {
                    return IsNull("CAPIController");
                }
                finally { MonitorExit(wLock); }
            }

        }

        /// <summary>
        /// An int row: SetValue stores ints as T_INT, so a round trip keeps the number, for example
        /// 2 in and 2 out.
        /// </summary>
        public int CAPIController
        {
            get
            {
                object wLock = MonitorEnter("");
                try
                {
                    checkCAPIController();
                    // Anything other than a boxed int, including a missing row, throws below.
                    object val = getValue("CAPIController");
                    if (val is int)
                    {
                        return ((int)val);
                    }
                    else
                    {
                        throw new SArgumentException("CAPIController is null");
                    }
                }
                finally { MonitorExit(wLock); }
            }

            set
            {
                object wLock = MonitorEnter("");
                try
                {
                    checkCAPIController();
                    // value is already an int, so no cast is needed to hit SetValue's int branch.
                    SetValue("CAPIController", value);
                }
                finally { MonitorExit(wLock); }
            }
        }

        /// <summary>
        /// Same Analog or ISDN gate as checkCAPIController.
        /// </summary>
        private void checkCardID()
        {
            if (parentEntry != null && ((parentEntry.PortBundleType & PortBundleType.Analog) == 0) && ((parentEntry.PortBundleType & PortBundleType.ISDN) == 0))
            {
                throw new SArgumentException(string.Format("CardID not valid for PortBundleType {0}", parentEntry.PortBundleType));
            }
        }

        public void setCardIDNull()
        {
            object wLock = MonitorEnter("");
            try
            {
                SetNull("CardID");
            }
            finally { MonitorExit(wLock); }
        }

        public bool isCardIDNull
        {
            get
            {
                object wLock = MonitorEnter("");
                try
                {
                    return IsNull("CardID");
                }
                finally { MonitorExit(wLock); }
            }

        }

        /// <summary>
        /// An int row handled like CAPIController.
        /// </summary>
        public int CardID
        {
            get
            {
                object wLock = MonitorEnter("");
                try
                {
                    checkCardID();
                    object val = getValue("CardID");
                    if (val is int)
                    {
                        return ((int)val);
                    }
                    else
                    {
                        throw new SArgumentException("CardID is null");
                    }
                }
                finally { MonitorExit(wLock); }
            }

            set
            {
                object wLock = MonitorEnter("");
                try
                {
                    checkCardID();
                    SetValue("CardID", value);
                }
                finally { MonitorExit(wLock); }
            }
        }

        /// <summary>
        /// Same Analog or ISDN gate.
        /// </summary>
        private void checkCardPortID()
        {
            if (parentEntry != null && ((parentEntry.PortBundleType & PortBundleType.Analog) == 0) && ((parentEntry.PortBundleType & PortBundleType.ISDN) == 0))
            {
                throw new SArgumentException(string.Format("CardPortID not valid for PortBundleType {0}", parentEntry.PortBundleType));
            }
        }

        public void setCardPortIDNull()
        {
            object wLock = MonitorEnter("");
            try
            {
                SetNull("CardPortID");
            }
            finally { MonitorExit(wLock); }
        }

        public bool isCardPortIDNull
        {
            get
            {
                object wLock = MonitorEnter("");
                try
                {
                    return IsNull("CardPortID");
                }
                finally { MonitorExit(wLock); }
            }

        }

        /// <summary>
        /// An int row handled like CardID.
        /// </summary>
        public int CardPortID
        {
            get
            {
                object wLock = MonitorEnter("");
                try
                {
                    checkCardPortID();
                    object val = getValue("CardPortID");
                    if (val is int)
                    {
                        return ((int)val);
                    }
                    else
                    {
                        throw new SArgumentException("CardPortID is null");
                    }
                }
                finally { MonitorExit(wLock); }
            }

            set
            {
                object wLock = MonitorEnter("");
                try
                {
                    checkCardPortID();
                    SetValue("CardPortID", value);
                }
                finally { MonitorExit(wLock); }
            }
        }

        /// <summary>
        /// Same five-bit gate as the SIP settings, even though it sits in the Analog and ISDN
        /// region.
        /// </summary>
        private void checkSIPAuthMode()
        {
            if (parentEntry != null && ((parentEntry.PortBundleType & PortBundleType.SIP) == 0) && ((parentEntry.PortBundleType & PortBundleType.DorteTix) == 0) && ((parentEntry.PortBundleType & PortBundleType.SIP_GW) == 0) && ((parentEntry.PortBundleType & PortBundleType.BotLink) == 0) && ((parentEntry.PortBundleType & PortBundleType.MsTeams) == 0))
            {
                throw new SArgumentException(string.Format("SIPAuthMode not valid for PortBundleType {0}", parentEntry.PortBundleType));
            }
        }

        /// <summary>
        /// Removes the SIPAuthMode row.
        /// </summary>
        public void setSIPAuthModeNull()
        {
            object wLock = MonitorEnter("");
            try
            {
                SetNull("SIPAuthMode");
            }
            finally { MonitorExit(wLock); }
        }

        public bool isSIPAuthModeNull
        {
            get
            {
                object wLock = MonitorEnter("");
                try
                {
                    return IsNull("SIPAuthMode");
                }
                finally { MonitorExit(wLock); }
            }

        }

        /// <summary>
        /// Kept as an int row and cast back to SIPAuthMode on read, like LinkType.
        /// </summary>
        public SIPAuthMode SIPAuthMode
        {
            get
            {
                object wLock = MonitorEnter("");
                try
                {
                    checkSIPAuthMode();
                    object val = getValue("SIPAuthMode");
                    if (val is int)
                    {
                        return (SIPAuthMode)((int)val);
                    }
                    else
                    {
                        throw new SArgumentException("SIPAuthMode is null");
                    }
                }
                finally { MonitorExit(wLock); }
            }

            set
            {
                object wLock = MonitorEnter("");
                try
                {
                    checkSIPAuthMode();
                    // The int cast makes SetValue store the enum as T_INT; without it no branch
                    // would match.
                    SetValue("SIPAuthMode", (int)value);
                }
                finally { MonitorExit(wLock); }
            }
        }

        /// <summary>
        /// Alias of NonMatchingNumberCallingNumber: same field, same null flag and same rejection
        /// of null, with locking done by the wrapped property.
        /// </summary>
        public virtual string SpecificCallingPartyNumber
        {
            get { return this.NonMatchingNumberCallingNumber; }
            set { this.NonMatchingNumberCallingNumber = value; }
        }

        /// <summary>
        /// Internal alias of IsNonMatchingNumberCallingNumberNull.
        /// </summary>
        internal virtual bool isSpecificCallingPartyNumberNull
        {
            get { return this.IsNonMatchingNumberCallingNumberNull; }
        }

        /// <summary>
        /// Raises the NonMatchingNumberCallingNumber flag; the old string stays in the field.
        /// </summary>
        public void SetSpecificCallingPartyNumberNull()
        {
            this.SetNonMatchingNumberCallingNumberNull();
        }

        /// <summary>
        /// Second name for the NonMatchingNumberBehavior column, with the same byte field, the same
        /// null flag and even the same lock labels. Writes through either property are seen by
        /// both.
        /// </summary>
        public virtual SCallingPartyNumberSignalingTemplate CallingPartyNumberSignaling
        {
            get
            {
                object wLock = MonitorEnter("NonMatchingNumberBehavior,Get");
                try
                {
                    return (SCallingPartyNumberSignalingTemplate)m_TPortEntry.m_NonMatchingNumberBehavior;
                }
                finally { MonitorExit(wLock); }
            }

            set
            {
                object wLock = MonitorEnter("NonMatchingNumberBehavior,Set");
                try
                {
                    if (value.GetType().IsPrimitive == false && value.Equals(null))
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }
                    // Same unchecked byte narrowing as the NonMatchingNumberBehavior setter, so
                    // values above 255 keep only their low 8 bits.
                    m_TPortEntry.m_NonMatchingNumberBehavior = (byte)value;
                    m_TPortEntry.m_NonMatchingNumberBehavior_Is_Null = false;
                }
                finally { MonitorExit(wLock); }
            }
        }

        /// <summary>
        /// Delegates to IsNonMatchingNumberBehaviorNull, which does its own locking.
        /// </summary>
        public virtual bool IsCallingPartyNumberSignalingNull
        {
            get
            {
                return this.IsNonMatchingNumberBehaviorNull;
            }

        }

        #endregion

        #endregion
    }
}
