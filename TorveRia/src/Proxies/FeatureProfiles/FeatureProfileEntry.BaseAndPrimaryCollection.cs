/*
 * Client-side proxy for one feature profile record and for the collection that holds such records.
 * FeatureProfileEntryBase keeps each field in a transport object as a value plus an _Is_Null flag.
 * It wraps the transport's nested feature enum in a FeatureEntryCollection, which Update writes
 * back before passing the entry to its owning FeatureProfileEnum. Most members lock the owning
 * enum through MonitorEnter and release the returned object through MonitorExit in a finally
 * block, so an enum's entries and its collection share a single lock.
 * FeatureProfilePrimaryCollection stores entries in an SArrayList, attaches them to its owner enum
 * as they are inserted, and keeps a case-insensitive Name dictionary alongside the list through
 * the base class hook overrides.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TorveRia.WSFeatureProfile;
using TorroTia;
using TorroTia.Exceptions;
using System.Runtime.InteropServices;
namespace TorveRia.Proxies.FeatureProfiles
{
    /// <summary>
    /// The runtime object must be a FeatureProfileEntry: both constructors call SetTransportObject,
    /// which casts this to that type and throws InvalidCastException otherwise.
    /// </summary>
    public class FeatureProfileEntryBase : SUpdateObject, IDisposable
    {
        #region constructors
        /// <summary>
        /// Builds a detached entry with no owning enum, a fresh transport object with every field
        /// flagged null, and DataRowId set to Guid.Empty. DataRowId has to be set before
        /// SetDefaultValues, because the ReadOnly setter goes through MonitorEnter, which throws
        /// for an enum-less entry whose DataRowId is not Guid.Empty. Afterwards only ReadOnly is
        /// non-null, with the value false.
        /// </summary>
        public FeatureProfileEntryBase()
        {
            m_FeatureProfileEnum = null;
            // Runs before the flags are set because it installs the m_TFeatureProfileEntry object
            // that the following lines write into.
            SetTransportObject(new TFeatureProfileEnum.TFeatureProfileEntry());
            m_TFeatureProfileEntry.m_FeatureProfileID_Is_Null = true;
            m_TFeatureProfileEntry.m_Name_Is_Null = true;
            m_TFeatureProfileEntry.m_Description_Is_Null = true;
            m_TFeatureProfileEntry.m_DisplayName_Is_Null = true;
            m_TFeatureProfileEntry.m_ReadOnly_Is_Null = true;
            m_TFeatureProfileEntry.m_GlobalId_Is_Null = true;
            m_TFeatureProfileEntry.m_DataRowId = Guid.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Attaches to a transport object supplied by the owning enum, and takes its flags and
        /// values exactly as they are.
        /// </summary>
        internal FeatureProfileEntryBase(FeatureProfileEnum FeatureProfileEnum, TFeatureProfileEnum.TFeatureProfileEntry TEntry)
        {
            m_FeatureProfileEnum = FeatureProfileEnum;
            SetTransportObject(TEntry);
        }
        #endregion

        internal virtual TFeatureProfileEnum.TFeatureProfileEntry TFeatureProfileEntry
        {
            get { return m_TFeatureProfileEntry; }
        }
        /// <summary>
        /// Returns 0 when the entry belongs to no enum.
        /// </summary>
        protected virtual Int64 ProxyNumber
        {
            get
            {
                if (m_FeatureProfileEnum == null) { return 0; }
                return m_FeatureProfileEnum.ProxyNumber;
            }
        }
        #region Methods
        /// <summary>
        /// Replaced on each SetTransportObject call, which disposes the previous instance, so a
        /// reference taken earlier points to a disposed collection.
        /// </summary>
        public virtual FeatureEntryCollection FeatureEntryCollection
        {
            get
            {
                object MonitorObject = this.MonitorEnter("FeatureEntryCollection,Get");
                try { return m_FeatureEntryCollection; }
                finally { this.MonitorExit(MonitorObject); }
            }
        }
        /// <summary>
        /// There is no setter: the ID only arrives with the transport object or through Clone.
        /// ToString and Verbose check IsFeatureProfileIDNull before using it, and other readers
        /// need the same check.
        /// </summary>
        public virtual Int32 FeatureProfileID
        {
            get
            {
                object MonitorObject = this.MonitorEnter("FeatureProfileID,Get");
                try { return m_TFeatureProfileEntry.m_FeatureProfileID; }
                finally { this.MonitorExit(MonitorObject); }
            }
        }
        public virtual bool IsFeatureProfileIDNull
        {
            get
            {
                object MonitorObject = this.MonitorEnter("IsFeatureProfileIDNull,Get");
                try { return m_TFeatureProfileEntry.m_FeatureProfileID_Is_Null; }
                finally { this.MonitorExit(MonitorObject); }
            }
        }
        /// <summary>
        /// Null is rejected with SBaseException, and a successful set clears the null flag. The
        /// getter returns the stored string whatever the flag says, so use IsNameNull to tell a
        /// null field from a value.
        /// </summary>
        public virtual String Name
        {
            set
            {
                object MonitorObject = this.MonitorEnter("Name,Set");
                try
                {
                    if (value == null) { throw new SBaseException("Use SetNull() Method"); }
                    m_TFeatureProfileEntry.m_Name = value;
                    m_TFeatureProfileEntry.m_Name_Is_Null = false;
                }
                finally { this.MonitorExit(MonitorObject); }
            }
            get
            {
                object MonitorObject = this.MonitorEnter("Name,Get");
                try { return m_TFeatureProfileEntry.m_Name; }
                finally { this.MonitorExit(MonitorObject); }
            }
        }
        public virtual bool IsNameNull
        {
            get
            {
                object MonitorObject = this.MonitorEnter("IsNameNull,Get");
                try { return m_TFeatureProfileEntry.m_Name_Is_Null; }
                finally { this.MonitorExit(MonitorObject); }
            }
        }
        /// <summary>
        /// Follows the same rules as Name; SetDescriptionNull marks the field null again.
        /// </summary>
        public virtual String Description
        {
            set
            {
                object MonitorObject = this.MonitorEnter("Description,Set");
                try
                {
                    if (value == null) { throw new SBaseException("Use SetNull() Method"); }
                    m_TFeatureProfileEntry.m_Description = value;
                    m_TFeatureProfileEntry.m_Description_Is_Null = false;
                }
                finally { this.MonitorExit(MonitorObject); }
            }
            get
            {
                object MonitorObject = this.MonitorEnter("Description,Get");
                try { return m_TFeatureProfileEntry.m_Description; }
                finally { this.MonitorExit(MonitorObject); }
            }
        }
        public virtual bool IsDescriptionNull
        {
            get
            {
                object MonitorObject = this.MonitorEnter("IsDescriptionNull,Get");
                try { return m_TFeatureProfileEntry.m_Description_Is_Null; }
                finally { this.MonitorExit(MonitorObject); }
            }
        }
        public virtual String DisplayName
        {
            set
            {
                object MonitorObject = this.MonitorEnter("DisplayName,Set");
                try
                {
                    if (value == null) { throw new SBaseException("Use SetNull() Method"); }
                    m_TFeatureProfileEntry.m_DisplayName = value;
                    m_TFeatureProfileEntry.m_DisplayName_Is_Null = false;
                }
                finally { this.MonitorExit(MonitorObject); }
            }
            get
            {
                object MonitorObject = this.MonitorEnter("DisplayName,Get");
                try { return m_TFeatureProfileEntry.m_DisplayName; }
                finally { this.MonitorExit(MonitorObject); }
            }
        }
        public virtual bool IsDisplayNameNull
        {
            get
            {
                object MonitorObject = this.MonitorEnter("IsDisplayNameNull,Get");
                try { return m_TFeatureProfileEntry.m_DisplayName_Is_Null; }
                finally { this.MonitorExit(MonitorObject); }
            }
        }
        /// <summary>
        /// Unlike the string setters, nothing is rejected: any value, false included, clears the
        /// null flag.
        /// </summary>
        public virtual bool ReadOnly
        {
            set
            {
                object MonitorObject = this.MonitorEnter("ReadOnly,Set");
                try
                {
                    m_TFeatureProfileEntry.m_ReadOnly = value;
                    m_TFeatureProfileEntry.m_ReadOnly_Is_Null = false;
                }
                finally { this.MonitorExit(MonitorObject); }
            }
            get
            {
                object MonitorObject = this.MonitorEnter("ReadOnly,Get");
                try { return m_TFeatureProfileEntry.m_ReadOnly; }
                finally { this.MonitorExit(MonitorObject); }
            }
        }
        public virtual bool IsReadOnlyNull
        {
            get
            {
                object MonitorObject = this.MonitorEnter("IsReadOnlyNull,Get");
                try { return m_TFeatureProfileEntry.m_ReadOnly_Is_Null; }
                finally { this.MonitorExit(MonitorObject); }
            }
        }
        /// <summary>
        /// Every Guid counts as a value and clears the null flag; SetGlobalIdNull marks the field
        /// null again.
        /// </summary>
        public virtual Guid GlobalId
        {
            set
            {
                object MonitorObject = this.MonitorEnter("GlobalId,Set");
                try
                {
                    m_TFeatureProfileEntry.m_GlobalId = value;
                    m_TFeatureProfileEntry.m_GlobalId_Is_Null = false;
                }
                finally { this.MonitorExit(MonitorObject); }
            }
            get
            {
                object MonitorObject = this.MonitorEnter("GlobalId,Get");
                try { return m_TFeatureProfileEntry.m_GlobalId; }
                finally { this.MonitorExit(MonitorObject); }
            }
        }
        public virtual bool IsGlobalIdNull
        {
            get
            {
                object MonitorObject = this.MonitorEnter("IsGlobalIdNull,Get");
                try { return m_TFeatureProfileEntry.m_GlobalId_Is_Null; }
                finally { this.MonitorExit(MonitorObject); }
            }
        }
        #endregion
        /// <summary>
        /// Installs a transport object without taking the lock. A missing nested feature enum is
        /// replaced by one with empty entry and deleted-entry arrays, so the new
        /// FeatureEntryCollection always has an array to wrap. The previous collection is disposed
        /// before it is replaced.
        /// </summary>
        internal virtual void SetTransportObject(TFeatureProfileEnum.TFeatureProfileEntry TEntry)
        {
            m_TFeatureProfileEntry = TEntry;
            if (m_TFeatureProfileEntry.m_TFeatureEnum == null)
            {
                m_TFeatureProfileEntry.m_TFeatureEnum = new WSFeatureProfile.TFeatureEnum();
                m_TFeatureProfileEntry.m_TFeatureEnum.FeatureEntries = new WSFeatureProfile.TFeatureEnum.TFeatureEntry[0];
                m_TFeatureProfileEntry.m_TFeatureEnum.FeatureDeletedEntries = new WSFeatureProfile.TFeatureEnum.TFeatureEntry[0];
            }
            if (this.FeatureEntryCollection != null) { this.FeatureEntryCollection.Dispose(); }
            m_FeatureEntryCollection = new FeatureEntryCollection((FeatureProfileEntry)this, m_FeatureProfileEnum, m_TFeatureProfileEntry.m_TFeatureEnum.FeatureEntries);

        }
        /// <summary>
        /// The steps run in this order: optional null validation, then writing the feature entries
        /// back into the transport object, and only then the check for an owning enum. An entry
        /// without an enum therefore fails after its transport object has already been refreshed.
        /// </summary>
        public override void Update(bool validateAndSave)
        {
            object MonitorObject = this.MonitorEnter("Update");
            try
            {
                if (validateAndSave) { this.ValidateNotNullMembers(); }
                m_TFeatureProfileEntry.m_TFeatureEnum = this.FeatureEntryCollection.asTEntryEnum();
                if (m_FeatureProfileEnum == null) { throw new SBaseException("EntryObject is not part of an EnumObject."); }
                // If the enum's update throws during a validated call, the update is repeated once
                // with validateAndSave false and the original exception is rethrown. If that
                // second call also throws, its exception propagates instead.
                try { m_FeatureProfileEnum.Update((FeatureProfileEntry)this, validateAndSave); }
                catch (Exception)
                {
                    if (validateAndSave)
                    {
                        m_FeatureProfileEnum.Update((FeatureProfileEntry)this, false);
                    }
                    throw;
                }
            }
            finally { this.MonitorExit(MonitorObject); }
        }
        #region internal methods
        /// <summary>
        /// Only the flag changes: the previous Description string stays in the transport object,
        /// and the Description getter still returns it.
        /// </summary>
        public virtual void SetDescriptionNull()
        {
            object MonitorObject = this.MonitorEnter("SetDescriptionNull");
            try { m_TFeatureProfileEntry.m_Description_Is_Null = true; }
            finally { this.MonitorExit(MonitorObject); }
        }
        /// <summary>
        /// Goes through the ReadOnly setter, which calls MonitorEnter again. Monitor.Enter is
        /// re-entrant, so this nested lock on the same enum does not block.
        /// </summary>
        public virtual void SetReadOnlyDefaultValue()
        {
            object MonitorObject = this.MonitorEnter("SetReadOnlyDefaultValue");
            try { this.ReadOnly = false; }
            finally { this.MonitorExit(MonitorObject); }
        }
        /// <summary>
        /// As with SetDescriptionNull, the old GlobalId stays stored behind the flag.
        /// </summary>
        public virtual void SetGlobalIdNull()
        {
            object MonitorObject = this.MonitorEnter("SetGlobalIdNull");
            try { m_TFeatureProfileEntry.m_GlobalId_Is_Null = true; }
            finally { this.MonitorExit(MonitorObject); }
        }

        /// <summary>
        /// Copies every value and null flag except FeatureProfileID and DataRowId, then copies the
        /// feature entries. This entry keeps its identity and owning enum while taking the other
        /// entry's data. Only this entry's enum is locked.
        /// </summary>
        public virtual void ApplyData(FeatureProfileEntry entry)
        {
            object MonitorObject = this.MonitorEnter("ApplyData");
            try
            {

                m_TFeatureProfileEntry.m_Name_Is_Null = entry.m_TFeatureProfileEntry.m_Name_Is_Null;
                m_TFeatureProfileEntry.m_Name = entry.m_TFeatureProfileEntry.m_Name;
                m_TFeatureProfileEntry.m_Description_Is_Null = entry.m_TFeatureProfileEntry.m_Description_Is_Null;
                m_TFeatureProfileEntry.m_Description = entry.m_TFeatureProfileEntry.m_Description;
                m_TFeatureProfileEntry.m_DisplayName_Is_Null = entry.m_TFeatureProfileEntry.m_DisplayName_Is_Null;
                m_TFeatureProfileEntry.m_DisplayName = entry.m_TFeatureProfileEntry.m_DisplayName;
                m_TFeatureProfileEntry.m_ReadOnly_Is_Null = entry.m_TFeatureProfileEntry.m_ReadOnly_Is_Null;
                m_TFeatureProfileEntry.m_ReadOnly = entry.m_TFeatureProfileEntry.m_ReadOnly;
                m_TFeatureProfileEntry.m_GlobalId_Is_Null = entry.m_TFeatureProfileEntry.m_GlobalId_Is_Null;
                m_TFeatureProfileEntry.m_GlobalId = entry.m_TFeatureProfileEntry.m_GlobalId;
                this.FeatureEntryCollection.CopyFrom(entry.FeatureEntryCollection);
            }
            finally { this.MonitorExit(MonitorObject); }
        }
        /// <summary>
        /// Name, DisplayName and ReadOnly must be non-null, while Description and GlobalId may stay
        /// null. Checks run in that order and the first null field is reported; for example, a new
        /// entry with only DisplayName set fails on Name.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            object MonitorObject = this.MonitorEnter("ValidateNotNullMembers");
            try
            {
                if (m_TFeatureProfileEntry.m_Name_Is_Null) { throw new SConfigDataException(SMessageResources.NullViolationException, new object[] { "Name" }); }
                if (m_TFeatureProfileEntry.m_DisplayName_Is_Null) { throw new SConfigDataException(SMessageResources.NullViolationException, new object[] { "DisplayName" }); }
                if (m_TFeatureProfileEntry.m_ReadOnly_Is_Null) { throw new SConfigDataException(SMessageResources.NullViolationException, new object[] { "ReadOnly" }); }
            }
            finally { this.MonitorExit(MonitorObject); }
        }

        /// <summary>
        /// Static and lock-free: rebuilds a transport object's nested feature enum from Entry's
        /// current feature entries, the same step Update performs on its own transport object.
        /// </summary>
        internal static void fillTransportObjectsCollections(TFeatureProfileEnum.TFeatureProfileEntry tEntry, FeatureProfileEntry Entry)
        {
            tEntry.m_TFeatureEnum = Entry.FeatureEntryCollection.asTEntryEnum();
        }

        #endregion
        /// <summary>
        /// The trace category is registered under the FeatureProfileEntry type rather than the base
        /// class.
        /// </summary>
        protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.ClientProxies, typeof(FeatureProfileEntry));
        /// <summary>
        /// Called by the default constructor; only ReadOnly receives a default here.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            object MonitorObject = this.MonitorEnter("SetDefaultValues");
            try
            {
                SetReadOnlyDefaultValue();
            }
            finally { this.MonitorExit(MonitorObject); }
        }
        /// <summary>
        /// Returns the FeatureProfileID as text, so 42 gives "42", or the text of SObjectID while
        /// the ID is null.
        /// </summary>
        public override String ToString()
        {
            object MonitorObject = this.MonitorEnter("ToString");
            try
            {
                String buffer = "";
                if (m_TFeatureProfileEntry.m_FeatureProfileID_Is_Null)
                {
                    buffer += SObjectID.ToString();
                }
                else
                {
                    buffer += m_TFeatureProfileEntry.m_FeatureProfileID.ToString();
                }
                return buffer;
            }
            finally { this.MonitorExit(MonitorObject); }
        }
        internal TFeatureProfileEnum.TFeatureProfileEntry m_TFeatureProfileEntry;
        internal FeatureProfileEnum m_FeatureProfileEnum;
        private FeatureEntryCollection m_FeatureEntryCollection;
        /// <summary>
        /// The copy is created with new FeatureProfileEntry() and receives the ID, every value and
        /// null flag, and a copy of the feature entries. This entry's owning enum and DataRowId are
        /// not copied.
        /// </summary>
        public virtual FeatureProfileEntry Clone()
        {
            object MonitorObject = this.MonitorEnter("Clone");
            try
            {
                FeatureProfileEntry copyObject = new FeatureProfileEntry();
                copyObject.m_TFeatureProfileEntry.m_FeatureProfileID_Is_Null = this.m_TFeatureProfileEntry.m_FeatureProfileID_Is_Null;
                copyObject.m_TFeatureProfileEntry.m_FeatureProfileID = this.m_TFeatureProfileEntry.m_FeatureProfileID;
                copyObject.m_TFeatureProfileEntry.m_Name_Is_Null = this.m_TFeatureProfileEntry.m_Name_Is_Null;
                copyObject.m_TFeatureProfileEntry.m_Name = this.m_TFeatureProfileEntry.m_Name;
                copyObject.m_TFeatureProfileEntry.m_Description_Is_Null = this.m_TFeatureProfileEntry.m_Description_Is_Null;
                copyObject.m_TFeatureProfileEntry.m_Description = this.m_TFeatureProfileEntry.m_Description;
                copyObject.m_TFeatureProfileEntry.m_DisplayName_Is_Null = this.m_TFeatureProfileEntry.m_DisplayName_Is_Null;
                copyObject.m_TFeatureProfileEntry.m_DisplayName = this.m_TFeatureProfileEntry.m_DisplayName;
                copyObject.m_TFeatureProfileEntry.m_ReadOnly_Is_Null = this.m_TFeatureProfileEntry.m_ReadOnly_Is_Null;
                copyObject.m_TFeatureProfileEntry.m_ReadOnly = this.m_TFeatureProfileEntry.m_ReadOnly;
                copyObject.m_TFeatureProfileEntry.m_GlobalId_Is_Null = this.m_TFeatureProfileEntry.m_GlobalId_Is_Null;
                copyObject.m_TFeatureProfileEntry.m_GlobalId = this.m_TFeatureProfileEntry.m_GlobalId;
                copyObject.FeatureEntryCollection.CopyFrom(this.FeatureEntryCollection);

                return copyObject;
            }
            finally { this.MonitorExit(MonitorObject); }
        }
        /// <summary>
        /// Writes one line per field and uses "DBNULL" when a field's flag is set, e.g. "Name:
        /// DBNULL". The null flag, not the stored reference, decides which form is written.
        /// </summary>
        public virtual String Verbose()
        {
            object MonitorObject = this.MonitorEnter("Verbose");
            try
            {
                StringBuilder buffer = new StringBuilder();
                if (m_TFeatureProfileEntry.m_FeatureProfileID_Is_Null)
                {
                    buffer.AppendLine("FeatureProfileID: DBNULL");
                }
                else
                {
                    buffer.AppendLine("FeatureProfileID: " + this.m_TFeatureProfileEntry.m_FeatureProfileID.ToString());
                }
                if (m_TFeatureProfileEntry.m_Name_Is_Null)
                {
                    buffer.AppendLine("Name: DBNULL");
                }
                else
                {
                    buffer.AppendLine("Name: " + this.m_TFeatureProfileEntry.m_Name.ToString());
                }
                if (m_TFeatureProfileEntry.m_Description_Is_Null)
                {
                    buffer.AppendLine("Description: DBNULL");
                }
                else
                {
                    buffer.AppendLine("Description: " + this.m_TFeatureProfileEntry.m_Description.ToString());
                }
                if (m_TFeatureProfileEntry.m_DisplayName_Is_Null)
                {
                    buffer.AppendLine("DisplayName: DBNULL");
                }
                else
                {
                    buffer.AppendLine("DisplayName: " + this.m_TFeatureProfileEntry.m_DisplayName.ToString());
                }
                if (m_TFeatureProfileEntry.m_ReadOnly_Is_Null)
                {
                    buffer.AppendLine("ReadOnly: DBNULL");
                }
                else
                {
                    buffer.AppendLine("ReadOnly: " + this.m_TFeatureProfileEntry.m_ReadOnly.ToString());
                }
                if (m_TFeatureProfileEntry.m_GlobalId_Is_Null)
                {
                    buffer.AppendLine("GlobalId: DBNULL");
                }
                else
                {
                    buffer.AppendLine("GlobalId: " + this.m_TFeatureProfileEntry.m_GlobalId.ToString());
                }

                return buffer.ToString();
            }
            finally { this.MonitorExit(MonitorObject); }
        }
        /// <summary>
        /// The lock is taken before m_FeatureProfileEnum is cleared, and MonitorExit releases the
        /// object that MonitorEnter returned, so the lock is still released after the field is
        /// cleared. Afterwards the entry has no enum and its DataRowId is Guid.Empty, so later
        /// calls run without locking.
        /// </summary>
        public virtual void Dispose()
        {
            object MonitorObject = this.MonitorEnter("Dispose");
            try
            {
                m_FeatureProfileEnum = null;
                this.m_TFeatureProfileEntry.m_DataRowId = Guid.Empty;
                this.FeatureEntryCollection.Dispose();
            }
            finally { this.MonitorExit(MonitorObject); }
        }
        //mutex handling Start
        internal virtual object MonitorEnter(String methodName)
        {
            // Locks the owning enum and returns it so the caller can pass it to MonitorExit. With
            // no enum, an entry whose DataRowId is Guid.Empty gets null and runs without a lock,
            // while an entry with a non-empty DataRowId throws SSystemCodeException.
            object MonitorObject = this.m_FeatureProfileEnum;
            if (MonitorObject == null)
            {
                if (this.m_TFeatureProfileEntry.m_DataRowId == Guid.Empty) { return null; }
                else { throw new SSystemCodeException("Enter Mutex with object=null is here not allowed."); }
            }
            else
            {
                System.Threading.Monitor.Enter(MonitorObject);
                return MonitorObject;
            }
        }
        internal virtual void MonitorExit(Object mutex)
        {
            // Null means MonitorEnter took no lock, so there is nothing to release.
            if (mutex == null) { return; }
            System.Threading.Monitor.Exit(mutex);
        }
        //mutex handling End
    }

    /// <summary>
    /// Collection class that stands for the primary collection in a database
    /// </summary>
    public class FeatureProfilePrimaryCollection : SArrayList
    {
        #region constructors

        /// <summary>
        /// Without an owner enum, Valid is false, MonitorEnter never locks, and added entries get a
        /// null enum reference.
        /// </summary>
        public FeatureProfilePrimaryCollection()
        {
            m_NameDict = new Dictionary<string, FeatureProfileEntry>(StringComparer.InvariantCultureIgnoreCase);
            valid = false;
        }
        /// <summary>
        /// Owner-bound form: Valid is true, and each entry added or assigned through the indexer is
        /// attached to ownerEnum.
        /// </summary>
        internal FeatureProfilePrimaryCollection(FeatureProfileEnum ownerEnum)
        {
            m_NameDict = new Dictionary<string, FeatureProfileEntry>(StringComparer.InvariantCultureIgnoreCase);
            this.ownerEnum = ownerEnum;
            valid = true;
        }
        #endregion

        /// <summary>
        /// Returns 0 without an owner enum, in the same way as the entry's ProxyNumber.
        /// </summary>
        protected virtual Int64 ProxyNumber
        {
            get
            {
                if (ownerEnum == null) { return 0; }
                return ownerEnum.ProxyNumber;
            }
        }
        public virtual bool Valid
        {
            get
            {
                object MonitorObject = this.MonitorEnter("Valid,Get");
                try { return valid; }
                finally { this.MonitorExit(MonitorObject); }
            }
        }
        /// <summary>
        /// The setter stores the entry through setItem and then points that entry's enum at this
        /// collection's owner.
        /// </summary>
        public virtual FeatureProfileEntry this[int Index]
        {
            set
            {
                object MonitorObject = this.MonitorEnter("this[int Index],Set");
                try
                {
                    this.setItem(Index, value);
                    ((FeatureProfileEntry)this.List[Index]).m_FeatureProfileEnum = ownerEnum;
                }
                finally { this.MonitorExit(MonitorObject); }
            }
            get
            {
                object MonitorObject = this.MonitorEnter("this[int Index],Get");
                try { return (FeatureProfileEntry)this.getItem(Index); }
                finally { this.MonitorExit(MonitorObject); }
            }
        }
        public virtual void Remove(FeatureProfileEntry entry)
        {
            object MonitorObject = this.MonitorEnter("Remove");
            try { base.Remove(entry); }
            finally { this.MonitorExit(MonitorObject); }
        }
        /// <summary>
        /// An entry with a DataRowId other than Guid.Empty cannot join an owner-less collection.
        /// Any other entry is added and then attached to ownerEnum; for an owner-less collection
        /// that is null, which detaches the entry from any previous enum.
        /// </summary>
        public virtual void Add(FeatureProfileEntry entry)
        {
            object MonitorObject = this.MonitorEnter("Add");
            try
            {
                if ((ownerEnum == null) && (entry.m_TFeatureProfileEntry.m_DataRowId != Guid.Empty))
                {
                    throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
                }
                base.Add(entry);
                entry.m_FeatureProfileEnum = ownerEnum;
            }
            finally { this.MonitorExit(MonitorObject); }
        }
        /// <summary>
        /// Adds each entry by index through Add(FeatureProfileEntry), so every entry is re-attached
        /// to this collection's owner. Only this collection's owner is locked, not the source
        /// collection's.
        /// </summary>
        public virtual void Add(FeatureProfilePrimaryCollection Collection)
        {
            object MonitorObject = this.MonitorEnter("Add");
            try { for (int i = 0; i < Collection.Count; i++) { this.Add(Collection[i]); } }
            finally { this.MonitorExit(MonitorObject); }
        }
        /// <summary>
        /// Returns a new sortable view built from this collection.
        /// </summary>
        public virtual FeatureProfileEntrySortableCollection CreateSortableFilterCollection()
        {
            object MonitorObject = this.MonitorEnter("CreateSortableFilterCollection");
            try { return new FeatureProfileEntrySortableCollection(this); }
            finally { this.MonitorExit(MonitorObject); }
        }

        /// <summary>
        ///  The PrimaryKey <b> FeatureProfileID </b>
        /// </summary>
        /// <param name="FeatureProfileID"></param>
        /// <returns></returns>
        public virtual FeatureProfileEntry GetObjectByPrimaryKey(Int32 FeatureProfileID)
        {
            object MonitorObject = this.MonitorEnter("GetObjectByPrimaryKey");
            try
            {
                // The key is the ID's decimal text, e.g. 42 becomes "42", and the base class's
                // GetObjectByKey looks it up.
                String key = "";
                key += FeatureProfileID.ToString();
                return (FeatureProfileEntry)this.GetObjectByKey(key);
            }
            finally { this.MonitorExit(MonitorObject); }
        }
        /// <summary>
        ///  The PrimaryKey <b> FeatureProfileID </b>
        /// </summary>
        /// <param name="FeatureProfileID"></param>
        public virtual bool ContainsObjectByPrimaryKey(Int32 FeatureProfileID)
        {
            object MonitorObject = this.MonitorEnter("ContainsObjectByPrimaryKey");
            try
            {
                // Builds the same text key as GetObjectByPrimaryKey.
                String key = "";
                key += FeatureProfileID.ToString();
                return this.ContainsObjectByKey(key);
            }
            finally { this.MonitorExit(MonitorObject); }
        }

        /// <summary>
        /// Local index<br/>
        /// <b> Name </b>
        /// </summary>
        public virtual FeatureProfileEntry GetEntryFromLocalCollectionByName(String key)
        {
            object MonitorObject = this.MonitorEnter("GetEntryFromLocalCollectionByName");
            // The dictionary indexer throws KeyNotFoundException for an unknown name, so call
            // ContainsEntryInLocalCollectionByName first when the name may be absent.
            try { return m_NameDict[key]; }
            finally { this.MonitorExit(MonitorObject); }
        }

        /// <summary>
        /// Local index<br/>
        /// <b> Name </b>
        /// </summary>
        public virtual bool ContainsEntryInLocalCollectionByName(String key)
        {
            object MonitorObject = this.MonitorEnter("ContainsEntryInLocalCollectionByName");
            try { return m_NameDict.ContainsKey(key); }
            finally { this.MonitorExit(MonitorObject); }
        }
        #region hook overrides
        /// <summary>
        /// Dictionary.Add throws ArgumentException when another entry already has an equal Name
        /// ignoring case, so names must be unique within the collection.
        /// </summary>
        internal override void AddToKeyDictionaries(object entry)
        {
            FeatureProfileEntry myEntry = (FeatureProfileEntry)entry;
            m_NameDict.Add(myEntry.Name, myEntry);
        }
        /// <summary>
        /// The key removed is the entry's current Name, so the dictionary stays consistent only
        /// while an indexed entry's Name is unchanged.
        /// </summary>
        internal override void RemoveFromKeyDictionaries(object entry)
        {
            FeatureProfileEntry myEntry = (FeatureProfileEntry)entry;
            m_NameDict.Remove(myEntry.Name);
        }
        internal override void ClearKeyDictionaries()
        {
            m_NameDict.Clear();
        }
        #endregion

        #region members
        /// <summary>
        /// Set to true by the owner constructor and to false by the parameterless one.
        /// </summary>
        internal bool valid;
        internal FeatureProfileEnum ownerEnum;

        /// <summary>
        /// Name lookups ignore case using the invariant culture, so "Default" and "DEFAULT" are the
        /// same key.
        /// </summary>
        internal Dictionary<String, FeatureProfileEntry> m_NameDict;

        #endregion
        #region MutexQords

        /// <summary>
        /// Unlike the entry's MonitorEnter, this never throws: without an owner it returns null and
        /// takes no lock. Entries added here lock on this same owner object.
        /// </summary>
        internal override object MonitorEnter(String methodName)
        {
            object MonitorObject = this.ownerEnum;
            if (MonitorObject != null)
            {
                System.Threading.Monitor.Enter(MonitorObject);
                return MonitorObject;
            }
            return null;

        }
        internal override void MonitorExit(Object mutex)
        {
            if (mutex == null) { return; }
            System.Threading.Monitor.Exit(mutex);
        }
        #endregion MutexQords
        #region classMembers
        protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.ClientProxies, typeof(FeatureProfilePrimaryCollection));
        #endregion
    }
}
