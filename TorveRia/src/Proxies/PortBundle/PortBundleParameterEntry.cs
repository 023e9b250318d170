/*
 * Wraps one port-bundle parameter transport record and keeps each column's value next to its own
 * is-null flag, so that a database NULL can be told apart from a default value such as 0 or an
 * empty string. The property accessors and most methods wrap their work in
 * MonitorEnter/MonitorExit. These lock on the owning PortBundleEnum when one is set and skip
 * locking for a detached entry. PortBundleParameterEntryCollection locks on that same enum object,
 * so an entry and its collection serialise on one monitor. Setters store a value and clear its
 * flag, the SetValue...Null methods raise the flag again, and ValidateNotNullMembers checks that
 * Name and ValueType were filled when the collection builds its transport enum. Clone and
 * ApplyData copy values and flags between instances, and Dispose detaches the entry from its enum
 * and parent.
 */
using System;
using System.Threading;

using TorveRia.WSPortBundle;
using static TorveRia.WSPortBundle.TPortBundleParameterEnum;

using TorroTia.Exceptions;
using TorroTia.Tracing;
using TPortBundleParameterEntry = TorveRia.WSPortBundle.TPortBundleParameterEnum.TPortBundleParameterEntry;

namespace TorveRia.Proxies.PortBundle
{
    /// <summary>
    /// Application object description can be set with #localise.description
    /// </summary>
    public partial class PortBundleParameterEntry : SObject, IDisposable
    {
        #region Getter/Setter

        /// <summary>
        /// Transport record holding every column value and its paired _Is_Null flag; all reads and
        /// writes below go straight to its fields, and its m_DataRowId decides in MonitorEnter
        /// whether running without a lock is allowed.
        /// </summary>
        internal TPortBundleParameterEntry m_TPortBundleParameterEntry;

        /// <summary>
        /// Owning PortBundleEntry; neither constructor sets it, the collection's Add and indexer
        /// setter assign it directly, and Dispose clears it.
        /// </summary>
        internal PortBundleEntry parentEntry;
        /// <summary>
        /// Owning enum, used both as the lock object in MonitorEnter and as the source of
        /// ProxyNumber; null for a detached entry, which then runs without locking.
        /// </summary>
        internal PortBundleEnum m_PortBundleEnum;

        #endregion Getter/Setter

        #region Constructors
        /// <summary>
        /// Builds a detached entry with no enum, a fresh transport record and every column flagged
        /// NULL, so each Is...Null property reports true until the matching setter runs.
        /// </summary>
        public PortBundleParameterEntry()
        {
            // With the enum null, MonitorEnter returns null and takes no lock; that path is
            // accepted only because m_DataRowId is set to Guid.Empty below.
            m_PortBundleEnum = null;

            // Installs the fresh record first, because the flag assignments that follow write into
            // it.
            SetTransportObject(new TPortBundleParameterEntry());
            // Marks each of the eleven columns as NULL; the plain value fields keep whatever the
            // new record holds, so callers should test the Is...Null properties before trusting a
            // value.
            m_TPortBundleParameterEntry.m_EntryID_Is_Null = true;
            m_TPortBundleParameterEntry.m_PortBundleID_Is_Null = true;
            m_TPortBundleParameterEntry.m_Name_Is_Null = true;
            m_TPortBundleParameterEntry.m_ValueType_Is_Null = true;
            m_TPortBundleParameterEntry.m_ValueString_Is_Null = true;
            m_TPortBundleParameterEntry.m_ValueText_Is_Null = true;
            m_TPortBundleParameterEntry.m_ValueInt_Is_Null = true;
            m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null = true;
            m_TPortBundleParameterEntry.m_ValueGuid_Is_Null = true;
            m_TPortBundleParameterEntry.m_ValueBinary_Is_Null = true;
            m_TPortBundleParameterEntry.m_ValueBit_Is_Null = true;

            // An empty row id lets MonitorEnter allow unlocked access, and lets the collection's
            // Add accept the entry even when the collection has no parent.
            m_TPortBundleParameterEntry.m_DataRowId = Guid.Empty;
            // Runs after the NULL flags are set, so any defaults put into SetDefaultValues take
            // precedence over them; as shown it does nothing.
            SetDefaultValues();
        }

