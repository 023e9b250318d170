/*
 * Wraps one line-out number replacement record of a port bundle around its service transport
 * object, and exposes each column as a property with a separate Is...Null flag. Getters and
 * setters lock on the owning PortBundleEnum when there is one, so they serialize with the enum's
 * own operations. An entry made with the public constructor has no enum and runs unlocked. Setters
 * store the value and clear its null flag, while ApplyData, Clone, ValidateNotNullMembers,
 * ToString and Verbose read or copy values and flags together. Dispose detaches the entry from its
 * enum and parent.
 */
using System;
using System.Text;
using System.Threading;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSPortBundle;
using TPortBundleLineOutNumReplEnum = TorveRia.WSPortBundle.TPortBundleLineOutNumReplEnum;
using TPortBundleLineOutNumReplEntry = TorveRia.WSPortBundle.TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry;
namespace TorveRia.Proxies.PortBundle
{
    public class PortBundleLineOutNumReplEntry : SObject, IDisposable
    {
        protected static STraceInfo ClassTrace=new STraceInfo(TraceModules.SProxyLibModule,typeof(PortBundleLineOutNumReplEntry));

		/// <summary>
		/// Holds every column value and its null flag; each property reads or writes straight
		/// through to it, and SetTransportObject replaces it as a whole.
		/// </summary>
		internal TPortBundleLineOutNumReplEntry m_TPortBundleLineOutNumReplEntry;
        /// <summary>
        /// Not assigned in this class except for being cleared by Dispose; ParentEntry only reads
        /// it.
        /// </summary>
        internal PortBundleEntry parentEntry;
        /// <summary>
        /// The enum whose monitor guards this entry. It is null for a detached entry, in which case
        /// MonitorEnter takes no lock and ProxyNumber reports 0.
        /// </summary>
        internal PortBundleEnum m_PortBundleEnum;
        /// <summary>
        /// Creates a detached entry with no enum, every column flagged null, and an empty
        /// DataRowId, which is what lets MonitorEnter run without a lock. SetDefaultValues runs
        /// last, so an override can set initial values over the null flags.
        /// </summary>
        public PortBundleLineOutNumReplEntry() {
            this.m_PortBundleEnum=null;
            this.SetTransportObject(new TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry());
            this.m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null=true;
            this.m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null=true;
            this.m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null=true;
            this.m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null=true;
            this.m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null=true;
            this.m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null=true;
            this.m_TPortBundleLineOutNumReplEntry.m_DataRowId = Guid.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Attaches the entry to an enum and adopts the given transport object as is, including its
        /// null flags and DataRowId.
        /// </summary>
        internal PortBundleLineOutNumReplEntry(PortBundleEnum inPortBundleEnum, TPortBundleLineOutNumReplEntry TEntry){
            this.m_PortBundleEnum=inPortBundleEnum;
            this.SetTransportObject(TEntry);
        }
        internal virtual TPortBundleLineOutNumReplEntry TPortBundleLineOutNumReplsEntry {
            get { return this.m_TPortBundleLineOutNumReplEntry; }
        }
        public virtual PortBundleEntry ParentEntry {
            get {
                object mutex = MonitorEnter("ParentEntry,Get");
                try {
                    return parentEntry;
                }
                finally {
                    MonitorExit(mutex);
                }
            }
        }
        /// <summary>
        /// A detached entry reports 0 instead of failing.
        /// </summary>
        protected virtual long ProxyNumber {
            get {
                if (m_PortBundleEnum == null) return 0;
                else return m_PortBundleEnum.ProxyNumber;
            }
        }
        /// <summary>
        /// EntryID has no setter, so its value comes only from the transport object; IsEntryIDNull
        /// tells whether it is set.
        /// </summary>
        public virtual int EntryID {
            get {
                object mutex = MonitorEnter("EntryID,Get");
                try {
                    return this.m_TPortBundleLineOutNumReplEntry.m_EntryID;
                }
                finally {
                    MonitorExit(mutex);
                }
            }
            
        }
        public virtual bool IsEntryIDNull {
            get {
                object mutex = MonitorEnter("IsEntryIDNull,Get");
                try {
                    return this.m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null;
                }
                finally {
                    MonitorExit(mutex);
                }
            }
           
        }
        public virtual int PortBundleID {
            get {
                object mutex = MonitorEnter("PortBundleID,Get");
                try {
                    return this.m_TPortBundleLineOutNumReplEntry.m_PortBundleID;
                }
                finally {
                    MonitorExit(mutex);
                }
            }
            // Any assignment, including 0, marks the column as set; this setter never clears the
            // flag back to null.
            set {
                object mutex = MonitorEnter("PortBundleID,Set");
                try {
                    m_TPortBundleLineOutNumReplEntry.m_PortBundleID = value;
                    m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null = false;
                }
                finally {
                    MonitorExit(mutex);
                }
            }
        }
        public virtual bool IsPortBundleIDNull {
            get {
                object mutex = MonitorEnter("IsPortBundleIDNull,Get");
                try {
                    return this.m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null;
                }
                finally {
                    MonitorExit(mutex);
                }
            }
           
        }
        public virtual string Number {
            get {
                object mutex = MonitorEnter("Number,Get");
                try {
                    return this.m_TPortBundleLineOutNumReplEntry.m_Number;
                }
                finally {
                    MonitorExit(mutex);
                }
            }
            set {
                object mutex = MonitorEnter("Number,Set");
                try {
                    // Null is rejected rather than taken as a null column, so the value and its
                    // flag cannot disagree; an empty string is accepted and counts as set.
                    if (value==null) throw new SBaseException("Use SetNull() Method");
                    m_TPortBundleLineOutNumReplEntry.m_Number = value;
                    m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null = false;
                }
                finally {
                    MonitorExit(mutex);
                }
            }
        }
        public virtual bool IsNumberNull {
            get {
                object mutex = MonitorEnter("IsNumberNull,Get");
                try {
                    return this.m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null;
                }
                finally {
                    MonitorExit(mutex);
                }
            }
           
        }
        /// <summary>
        /// The enum is stored as a number on the transport object and cast back here; a stored
        /// number with no matching member comes back as that raw value.
        /// </summary>
        public virtual PartyType PartyType {
            get {
                object mutex = MonitorEnter("PartyType,Get");
                try {
                    return (PartyType)this.m_TPortBundleLineOutNumReplEntry.m_PartyType;
                }
                finally {
                    MonitorExit(mutex);
                }
            }
            set {
                object mutex = MonitorEnter("PartyType,Set");
                try {
                    m_TPortBundleLineOutNumReplEntry.m_PartyType = (short)value;
                    m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null = false;
                }
                finally {
                    MonitorExit(mutex);
                }
            }
        }
        public virtual bool IsPartyTypeNull {
            get {
                object mutex = MonitorEnter("IsPartyTypeNull,Get");
                try {
                    return this.m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null;
                }
                finally {
                    MonitorExit(mutex);
                }
            }
           
        }
        /// <summary>
        /// Stored and read back the same way as PartyType, as a short.
        /// </summary>
        public virtual ReplacementType ReplacementType {
            get {
                object mutex = MonitorEnter("ReplacementType,Get");
                try {
                    return (ReplacementType)this.m_TPortBundleLineOutNumReplEntry.m_ReplacementType;
                }
                finally {
                    MonitorExit(mutex);
                }
            }
            set {
                object mutex = MonitorEnter("ReplacementType,Set");
                try {
                    m_TPortBundleLineOutNumReplEntry.m_ReplacementType = (short)value;
                    m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null = false;
                }
                finally {
                    MonitorExit(mutex);
                }
            }
        }
        public virtual bool IsReplacementTypeNull {
            get {
                object mutex = MonitorEnter("IsReplacementTypeNull,Get");
                try {
                    return this.m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null;
                }
                finally {
                    MonitorExit(mutex);
                }
            }
           
        }
        public virtual string Replacement {
            get {
                object mutex = MonitorEnter("Replacement,Get");
                try {
                    return this.m_TPortBundleLineOutNumReplEntry.m_Replacement;
                }
                finally {
                    MonitorExit(mutex);
                }
            }
            set {
                object mutex = MonitorEnter("Replacement,Set");
                try {
                    if (value==null) throw new SBaseException("Use SetNull() Method");
                    m_TPortBundleLineOutNumReplEntry.m_Replacement = value;
                    m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null = false;
                }
                finally {
                    MonitorExit(mutex);
                }
            }
        }
        public virtual bool IsReplacementNull {
            get {
                object mutex = MonitorEnter("IsReplacementNull,Get");
                try {
                    return this.m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null;
                }
                finally {
                    MonitorExit(mutex);
                }
            }
           
        }
        /// <summary>
        /// Used by both constructors and takes no lock, unlike the properties.
        /// </summary>
        internal virtual void SetTransportObject(TPortBundleLineOutNumReplEntry TEntry) {
            this.m_TPortBundleLineOutNumReplEntry=TEntry;
        }


        /// <summary>
        /// Copies every column value and null flag from another entry except EntryID, so the target
        /// keeps its own identity; DataRowId, enum and parent are left alone too. Only this entry's
        /// lock is taken, and the source's fields are read directly.
        /// </summary>
        public virtual void ApplyData(PortBundleLineOutNumReplEntry entry) {
            object mutex = MonitorEnter("ApplyData");
            try {
                    this.m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null = entry.m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null;
                    this.m_TPortBundleLineOutNumReplEntry.m_PortBundleID = entry.m_TPortBundleLineOutNumReplEntry.m_PortBundleID;
                    this.m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null = entry.m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null;
                    this.m_TPortBundleLineOutNumReplEntry.m_Number = entry.m_TPortBundleLineOutNumReplEntry.m_Number;
                    this.m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null = entry.m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null;
                    this.m_TPortBundleLineOutNumReplEntry.m_PartyType = entry.m_TPortBundleLineOutNumReplEntry.m_PartyType;
                    this.m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null = entry.m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null;
                    this.m_TPortBundleLineOutNumReplEntry.m_ReplacementType = entry.m_TPortBundleLineOutNumReplEntry.m_ReplacementType;
                    this.m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null = entry.m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null;
                    this.m_TPortBundleLineOutNumReplEntry.m_Replacement = entry.m_TPortBundleLineOutNumReplEntry.m_Replacement;
            }
            finally {
                MonitorExit(mutex);

            }
        }

        /// <summary>
        /// Checks the four required columns in the order Number, PartyType, ReplacementType,
        /// Replacement, and throws on the first one still flagged null. For example, a fresh entry
        /// with only Number set fails on PartyType. PortBundleID and EntryID are not checked here.
        /// </summary>
        public virtual void ValidateNotNullMembers() {
            object mutex = MonitorEnter("ValidateNotNullMembers");
            try {
                    if (this.m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null) throw new SConfigDataException(SMessageResources.ValueMayNotBeNull, new object[]{"Number"});
                    if (this.m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null) throw new SConfigDataException(SMessageResources.ValueMayNotBeNull, new object[]{"PartyType"});
                    if (this.m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null) throw new SConfigDataException(SMessageResources.ValueMayNotBeNull, new object[]{"ReplacementType"});
                    if (this.m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null) throw new SConfigDataException(SMessageResources.ValueMayNotBeNull, new object[]{"Replacement"});
            }
            finally {
                MonitorExit(mutex);

            }
        }

        /// <summary>
        /// Empty hook called at the end of the public constructor; overrides can set initial column
        /// values here.
        /// </summary>
        public virtual void SetDefaultValues() {
            
        }
        /// <summary>
        /// Identifies the entry by EntryID when that column is set and otherwise falls back to the
        /// inherited SObjectID.
        /// </summary>
        public override string ToString() {
            object mutex = MonitorEnter("ToString");
            try {
                string retValue="";
                    if (m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null) {
                        retValue+=SObjectID.ToString();  
                    }
                    else {
                        retValue+=this.m_TPortBundleLineOutNumReplEntry.m_EntryID.ToString();  
                    }
                return retValue;
            }
            finally {
                MonitorExit(mutex);
            }

        }
        
         /// <summary>
         /// Copies every column, including EntryID, into a fresh entry made by the public
         /// constructor. The clone is therefore detached: it has no enum, no parent, an empty
         /// DataRowId and no locking. Unlike ApplyData, EntryID is copied, so the clone carries the
         /// same identity.
         /// </summary>
         public virtual PortBundleLineOutNumReplEntry Clone() {
            object mutex = MonitorEnter("Clone");
            try {
                PortBundleLineOutNumReplEntry entry=new PortBundleLineOutNumReplEntry();
                    entry.m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null=this.m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null;
                    entry.m_TPortBundleLineOutNumReplEntry.m_EntryID=this.m_TPortBundleLineOutNumReplEntry.m_EntryID;
                    entry.m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null=this.m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null;
                    entry.m_TPortBundleLineOutNumReplEntry.m_PortBundleID=this.m_TPortBundleLineOutNumReplEntry.m_PortBundleID;
                    entry.m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null=this.m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null;
                    entry.m_TPortBundleLineOutNumReplEntry.m_Number=this.m_TPortBundleLineOutNumReplEntry.m_Number;
                    entry.m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null=this.m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null;
                    entry.m_TPortBundleLineOutNumReplEntry.m_PartyType=this.m_TPortBundleLineOutNumReplEntry.m_PartyType;
                    entry.m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null=this.m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null;
                    entry.m_TPortBundleLineOutNumReplEntry.m_ReplacementType=this.m_TPortBundleLineOutNumReplEntry.m_ReplacementType;
                    entry.m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null=this.m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null;
                    entry.m_TPortBundleLineOutNumReplEntry.m_Replacement=this.m_TPortBundleLineOutNumReplEntry.m_Replacement;
                return entry;
            }
            finally {
                MonitorExit(mutex);
            }

         }
        /// <summary>
        /// Builds one line per column as name, colon and value, with DBNULL for a null column. For
        /// example, an entry with a null EntryID and PortBundleID 5 starts with "EntryID: DBNULL"
        /// then "PortBundleID: 5". Enum-typed columns print the stored number rather than the
        /// member name.
        /// </summary>
        public virtual string Verbose() {
            object mutex = MonitorEnter("Verbose");
            try {
                StringBuilder retValue = new StringBuilder();
                    if (m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null) retValue.AppendLine("EntryID: DBNULL");
                    else retValue.AppendLine("EntryID: "+m_TPortBundleLineOutNumReplEntry.m_EntryID.ToString());
                    if (m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null) retValue.AppendLine("PortBundleID: DBNULL");
                    else retValue.AppendLine("PortBundleID: "+m_TPortBundleLineOutNumReplEntry.m_PortBundleID.ToString());
                    if (m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null) retValue.AppendLine("Number: DBNULL");
                    else retValue.AppendLine("Number: "+m_TPortBundleLineOutNumReplEntry.m_Number.ToString());
                    if (m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null) retValue.AppendLine("PartyType: DBNULL");
                    else retValue.AppendLine("PartyType: "+m_TPortBundleLineOutNumReplEntry.m_PartyType.ToString());
                    if (m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null) retValue.AppendLine("ReplacementType: DBNULL");
                    else retValue.AppendLine("ReplacementType: "+m_TPortBundleLineOutNumReplEntry.m_ReplacementType.ToString());
                    if (m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null) retValue.AppendLine("Replacement: DBNULL");
                    else retValue.AppendLine("Replacement: "+m_TPortBundleLineOutNumReplEntry.m_Replacement.ToString());
                return retValue.ToString();
            }
            finally {
                MonitorExit(mutex);
            }

        }
        /// <summary>
        /// Detaches the entry by clearing the enum, the parent and DataRowId. The lock taken on
        /// entry is released through the saved local, so clearing m_PortBundleEnum here does not
        /// upset MonitorExit. Afterwards, accessors run without a lock and the DataRowId check no
        /// longer throws.
        /// </summary>
        public virtual void Dispose() {
            object mutex = MonitorEnter("Dispose");
            try {
                this.m_PortBundleEnum = null;
                this.parentEntry = null;
                m_TPortBundleLineOutNumReplEntry.m_DataRowId = Guid.Empty;
            }
            finally {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Locks on the owning enum, the same monitor PortBundleEnumBase uses, so entry and enum
        /// operations serialize. A detached entry gets a null token and no lock, but only when
        /// DataRowId is empty. An entry that has a row id yet no enum throws instead of running
        /// unguarded.
        /// </summary>
        internal virtual object MonitorEnter(string methodName) {
            object mutex = this.m_PortBundleEnum;
            if (mutex == null) {
                if (m_TPortBundleLineOutNumReplEntry.m_DataRowId!=Guid.Empty) {
                    throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
                }
                return null;
            }
            Monitor.Enter(mutex);
            return mutex;
        }

        /// <summary>
        /// A null token from MonitorEnter means no lock was taken, so there is nothing to release.
        /// </summary>
        internal virtual void MonitorExit(object mutex) {
            if (mutex == null) return;
            Monitor.Exit(mutex);
        }
    }
}