        /// <summary>
        /// Must be markend as internal for monitor enter
        /// </summary>
        /// <param name="inPortBundleEnum"></param>
        /// <param name="TEntry"></param>
        internal PortBundleParameterEntry(PortBundleEnum inPortBundleEnum, TPortBundleParameterEntry TEntry)
        {
            // Wraps a record that comes from the enum: the enum becomes the lock for all later
            // calls, and the flags and row id are taken as they arrive in TEntry, without the
            // reset or the SetDefaultValues call of the public constructor.
            m_PortBundleEnum = inPortBundleEnum;
            SetTransportObject(TEntry);
        }
        #endregion Constructors

        #region Property Methods
        /// <summary>
        /// Hands out the record without locking; the collection's asTEntryEnum reads it to fill the
        /// outgoing arrays and then writes the PortBundleID fields onto it.
        /// </summary>
        internal virtual TPortBundleParameterEntry TPortBundleParametersEntry { get { return m_TPortBundleParameterEntry; } }
        /// <summary>
        /// Read-only here; parentEntry is written by the collection when an entry is added or
        /// placed by index.
        /// </summary>
        public virtual PortBundleEntry ParentEntry { get { object mutex = MonitorEnter("ParentEntry,Get"); try { return parentEntry; } finally { MonitorExit(mutex); } } }
        /// <summary>
        /// Yields 0 for a detached entry instead of dereferencing the null enum.
        /// </summary>
        protected virtual Int64 ProxyNumber { get { if (m_PortBundleEnum == null) { return 0; } return m_PortBundleEnum.ProxyNumber; } }

        /// <summary>
        /// The description "EntryID" can be configured with #localise.description
        /// </summary>
        public virtual Int32 EntryID
        {
            // EntryID has no setter, so it changes only through the transport record or Clone;
            // when IsEntryIDNull is true this still returns the record's raw field, not a NULL
            // marker.
            get
            {
                // The monitor is the owning enum, so this read waits while another thread is
                // inside any locked member of an entry or collection that shares the enum.
                object mutex = MonitorEnter("EntryID,Get");
                try
                {
                    return this.m_TPortBundleParameterEntry.m_EntryID;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// The description "EntryID" can be configured with #localise.description
        /// </summary>
        public virtual bool IsEntryIDNull
        {
            get
            {
                object mutex = MonitorEnter("IsEntryIDNull,Get");
                try
                {
                    return this.m_TPortBundleParameterEntry.m_EntryID_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }




        /// <summary>
        /// The description "PortBundleID" can be configured with #localise.description
        /// </summary>
        public virtual Int32 PortBundleID
        {
            get
            {
                object mutex = MonitorEnter("PortBundleID,Get");
                try
                {
                    return this.m_TPortBundleParameterEntry.m_PortBundleID;
                }
                finally { MonitorExit(mutex); }
            }
            // Setting a value also clears its flag, so after PortBundleID = 7 IsPortBundleIDNull
            // reads false; no method sets this column back to NULL, and asTEntryEnum overwrites it
            // with the parent entry's PortBundleID.
            set
            {
                object mutex = MonitorEnter("PortBundleID,Set");
                try
                {
                    this.m_TPortBundleParameterEntry.m_PortBundleID = value;
                    this.m_TPortBundleParameterEntry.m_PortBundleID_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// The description "PortBundleID" can be configured with #localise.description
        /// </summary>
        public virtual bool IsPortBundleIDNull
        {
            get
            {
                object mutex = MonitorEnter("IsPortBundleIDNull,Get");
                try
                {
                    return this.m_TPortBundleParameterEntry.m_PortBundleID_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }




        /// <summary>
        /// The description "Name" can be configured with #localise.description
        /// </summary>
        public virtual String Name
        {
            get
            {
                object mutex = MonitorEnter("Name,Get");
                try
                {
                    return this.m_TPortBundleParameterEntry.m_Name;
                }
                finally { MonitorExit(mutex); }
            }
            set
            {
                object mutex = MonitorEnter("Name,Set");
                try
                {
                    // Reference-typed columns refuse null with SBaseException; NULL is expressed
                    // only through the flag, as the message says, and Name has no SetNull method
                    // here while ValidateNotNullMembers requires it to be filled.
                    if (value == null) { throw new SBaseException("Use SetNull() Method"); }
                    this.m_TPortBundleParameterEntry.m_Name = value;
                    this.m_TPortBundleParameterEntry.m_Name_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// The description "Name" can be configured with #localise.description
        /// </summary>
        public virtual bool IsNameNull
        {
            get
            {
                object mutex = MonitorEnter("IsNameNull,Get");
                try
                {
                    return this.m_TPortBundleParameterEntry.m_Name_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }




        /// <summary>
        /// The description "ValueType" can be configured with #localise.description
        /// </summary>
        public virtual PortParameterType ValueType
        {
            get
            {
                object mutex = MonitorEnter("ValueType,Get");
                try
                {
                    // The column is stored as Int16 and cast to the enum with no range check, so a
                    // stored 99 comes back as (PortParameterType)99 even if no member has that
                    // value.
                    return (PortParameterType)this.m_TPortBundleParameterEntry.m_ValueType;
                }
                finally { MonitorExit(mutex); }
            }
            set
            {
                object mutex = MonitorEnter("ValueType,Set");
                try
                {
                    // Stores the enum's numeric value as Int16, the form the transport record
                    // carries and Verbose prints.
                    this.m_TPortBundleParameterEntry.m_ValueType = (Int16)value;
                    this.m_TPortBundleParameterEntry.m_ValueType_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// The description "ValueType" can be configured with #localise.description
        /// </summary>
        public virtual bool IsValueTypeNull
        {
            get
            {
                object mutex = MonitorEnter("IsValueTypeNull,Get");
                try
                {
                    return this.m_TPortBundleParameterEntry.m_ValueType_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }




        /// <summary>
        /// The description "ValueString" can be configured with #localise.description
        /// </summary>
        public virtual String ValueString
        {
            get
            {
                object mutex = MonitorEnter("ValueString,Get");
                try
                {
                    return this.m_TPortBundleParameterEntry.m_ValueString;
                }
                finally { MonitorExit(mutex); }
            }
            set
            {
                object mutex = MonitorEnter("ValueString,Set");
                try
                {
                    // Same null rule as Name; clearing ValueString goes through
                    // SetValueStringNull, which raises only the flag.
                    if (value == null) { throw new SBaseException("Use SetNull() Method"); }
                    this.m_TPortBundleParameterEntry.m_ValueString = value;
                    this.m_TPortBundleParameterEntry.m_ValueString_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// The description "ValueString" can be configured with #localise.description
        /// </summary>
        public virtual bool IsValueStringNull
        {
            get
            {
                object mutex = MonitorEnter("IsValueStringNull,Get");
                try
                {
                    return this.m_TPortBundleParameterEntry.m_ValueString_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }




        /// <summary>
        /// The description "ValueText" can be configured with #localise.description
        /// </summary>
        public virtual String ValueText
        {
            get
            {
                object mutex = MonitorEnter("ValueText,Get");
                try
                {
                    return this.m_TPortBundleParameterEntry.m_ValueText;
                }
                finally { MonitorExit(mutex); }
            }
            set
            {
                object mutex = MonitorEnter("ValueText,Set");
                try
                {
                    if (value == null) { throw new SBaseException("Use SetNull() Method"); }
                    this.m_TPortBundleParameterEntry.m_ValueText = value;
                    this.m_TPortBundleParameterEntry.m_ValueText_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// The description "ValueText" can be configured with #localise.description
        /// </summary>
        public virtual bool IsValueTextNull
        {
            get
            {
                object mutex = MonitorEnter("IsValueTextNull,Get");
                try
                {
                    return this.m_TPortBundleParameterEntry.m_ValueText_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }




        /// <summary>
        /// The description "ValueInt" can be configured with #localise.description
        /// </summary>
        public virtual Int32 ValueInt
        {
            get
            {
                object mutex = MonitorEnter("ValueInt,Get");
                try
                {
                    // Returns the stored number even when the flag is set: after ValueInt = 5
                    // followed by SetValueIntNull, this still yields 5 while IsValueIntNull is
                    // true.
                    return this.m_TPortBundleParameterEntry.m_ValueInt;
                }
                finally { MonitorExit(mutex); }
            }
            set
            {
                object mutex = MonitorEnter("ValueInt,Set");
                try
                {
                    this.m_TPortBundleParameterEntry.m_ValueInt = value;
                    this.m_TPortBundleParameterEntry.m_ValueInt_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// The description "ValueInt" can be configured with #localise.description
        /// </summary>
        public virtual bool IsValueIntNull
        {
            get
            {
                object mutex = MonitorEnter("IsValueIntNull,Get");
                try
                {
                    return this.m_TPortBundleParameterEntry.m_ValueInt_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }




        /// <summary>
        /// The description "ValueDecimal" can be configured with #localise.description
        /// </summary>
        public virtual Decimal ValueDecimal
        {
            get
            {
                object mutex = MonitorEnter("ValueDecimal,Get");
                try
                {
                    return this.m_TPortBundleParameterEntry.m_ValueDecimal;
                }
                finally { MonitorExit(mutex); }
            }
            set
            {
                object mutex = MonitorEnter("ValueDecimal,Set");
                try
                {
                    this.m_TPortBundleParameterEntry.m_ValueDecimal = value;
                    this.m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// The description "ValueDecimal" can be configured with #localise.description
        /// </summary>
        public virtual bool IsValueDecimalNull
        {
            get
            {
                object mutex = MonitorEnter("IsValueDecimalNull,Get");
                try
                {
                    return this.m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }




        /// <summary>
        /// The description "ValueGuid" can be configured with #localise.description
        /// </summary>
        public virtual System.Guid ValueGuid
        {
            get
            {
                object mutex = MonitorEnter("ValueGuid,Get");
                try
                {
                    return this.m_TPortBundleParameterEntry.m_ValueGuid;
                }
                finally { MonitorExit(mutex); }
            }
            set
            {
                object mutex = MonitorEnter("ValueGuid,Set");
                try
                {
                    // Guid.Empty is stored as a real value and clears the flag, so NULL and
                    // Guid.Empty stay distinct for this column.
                    this.m_TPortBundleParameterEntry.m_ValueGuid = value;
                    this.m_TPortBundleParameterEntry.m_ValueGuid_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// The description "ValueGuid" can be configured with #localise.description
        /// </summary>
        public virtual bool IsValueGuidNull
        {
            get
            {
                object mutex = MonitorEnter("IsValueGuidNull,Get");
                try
                {
                    return this.m_TPortBundleParameterEntry.m_ValueGuid_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }




        /// <summary>
        /// The description "ValueBinary" can be configured with #localise.description
        /// </summary>
        public virtual Byte[] ValueBinary
        {
            get
            {
                object mutex = MonitorEnter("ValueBinary,Get");
                try
                {
                    // Returns the stored array itself, so byte changes made through it show up in
                    // this entry and in any clone or ApplyData target that shares the array.
                    return this.m_TPortBundleParameterEntry.m_ValueBinary;
                }
                finally { MonitorExit(mutex); }
            }
            set
            {
                object mutex = MonitorEnter("ValueBinary,Set");
                try
                {
                    // A zero-length array is accepted and clears the NULL flag; only null is
                    // rejected.
                    if (value == null) { throw new SBaseException("Use SetNull() Method"); }
                    this.m_TPortBundleParameterEntry.m_ValueBinary = value;
                    this.m_TPortBundleParameterEntry.m_ValueBinary_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// The description "ValueBinary" can be configured with #localise.description
        /// </summary>
        public virtual bool IsValueBinaryNull
        {
            get
            {
                object mutex = MonitorEnter("IsValueBinaryNull,Get");
                try
                {
                    return this.m_TPortBundleParameterEntry.m_ValueBinary_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }




        /// <summary>
        /// The description "ValueBit" can be configured with #localise.description
        /// </summary>
        public virtual bool ValueBit
        {
            get
            {
                object mutex = MonitorEnter("ValueBit,Get");
                try
                {
                    return this.m_TPortBundleParameterEntry.m_ValueBit;
                }
                finally { MonitorExit(mutex); }
            }
            set
            {
                object mutex = MonitorEnter("ValueBit,Set");
                try
                {
                    this.m_TPortBundleParameterEntry.m_ValueBit = value;
                    this.m_TPortBundleParameterEntry.m_ValueBit_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// The description "ValueBit" can be configured with #localise.description
        /// </summary>
        public virtual bool IsValueBitNull
        {
            get
            {
                object mutex = MonitorEnter("IsValueBitNull,Get");
                try
                {
                    return this.m_TPortBundleParameterEntry.m_ValueBit_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        #endregion Property Methods

        #region Methods

        internal virtual void SetTransportObject(TPortBundleParameterEnum.TPortBundleParameterEntry TEntry)
        {
            // Replaces the record without locking and without touching flags or row id; both
            // constructors use it, and every accessor then reads the new record.
            m_TPortBundleParameterEntry = TEntry;
        }

        /// <summary>
        /// Method to set the member ValueString to NULL.
        /// NOTE: Used only by the Activities to set the Member to Null.
        /// </summary>
        public virtual void SetValueStringNull()
        {
            object mutex = MonitorEnter("SetValueStringNull");
            try
            {
                // Raises only the flag; m_ValueString keeps its old text, which the ValueString
                // getter still returns and Verbose hides behind DBNULL.
                this.m_TPortBundleParameterEntry.m_ValueString_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }
        /// <summary>
        /// Method to set the member ValueText to NULL.
        /// NOTE: Used only by the Activities to set the Member to Null.
        /// </summary>
        public virtual void SetValueTextNull()
        {
            object mutex = MonitorEnter("SetValueTextNull");
            try
            {
                this.m_TPortBundleParameterEntry.m_ValueText_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }
        /// <summary>
        /// Method to set the member ValueInt to NULL.
        /// NOTE: Used only by the Activities to set the Member to Null.
        /// </summary>
        public virtual void SetValueIntNull()
        {
            object mutex = MonitorEnter("SetValueIntNull");
            try
            {
                this.m_TPortBundleParameterEntry.m_ValueInt_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }
        /// <summary>
        /// Method to set the member ValueDecimal to NULL.
        /// NOTE: Used only by the Activities to set the Member to Null.
        /// </summary>
        public virtual void SetValueDecimalNull()
        {
            object mutex = MonitorEnter("SetValueDecimalNull");
            try
            {
                this.m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }
        /// <summary>
        /// Method to set the member ValueGuid to NULL.
        /// NOTE: Used only by the Activities to set the Member to Null.
        /// </summary>
        public virtual void SetValueGuidNull()
        {
            object mutex = MonitorEnter("SetValueGuidNull");
            try
            {
                this.m_TPortBundleParameterEntry.m_ValueGuid_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }
        /// <summary>
        /// Method to set the member ValueBinary to NULL.
        /// NOTE: Used only by the Activities to set the Member to Null.
        /// </summary>
        public virtual void SetValueBinaryNull()
        {
            object mutex = MonitorEnter("SetValueBinaryNull");
            try
            {
                // The old array stays referenced by the record after the flag is raised.
                this.m_TPortBundleParameterEntry.m_ValueBinary_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }
        /// <summary>
        /// Method to set the member ValueBit to NULL.
        /// NOTE: Used only by the Activities to set the Member to Null.
        /// </summary>
        public virtual void SetValueBitNull()
        {
            object mutex = MonitorEnter("SetValueBitNull");
            try
            {
                this.m_TPortBundleParameterEntry.m_ValueBit_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }



        /// <summary>
        /// Method to apply all values from specific instance.
        /// NOTE: Used by the PortBundleEntry::ApplyData.
        /// </summary>
        public virtual void ApplyData(PortBundleParameterEntry entry)
        {
            // Takes only this entry's lock; a null entry throws NullReferenceException at the
            // first copy, and the finally block still releases the lock.
            object mutex = MonitorEnter("ApplyData");
            try
            {
                // Copies each flag together with its value from PortBundleID through ValueBit;
                // EntryID and the row id are left untouched, so the target keeps its own identity
                // and lock behaviour while taking the source's data.
                this.m_TPortBundleParameterEntry.m_PortBundleID_Is_Null = entry.m_TPortBundleParameterEntry.m_PortBundleID_Is_Null;
                this.m_TPortBundleParameterEntry.m_PortBundleID = entry.m_TPortBundleParameterEntry.m_PortBundleID;
                this.m_TPortBundleParameterEntry.m_Name_Is_Null = entry.m_TPortBundleParameterEntry.m_Name_Is_Null;
                this.m_TPortBundleParameterEntry.m_Name = entry.m_TPortBundleParameterEntry.m_Name;
                this.m_TPortBundleParameterEntry.m_ValueType_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueType_Is_Null;
                this.m_TPortBundleParameterEntry.m_ValueType = entry.m_TPortBundleParameterEntry.m_ValueType;
                this.m_TPortBundleParameterEntry.m_ValueString_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueString_Is_Null;
                this.m_TPortBundleParameterEntry.m_ValueString = entry.m_TPortBundleParameterEntry.m_ValueString;
                this.m_TPortBundleParameterEntry.m_ValueText_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueText_Is_Null;
                this.m_TPortBundleParameterEntry.m_ValueText = entry.m_TPortBundleParameterEntry.m_ValueText;
                this.m_TPortBundleParameterEntry.m_ValueInt_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueInt_Is_Null;
                this.m_TPortBundleParameterEntry.m_ValueInt = entry.m_TPortBundleParameterEntry.m_ValueInt;
                this.m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null;
                this.m_TPortBundleParameterEntry.m_ValueDecimal = entry.m_TPortBundleParameterEntry.m_ValueDecimal;
                this.m_TPortBundleParameterEntry.m_ValueGuid_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueGuid_Is_Null;
                this.m_TPortBundleParameterEntry.m_ValueGuid = entry.m_TPortBundleParameterEntry.m_ValueGuid;
                this.m_TPortBundleParameterEntry.m_ValueBinary_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueBinary_Is_Null;
                // The byte array is assigned by reference, so afterwards both entries point at one
                // array.
                this.m_TPortBundleParameterEntry.m_ValueBinary = entry.m_TPortBundleParameterEntry.m_ValueBinary;
                this.m_TPortBundleParameterEntry.m_ValueBit_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueBit_Is_Null;
                this.m_TPortBundleParameterEntry.m_ValueBit = entry.m_TPortBundleParameterEntry.m_ValueBit;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Method to check if all not null members are filled.
        /// NOTE: Is also used by PortBundleParameterEntryCollection::asTEntryEnum.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            object mutex = MonitorEnter("ValidateNotNullMembers");
            try
            {
                // Name is checked before ValueType, so when both are NULL the exception names
                // Name; these are the only required columns, and every value column may stay NULL.
                if (this.m_TPortBundleParameterEntry.m_Name_Is_Null) { throw new SConfigDataException(SMessageResources.CDM_BASICS_PROPENTRYHASNONULL, "Name"); }
                if (this.m_TPortBundleParameterEntry.m_ValueType_Is_Null) { throw new SConfigDataException(SMessageResources.CDM_BASICS_PROPENTRYHASNONULL, "ValueType"); }
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Method to set some properties to their defaul values.
        /// Function is called first in the constructor, before constructor parameters are applied.
        /// NOTE: This function is localisable.
        /// </summary>
        public virtual void SetDefaultValues()
        {
        }

        /// <summary>
        /// Method to print information about the object
        /// NOTE: Is also used by the PortBundleParameterEntryCollection (e.g. Diagnostic).
        /// </summary>
        /// <returns>
        /// String
        /// </returns>
        public override String ToString()
        {
            object mutex = MonitorEnter("ToString");
            try
            {
                String result = "";

                // Shows EntryID when it is set, so 42 gives "42"; when the flag is set, as on an
                // entry from the public constructor, it falls back to the SObjectID from the
                // SObject base.
                if (m_TPortBundleParameterEntry.m_EntryID_Is_Null) { result += SObjectID.ToString(); }
                else { result += m_TPortBundleParameterEntry.m_EntryID; }
                return result;
            }
            finally { MonitorExit(mutex); }
        }
        
        /// <summary>
        /// Create a clone of the object.
        /// NOTE: Method is also used by PortBundleParameterEntryCollection::CopyFrom
        /// </summary>
        public virtual PortBundleParameterEntry Clone()
        {
            object mutex = MonitorEnter("Clone");
            try
            {
                // The copy comes from the public constructor, so it has no enum, no parent and an
                // empty row id; it runs unlocked, and the collection's Add accepts it, which
                // CopyFrom relies on.
                PortBundleParameterEntry cloneObj = new PortBundleParameterEntry();
                // Unlike ApplyData, Clone also copies EntryID, so the clone reports the same
                // primary key and ToString text as its source.
                cloneObj.m_TPortBundleParameterEntry.m_EntryID_Is_Null = this.m_TPortBundleParameterEntry.m_EntryID_Is_Null;
                cloneObj.m_TPortBundleParameterEntry.m_EntryID = this.m_TPortBundleParameterEntry.m_EntryID;
                cloneObj.m_TPortBundleParameterEntry.m_PortBundleID_Is_Null = this.m_TPortBundleParameterEntry.m_PortBundleID_Is_Null;
                cloneObj.m_TPortBundleParameterEntry.m_PortBundleID = this.m_TPortBundleParameterEntry.m_PortBundleID;
                cloneObj.m_TPortBundleParameterEntry.m_Name_Is_Null = this.m_TPortBundleParameterEntry.m_Name_Is_Null;
                cloneObj.m_TPortBundleParameterEntry.m_Name = this.m_TPortBundleParameterEntry.m_Name;
                cloneObj.m_TPortBundleParameterEntry.m_ValueType_Is_Null = this.m_TPortBundleParameterEntry.m_ValueType_Is_Null;
                cloneObj.m_TPortBundleParameterEntry.m_ValueType = this.m_TPortBundleParameterEntry.m_ValueType;
                cloneObj.m_TPortBundleParameterEntry.m_ValueString_Is_Null = this.m_TPortBundleParameterEntry.m_ValueString_Is_Null;
                cloneObj.m_TPortBundleParameterEntry.m_ValueString = this.m_TPortBundleParameterEntry.m_ValueString;
                cloneObj.m_TPortBundleParameterEntry.m_ValueText_Is_Null = this.m_TPortBundleParameterEntry.m_ValueText_Is_Null;
                cloneObj.m_TPortBundleParameterEntry.m_ValueText = this.m_TPortBundleParameterEntry.m_ValueText;
                cloneObj.m_TPortBundleParameterEntry.m_ValueInt_Is_Null = this.m_TPortBundleParameterEntry.m_ValueInt_Is_Null;
                cloneObj.m_TPortBundleParameterEntry.m_ValueInt = this.m_TPortBundleParameterEntry.m_ValueInt;
                cloneObj.m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null = this.m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null;
                cloneObj.m_TPortBundleParameterEntry.m_ValueDecimal = this.m_TPortBundleParameterEntry.m_ValueDecimal;
                cloneObj.m_TPortBundleParameterEntry.m_ValueGuid_Is_Null = this.m_TPortBundleParameterEntry.m_ValueGuid_Is_Null;
                cloneObj.m_TPortBundleParameterEntry.m_ValueGuid = this.m_TPortBundleParameterEntry.m_ValueGuid;
                cloneObj.m_TPortBundleParameterEntry.m_ValueBinary_Is_Null = this.m_TPortBundleParameterEntry.m_ValueBinary_Is_Null;
                // ValueBinary is shared by reference between original and clone.
                cloneObj.m_TPortBundleParameterEntry.m_ValueBinary = this.m_TPortBundleParameterEntry.m_ValueBinary;
                cloneObj.m_TPortBundleParameterEntry.m_ValueBit_Is_Null = this.m_TPortBundleParameterEntry.m_ValueBit_Is_Null;
                cloneObj.m_TPortBundleParameterEntry.m_ValueBit = this.m_TPortBundleParameterEntry.m_ValueBit;
                return cloneObj;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Method to get a String with all values for this specific Entry.
        /// NOTE: This method is used for diagnostic purposes only.
        /// </summary>
        public virtual String Verbose()
        {
            object mutex = MonitorEnter("Verbose");
            try
            {
                // Writes one line per column in a fixed order and prints DBNULL wherever the flag
                // is set, whatever the value field holds.
                System.Text.StringBuilder returnStr = new System.Text.StringBuilder();
                if (m_TPortBundleParameterEntry.m_EntryID_Is_Null) { returnStr.AppendLine("EntryID: DBNULL"); }
                else { returnStr.AppendLine("EntryID: " + m_TPortBundleParameterEntry.m_EntryID); }
                
                if (m_TPortBundleParameterEntry.m_PortBundleID_Is_Null) { returnStr.AppendLine("PortBundleID: DBNULL"); }
                else { returnStr.AppendLine("PortBundleID: " + m_TPortBundleParameterEntry.m_PortBundleID); }
                
                if (m_TPortBundleParameterEntry.m_Name_Is_Null) { returnStr.AppendLine("Name: DBNULL"); }
                else { returnStr.AppendLine("Name: " + m_TPortBundleParameterEntry.m_Name); }
                
                // ValueType is printed as its stored Int16 number, not as a PortParameterType
                // name.
                if (m_TPortBundleParameterEntry.m_ValueType_Is_Null) { returnStr.AppendLine("ValueType: DBNULL"); }
                else { returnStr.AppendLine("ValueType: " + m_TPortBundleParameterEntry.m_ValueType); }
                
                if (m_TPortBundleParameterEntry.m_ValueString_Is_Null) { returnStr.AppendLine("ValueString: DBNULL"); }
                else { returnStr.AppendLine("ValueString: " + m_TPortBundleParameterEntry.m_ValueString); }
                
                if (m_TPortBundleParameterEntry.m_ValueText_Is_Null) { returnStr.AppendLine("ValueText: DBNULL"); }
                else { returnStr.AppendLine("ValueText: " + m_TPortBundleParameterEntry.m_ValueText); }
                
                if (m_TPortBundleParameterEntry.m_ValueInt_Is_Null) { returnStr.AppendLine("ValueInt: DBNULL"); }
                else { returnStr.AppendLine("ValueInt: " + m_TPortBundleParameterEntry.m_ValueInt); }
                
                // Decimal concatenation uses default formatting, so the decimal separator follows
                // the current culture.
                if (m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null) { returnStr.AppendLine("ValueDecimal: DBNULL"); }
                else { returnStr.AppendLine("ValueDecimal: " + m_TPortBundleParameterEntry.m_ValueDecimal); }
                
                if (m_TPortBundleParameterEntry.m_ValueGuid_Is_Null) { returnStr.AppendLine("ValueGuid: DBNULL"); }
                else { returnStr.AppendLine("ValueGuid: " + m_TPortBundleParameterEntry.m_ValueGuid); }
                
                // Concatenating a byte array calls the array's ToString, so this line shows the
                // type name System.Byte[] rather than the bytes.
                if (m_TPortBundleParameterEntry.m_ValueBinary_Is_Null) { returnStr.AppendLine("ValueBinary: DBNULL"); }
                else { returnStr.AppendLine("ValueBinary: " + m_TPortBundleParameterEntry.m_ValueBinary); }
                
                if (m_TPortBundleParameterEntry.m_ValueBit_Is_Null) { returnStr.AppendLine("ValueBit: DBNULL"); }
                else { returnStr.AppendLine("ValueBit: " + m_TPortBundleParameterEntry.m_ValueBit); }
                
                return returnStr.ToString();
            }
            finally { MonitorExit(mutex); }
        }

        #endregion Methods

        #region IDisposable Implementation
        public virtual void Dispose()
        {
            object mutex = MonitorEnter("Dispose");
            try
            {
                // The lock is taken before the enum reference is cleared, and MonitorExit receives
                // the local mutex, so the monitor is still released even though m_PortBundleEnum
                // is null by then.
                this.m_PortBundleEnum = null;
                this.parentEntry = null;
                // Resetting the row id after dropping the enum lets later calls on a disposed
                // entry take the unlocked path in MonitorEnter instead of throwing
                // SSystemCodeException.
                this.m_TPortBundleParameterEntry.m_DataRowId = Guid.Empty;
            }
            finally { MonitorExit(mutex); }
        }
        #endregion IDisposable Implementation

        #region MonitorEnter/Exit
        /// <summary>
        /// If the ListDataProvider is Null, entree in monitor is not needed.
        /// Because that means that the context is "Unlocked" anyway.
        /// But only if the Entry has no DataRow, if this is not the case, something is wrong and an exception is thrown.
        /// </summary>
        internal virtual object MonitorEnter(string methodName)
        {
            // Every locking member routes through here with the owning enum as the monitor; since
            // Monitor is reentrant, the collection's CopyFrom can hold the lock while calling Add,
            // the indexer and Clone on the same thread.
            object mutex = m_PortBundleEnum;

            if (mutex == null)
            {
                // A detached entry may run unlocked only while its row id is empty; with a row id
                // but no enum this throws SSystemCodeException, so every locking member fails on
                // such an entry.
                if (m_TPortBundleParameterEntry.m_DataRowId != Guid.Empty) { throw new SSystemCodeException("Enter Mutex with object=null is here not allowed."); }
                else { return null; }
            }

            // Blocks until no other thread holds this enum; the returned object has to reach
            // MonitorExit in a finally block, as every caller here does.
            Monitor.Enter(mutex);
            return mutex;
        }

        internal virtual void MonitorExit(object mutex)
        {
            // A null mutex means MonitorEnter took no lock, so there is nothing to release.
            if (mutex == null) { return; }
            Monitor.Exit(mutex);
        }
        #endregion MonitorEnter/Exit

        #region Trace
        #pragma warning disable CA2211
        /// <summary>
        /// One trace descriptor shared by all instances and registered under the CONFIGDATA trace
        /// module.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CONFIGDATA, typeof(PortBundleParameterEntry));
        #pragma warning restore CA2211
        #endregion Trace
    }
}
