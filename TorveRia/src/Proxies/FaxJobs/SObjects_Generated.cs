/*
 * Wraps fax server queue view transport records in editable entry objects that track a null flag
 * for each field, and groups them in a keyed primary collection. The entry reads and writes every
 * value straight through its transport object, so setters clear a field's null flag and SetXNull
 * methods raise it. The primary collection can be turned into a sortable list that implements
 * IBindingList for UI binding. That list sorts with one comparer per field and rebuilds itself
 * from the primary collection when the sort is removed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using TorroTia.Exceptions;
using System.Xml.Serialization;

namespace TorveRia.Proxies.FaxJobs {
	/// <summary>
	/// S-Object Class
	/// </summary>
	public class FaxServerQueueViewEntry : TorveRia.SObject, System.IDisposable {
		
		/// <summary>
		/// Static trace descriptor for this type, shared by all instances and registered under the
		/// TORVERIA module.
		/// </summary>
		protected static TorroTia.Tracing.STraceInfo ClassTrace =
			new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.TORVERIA, 
			typeof(TorveRia.Proxies.FaxJobs.FaxServerQueueViewEntry));
		
		/// <summary>
		/// Internal Transfer Object
		/// </summary>
		internal TorveRia.WSFaxJob.TFaxServerQueueViewEnum.TFaxServerQueueViewEntry m_TFaxServerQueueViewEntry;
		
		/// <summary>
		/// Default Constructor
		/// </summary>
		public FaxServerQueueViewEntry() {
			
			// The transport object is assigned first because every following line writes through
			// m_TFaxServerQueueViewEntry.
			SetTransportObject(new TorveRia.WSFaxJob.TFaxServerQueueViewEnum.TFaxServerQueueViewEntry());
			
			// A new entry starts with all six fields flagged as null, including JobID, which has
			// no public setter and so stays null unless the entry is built from a transport record
			// or copied by Clone.
			m_TFaxServerQueueViewEntry.m_JobID_Is_Null = true;
			
			m_TFaxServerQueueViewEntry.m_Status_Is_Null = true;
			
			m_TFaxServerQueueViewEntry.m_ScheduledTime_Is_Null = true;
			
			m_TFaxServerQueueViewEntry.m_CallingNumber_Is_Null = true;
			
			m_TFaxServerQueueViewEntry.m_CalledNumber_Is_Null = true;
			
			m_TFaxServerQueueViewEntry.m_IsLocked_Is_Null = true;
			
			m_TFaxServerQueueViewEntry.m_DataRowId = Guid.Empty;
			
			// SetDefaultValues is virtual and runs last, so an override sees the all-null state
			// and can set defaults; an override runs before the body of a derived constructor.
			SetDefaultValues();
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		internal FaxServerQueueViewEntry(
			TorveRia.WSFaxJob.TFaxServerQueueViewEnum.TFaxServerQueueViewEntry TEntry) {
			
			// Adopts the given transport record as is, keeping its values and null flags; unlike
			// the default constructor it neither resets flags nor calls SetDefaultValues.
			SetTransportObject(TEntry);
		}
		
		/// <summary>
		/// Get Internal Transport Object
		/// </summary>
		internal virtual TorveRia.WSFaxJob.TFaxServerQueueViewEnum.TFaxServerQueueViewEntry TFaxServerQueueViewEntry {
			get {
				return m_TFaxServerQueueViewEntry;
			}
		}
		
		/// <summary>
		/// Retrieve S-Proxy Number
		/// </summary>
		protected virtual long ProxyNumber
		{
			get {
				// Always 0 for this type.
				return 0;
			}
		}
		
		/// <summary>
		/// Get Property JobID
		/// </summary>
		public virtual int JobID {
			// Read-only; the value comes only from the transport record, so check IsJobIDNull
			// first, because a null JobID still returns whatever integer is stored.
			get { return m_TFaxServerQueueViewEntry.m_JobID; }
		}
		
		/// <summary>
		/// Returns True if JobID is NULL
		/// </summary>
		public virtual bool IsJobIDNull {
			get { return m_TFaxServerQueueViewEntry.m_JobID_Is_Null; }
		}
		/// <summary>
		/// Get or set Property Status
		/// </summary>
		public virtual int Status {
			get { return m_TFaxServerQueueViewEntry.m_Status; }
			// Any assignment, even 0, clears the null flag; there is no SetStatusNull, so once
			// set, Status can only become null again through ApplyData or a new transport record.
			set {
				m_TFaxServerQueueViewEntry.m_Status = value;
				m_TFaxServerQueueViewEntry.m_Status_Is_Null = false;
			}
		}
		
		/// <summary>
		/// Returns True if Status is NULL
		/// </summary>
		public virtual bool IsStatusNull {
			get { return m_TFaxServerQueueViewEntry.m_Status_Is_Null; }
		}
		/// <summary>
		/// Get or set Property ScheduledTime
		/// </summary>
		public virtual TorveRia.Proxies.ComplexDataTypes.SDateTime ScheduledTime {
			// Each read builds a new SDateTime from the stored value, and the null flag is not
			// checked, so a null field still returns a wrapper around the stored time.
			get { return new TorveRia.Proxies.ComplexDataTypes.SDateTime(m_TFaxServerQueueViewEntry.m_ScheduledTime); }
			set {
				// Null is refused because null state lives in the separate flag; callers must use
				// SetScheduledTimeNull instead.
				if (value == null)
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				m_TFaxServerQueueViewEntry.m_ScheduledTime = value.DateTime;
				m_TFaxServerQueueViewEntry.m_ScheduledTime_Is_Null = false;
			}
		}
		
		/// <summary>
		/// Returns True if ScheduledTime is NULL
		/// </summary>
		public virtual bool IsScheduledTimeNull {
			get { return m_TFaxServerQueueViewEntry.m_ScheduledTime_Is_Null; }
		}
		/// <summary>
		/// Get or set Property CallingNumber
		/// </summary>
		public virtual System.String CallingNumber {
			// Returns the stored string whatever the null flag says; after SetCallingNumberNull
			// the old text is still returned, so check IsCallingNumberNull first.
			get { return m_TFaxServerQueueViewEntry.m_CallingNumber; }
			set {
				// Null is refused here for the same reason as ScheduledTime; clearing goes through
				// SetCallingNumberNull.
				if (value == null)
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				m_TFaxServerQueueViewEntry.m_CallingNumber = value;
				m_TFaxServerQueueViewEntry.m_CallingNumber_Is_Null = false;
			}
		}
		
		/// <summary>
		/// Returns True if CallingNumber is NULL
		/// </summary>
		public virtual bool IsCallingNumberNull {
			get { return m_TFaxServerQueueViewEntry.m_CallingNumber_Is_Null; }
		}
		/// <summary>
		/// Get or set Property CalledNumber
		/// </summary>
		public virtual System.String CalledNumber {
			get { return m_TFaxServerQueueViewEntry.m_CalledNumber; }
			set {
				// Same rule as CallingNumber: a null value throws and the flag is cleared only by
				// a real assignment.
				if (value == null)
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				m_TFaxServerQueueViewEntry.m_CalledNumber = value;
				m_TFaxServerQueueViewEntry.m_CalledNumber_Is_Null = false;
			}
		}
		
		/// <summary>
		/// Returns True if CalledNumber is NULL
		/// </summary>
		public virtual bool IsCalledNumberNull {
			get { return m_TFaxServerQueueViewEntry.m_CalledNumber_Is_Null; }
		}
		/// <summary>
		/// Get or set Property IsLocked
		/// </summary>
		public virtual bool IsLocked {
			get { return m_TFaxServerQueueViewEntry.m_IsLocked; }
			set {
				// Like Status, any bool assignment clears the null flag and no method sets it back
				// to null.
				m_TFaxServerQueueViewEntry.m_IsLocked = value;
				m_TFaxServerQueueViewEntry.m_IsLocked_Is_Null = false;
			}
		}
		
		/// <summary>
		/// Returns True if IsLocked is NULL
		/// </summary>
		public virtual bool IsIsLockedNull {
			get { return m_TFaxServerQueueViewEntry.m_IsLocked_Is_Null; }
		}
		/// <summary>
		/// Do Not Use! Internal Use Only. Sets Transport Object
		/// </summary>
		internal virtual void SetTransportObject(
			TorveRia.WSFaxJob.TFaxServerQueueViewEnum.TFaxServerQueueViewEntry TEntry) {
			
			// Only swaps the reference, so the entry and the caller share one transport record and
			// later changes through either are seen by both.
			m_TFaxServerQueueViewEntry = TEntry;
			
		}
		
		/// <summary>
		/// Set ScheduledTime to NULL
		/// </summary>
		public virtual void SetScheduledTimeNull() {
			// Only the flag changes and the stored time is kept; the ScheduledTime getter, Clone
			// and ApplyData still carry the old value next to the raised flag.
			m_TFaxServerQueueViewEntry.m_ScheduledTime_Is_Null = true;
		}
		
		/// <summary>
		/// Set CallingNumber to NULL
		/// </summary>
		public virtual void SetCallingNumberNull() {
			// Raises the flag without clearing the string, so readers must go by
			// IsCallingNumberNull.
			m_TFaxServerQueueViewEntry.m_CallingNumber_Is_Null = true;
		}
		
		/// <summary>
		/// Set CalledNumber to NULL
		/// </summary>
		public virtual void SetCalledNumberNull() {
			m_TFaxServerQueueViewEntry.m_CalledNumber_Is_Null = true;
		}
		
		/// <summary>
		/// Apply Data
		/// </summary>
		public virtual void ApplyData(
			FaxServerQueueViewEntry entry) {
			
			// Copies each value together with its null flag from the other entry; JobID and its
			// flag are not copied, so the target keeps its own identity.
			m_TFaxServerQueueViewEntry.m_Status_Is_Null = entry.m_TFaxServerQueueViewEntry.m_Status_Is_Null;
			m_TFaxServerQueueViewEntry.m_Status = entry.m_TFaxServerQueueViewEntry.m_Status;
			
			m_TFaxServerQueueViewEntry.m_ScheduledTime_Is_Null = entry.m_TFaxServerQueueViewEntry.m_ScheduledTime_Is_Null;
			m_TFaxServerQueueViewEntry.m_ScheduledTime = entry.m_TFaxServerQueueViewEntry.m_ScheduledTime;
			
			m_TFaxServerQueueViewEntry.m_CallingNumber_Is_Null = entry.m_TFaxServerQueueViewEntry.m_CallingNumber_Is_Null;
			m_TFaxServerQueueViewEntry.m_CallingNumber = entry.m_TFaxServerQueueViewEntry.m_CallingNumber;
			
			m_TFaxServerQueueViewEntry.m_CalledNumber_Is_Null = entry.m_TFaxServerQueueViewEntry.m_CalledNumber_Is_Null;
			m_TFaxServerQueueViewEntry.m_CalledNumber = entry.m_TFaxServerQueueViewEntry.m_CalledNumber;
			
			m_TFaxServerQueueViewEntry.m_IsLocked_Is_Null = entry.m_TFaxServerQueueViewEntry.m_IsLocked_Is_Null;
			m_TFaxServerQueueViewEntry.m_IsLocked = entry.m_TFaxServerQueueViewEntry.m_IsLocked;
			
		}

		/// <summary>
		/// Validates members for non null for SubmitChanges Operation
		/// 
		/// Throws an SConfigDataException with SMessageResources.gHighLevelID_DBNullException 
		/// </summary>
		public virtual void ValidateNotNullMembers() {
			// Only Status and IsLocked are required; the first null one found throws, so with both
			// null the error names Status.
			if (m_TFaxServerQueueViewEntry.m_Status_Is_Null) {
				throw new TorroTia.Exceptions.SConfigDataException(
					TorroTia.Exceptions.SMessageResources.gHighLevelID_DBNullException, 
					new object[] {"Status"});
			}
			if (m_TFaxServerQueueViewEntry.m_IsLocked_Is_Null) {
				throw new TorroTia.Exceptions.SConfigDataException(
					TorroTia.Exceptions.SMessageResources.gHighLevelID_DBNullException, 
					new object[] {"IsLocked"});
			}
		}

		/// <summary>
		/// Sets default values of this object
		/// </summary>
		public virtual void SetDefaultValues() {
		}
		
		/// <summary>
		/// Converts Object to string
		/// </summary>
		public override string ToString() {
			// Shows the JobID when it is set and otherwise the SObjectID, so a new, unsaved entry
			// still prints something that tells it apart.
			string retval = "";
			if (m_TFaxServerQueueViewEntry.m_JobID_Is_Null) {
				retval += this.SObjectID;
			}
			else {
				retval += m_TFaxServerQueueViewEntry.m_JobID;
			}
			return retval;
		}

		/// <summary>
		/// Clones this object by cloning all members
		/// </summary>
		public virtual FaxServerQueueViewEntry Clone() {
			// Built through the default constructor, so SetDefaultValues runs first and is then
			// overwritten by the copied values and flags; the clone gets its own transport record,
			// and its DataRowId stays Guid.Empty.
			FaxServerQueueViewEntry retval = new FaxServerQueueViewEntry();
			retval.m_TFaxServerQueueViewEntry.m_JobID_Is_Null = m_TFaxServerQueueViewEntry.m_JobID_Is_Null;
			retval.m_TFaxServerQueueViewEntry.m_JobID = m_TFaxServerQueueViewEntry.m_JobID;
			retval.m_TFaxServerQueueViewEntry.m_Status_Is_Null = m_TFaxServerQueueViewEntry.m_Status_Is_Null;
			retval.m_TFaxServerQueueViewEntry.m_Status = m_TFaxServerQueueViewEntry.m_Status;
			retval.m_TFaxServerQueueViewEntry.m_ScheduledTime_Is_Null = m_TFaxServerQueueViewEntry.m_ScheduledTime_Is_Null;
			retval.m_TFaxServerQueueViewEntry.m_ScheduledTime = m_TFaxServerQueueViewEntry.m_ScheduledTime;
			retval.m_TFaxServerQueueViewEntry.m_CallingNumber_Is_Null = m_TFaxServerQueueViewEntry.m_CallingNumber_Is_Null;
			retval.m_TFaxServerQueueViewEntry.m_CallingNumber = m_TFaxServerQueueViewEntry.m_CallingNumber;
			retval.m_TFaxServerQueueViewEntry.m_CalledNumber_Is_Null = m_TFaxServerQueueViewEntry.m_CalledNumber_Is_Null;
			retval.m_TFaxServerQueueViewEntry.m_CalledNumber = m_TFaxServerQueueViewEntry.m_CalledNumber;
			retval.m_TFaxServerQueueViewEntry.m_IsLocked_Is_Null = m_TFaxServerQueueViewEntry.m_IsLocked_Is_Null;
			retval.m_TFaxServerQueueViewEntry.m_IsLocked = m_TFaxServerQueueViewEntry.m_IsLocked;
			return retval;
		}
		
		/// <summary>
		/// Returns More Verbose info on the Object
		/// </summary>
		public virtual string Verbose() {
			// One line per field, and a null field prints DBNULL instead of its stored value, e.g.
			// a null Status with a stored 5 gives "Status: DBNULL".
			StringBuilder retval = new StringBuilder();
			if (m_TFaxServerQueueViewEntry.m_JobID_Is_Null) {
				retval.AppendLine("JobID: DBNULL");
			}
			else {
				retval.AppendLine("JobID: " + m_TFaxServerQueueViewEntry.m_JobID);
			}
			if (m_TFaxServerQueueViewEntry.m_Status_Is_Null) {
				retval.AppendLine("Status: DBNULL");
			}
			else {
				retval.AppendLine("Status: " + m_TFaxServerQueueViewEntry.m_Status);
			}
			if (m_TFaxServerQueueViewEntry.m_ScheduledTime_Is_Null) {
				retval.AppendLine("ScheduledTime: DBNULL");
			}
			else {
				retval.AppendLine("ScheduledTime: " + m_TFaxServerQueueViewEntry.m_ScheduledTime);
			}
			if (m_TFaxServerQueueViewEntry.m_CallingNumber_Is_Null) {
				retval.AppendLine("CallingNumber: DBNULL");
			}
			else {
				retval.AppendLine("CallingNumber: " + m_TFaxServerQueueViewEntry.m_CallingNumber);
			}
			if (m_TFaxServerQueueViewEntry.m_CalledNumber_Is_Null) {
				retval.AppendLine("CalledNumber: DBNULL");
			}
			else {
				retval.AppendLine("CalledNumber: " + m_TFaxServerQueueViewEntry.m_CalledNumber);
			}
			if (m_TFaxServerQueueViewEntry.m_IsLocked_Is_Null) {
				retval.AppendLine("IsLocked: DBNULL");
			}
			else {
				retval.AppendLine("IsLocked: " + m_TFaxServerQueueViewEntry.m_IsLocked);
			}
			return retval.ToString();
		}

		/// <summary>
		/// Dispose
		/// </summary>
		public virtual void Dispose() {
			// Only clears the row id in the transport record; field values and null flags stay as
			// they are.
			m_TFaxServerQueueViewEntry.m_DataRowId = System.Guid.Empty;
		}
		
	} // end public class FaxServerQueueViewEntry

	
	/// <summary>
	/// S-Collection Class
	/// </summary>
	public class FaxServerQueueViewPrimaryCollection :  TorveRia.SArrayListFacade {
		
		/// <summary>
		/// Static trace descriptor for the collection type, like the entry's.
		/// </summary>
		protected static TorroTia.Tracing.STraceInfo ClassTrace =
			new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.TORVERIA, typeof(TorveRia.Proxies.FaxJobs.FaxServerQueueViewPrimaryCollection));
		
		/// <summary>
		/// Is Valid
		/// </summary>
		internal bool valid;
		
		/// <summary>
		/// Default Constructor
		/// </summary>
		public FaxServerQueueViewPrimaryCollection() {
			valid = false;
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		internal FaxServerQueueViewPrimaryCollection(
			TorveRia.WSFaxJob.TFaxServerQueueViewEnum.TFaxServerQueueViewEntry[] tEntries) {
			
			// tEntries must not be null, since its Length is read; each record is wrapped by
			// reference, without a copy.
			for (int i = 0; i < tEntries.Length; i++) {
				Add( new TorveRia.Proxies.FaxJobs.FaxServerQueueViewEntry(tEntries[i]));
			}
			valid = true;
		}
		
		/// <summary>
		/// Constructor with synchronized setting
		/// </summary>
		public FaxServerQueueViewPrimaryCollection(bool sync) : base(sync) {
			// Passes the synchronized setting to the base list and, like the default constructor,
			// starts as not valid.
			valid = false;
		}
		
		/// <summary>
		/// Retrieve S-Proxy Number
		/// </summary>
		protected virtual long ProxyNumber {
			get {
				// Always 0 for this collection type.
				return 0;
			}
		}
		
		/// <summary>
		/// Is Valid
		/// </summary>
		public virtual bool Valid {
			get {
				return valid;
			}
		}
		
		/// <summary>
		/// Indexer
		/// </summary>
		public virtual FaxServerQueueViewEntry this[int Index] {
			get {
				// Casts whatever the base list stores at Index, so every item must be a
				// FaxServerQueueViewEntry.
				return (FaxServerQueueViewEntry) this.getItem(Index);
			}
			set {
				this.setItem(Index,value);
			}
		}
		
		/// <summary>
		/// Remove
		/// </summary>
		public virtual void Remove(
			FaxServerQueueViewEntry entry) {
			base.Remove((object)entry);
		}
		
		/// <summary>
		/// Add
		/// </summary>
		public virtual void Add(
			FaxServerQueueViewEntry entry) {
			base.Add((object)entry);
		}
		
		/// <summary>
		/// Add
		/// </summary>
		public virtual void Add(
			FaxServerQueueViewPrimaryCollection Collection) {
			// Adds the same entry objects, not clones, so both collections then share them and an
			// edit through one is seen in the other.
			for(int i = 0;i < Collection.Count;i++) {
				Add( Collection[i] );
			}
		}
		
		/// <summary>
		/// Creates a sortable collection from this collection
		/// </summary>
		public virtual FaxServerQueueViewEntrySortableCollection CreateSortableFilterCollection() {
			// The sortable list copies the current items once and keeps a reference to this
			// collection so it can refill itself later.
			return new FaxServerQueueViewEntrySortableCollection(this);
		}
		
		/// <summary>
		/// Gets the first object found in this collection with the supplied primary key
		/// </summary>
		public virtual TorveRia.Proxies.FaxJobs.FaxServerQueueViewEntry GetObjectByPrimaryKey(
			int JobID) {
			// The key is the decimal text of the JobID, e.g. JobID 42 looks up key "42".
			string key = "";
			key += JobID;
			return (TorveRia.Proxies.FaxJobs.FaxServerQueueViewEntry)
				GetObjectByKey(key);
		}
		
		/// <summary>
		/// Returns whether the collection contains an object with the given primary key
		/// </summary>
		public virtual bool ContainsObjectByPrimaryKey(
			int JobID) {
			// Builds the key exactly as GetObjectByPrimaryKey does, so the two agree on which
			// entry matches.
			string key = "";
			key += JobID;
			return ContainsObjectByKey(key);
		}
		
		/// <summary>
		/// Override, Internal Use Only
		/// </summary>
		internal override void AddToKeyDictionaries(
			object entry) {
			// The cast throws InvalidCastException for anything that is not a
			// FaxServerQueueViewEntry; nothing else is done with the entry.
			FaxServerQueueViewEntry o = (FaxServerQueueViewEntry) entry;
		}
		
		/// <summary>
		/// Override, Internal Use Only
		/// </summary>
		internal override void RemoveFromKeyDictionaries(
			object entry) {
			// Same cast as AddToKeyDictionaries, with nothing else done.
			FaxServerQueueViewEntry o = (FaxServerQueueViewEntry) entry;
		}
		
		/// <summary>
		/// Override, Internal Use Only
		/// </summary>
		internal override void ClearKeyDictionaries() {
		}
		
	} // end public class FaxServerQueueViewPrimaryCollection
	
	/// <summary>
	/// Transient Class
	/// 
	/// Extends List of type FaxServerQueueViewEntry, Adds Sorting Capabilities,
	/// used with GridView, ListBox, DataGridView, etc.
	/// </summary>
	public class FaxServerQueueViewEntrySortableCollection : List<FaxServerQueueViewEntry>, IBindingList {
		
		/// <summary>
		/// Nulls sort before any value and two nulls compare equal, e.g. JobIDs null, 7, 3 sort
		/// ascending to null, 3, 7.
		/// </summary>
		public class JobIDComparer : Comparer<FaxServerQueueViewEntry> {
			public override int Compare(FaxServerQueueViewEntry x, FaxServerQueueViewEntry y) {
				if (x.IsJobIDNull && y.IsJobIDNull) {
					return 0;
				}
				else if (x.IsJobIDNull) {
					return -1;
				}
				else if (y.IsJobIDNull) {
					return 1;
				}
				else {
					return x.JobID.CompareTo(y.JobID);
				}
			}
		}
		
		/// <summary>
		/// Same null-first order as JobIDComparer, then integer order of Status.
		/// </summary>
		public class StatusComparer : Comparer<FaxServerQueueViewEntry> {
			public override int Compare(FaxServerQueueViewEntry x, FaxServerQueueViewEntry y) {
				if (x.IsStatusNull && y.IsStatusNull) {
					return 0;
				}
				else if (x.IsStatusNull) {
					return -1;
				}
				else if (y.IsStatusNull) {
					return 1;
				}
				else {
					return x.Status.CompareTo(y.Status);
				}
			}
		}
		
		/// <summary>
		/// Null times sort first; two set values are ordered by SDateTime.CompareTo on fresh
		/// wrappers from the getter.
		/// </summary>
		public class ScheduledTimeComparer : Comparer<FaxServerQueueViewEntry> {
			public override int Compare(FaxServerQueueViewEntry x, FaxServerQueueViewEntry y) {
				if (x.IsScheduledTimeNull && y.IsScheduledTimeNull) {
					return 0;
				}
				else if (x.IsScheduledTimeNull) {
					return -1;
				}
				else if (y.IsScheduledTimeNull) {
					return 1;
				}
				else {
					return x.ScheduledTime.CompareTo(y.ScheduledTime);
				}
			}
		}
		
		/// <summary>
		/// Null-first by flag; the string comparison uses string.CompareTo, which is culture-aware
		/// and not ordinal.
		/// </summary>
		public class CallingNumberComparer : Comparer<FaxServerQueueViewEntry> {
			public override int Compare(FaxServerQueueViewEntry x, FaxServerQueueViewEntry y) {
				if (x.IsCallingNumberNull && y.IsCallingNumberNull) {
					return 0;
				}
				else if (x.IsCallingNumberNull) {
					return -1;
				}
				else if (y.IsCallingNumberNull) {
					return 1;
				}
				else {
					return x.CallingNumber.CompareTo(y.CallingNumber);
				}
			}
		}
		
		/// <summary>
		/// Same rule as CallingNumberComparer, applied to CalledNumber.
		/// </summary>
		public class CalledNumberComparer : Comparer<FaxServerQueueViewEntry> {
			public override int Compare(FaxServerQueueViewEntry x, FaxServerQueueViewEntry y) {
				if (x.IsCalledNumberNull && y.IsCalledNumberNull) {
					return 0;
				}
				else if (x.IsCalledNumberNull) {
					return -1;
				}
				else if (y.IsCalledNumberNull) {
					return 1;
				}
				else {
					return x.CalledNumber.CompareTo(y.CalledNumber);
				}
			}
		}
		
		/// <summary>
		/// Null first, then false before true, as bool.CompareTo orders them.
		/// </summary>
		public class IsLockedComparer : Comparer<FaxServerQueueViewEntry> {
			public override int Compare(FaxServerQueueViewEntry x, FaxServerQueueViewEntry y) {
				if (x.IsIsLockedNull && y.IsIsLockedNull) {
					return 0;
				}
				else if (x.IsIsLockedNull) {
					return -1;
				}
				else if (y.IsIsLockedNull) {
					return 1;
				}
				else {
					return x.IsLocked.CompareTo(y.IsLocked);
				}
			}
		}
		
		/// <summary>
		/// Member names must match entry property names exactly, because ApplySort matches a
		/// PropertyDescriptor's Name against these names.
		/// </summary>
		public enum SortableAttributes {
			JobID,
			Status,
			ScheduledTime,
			CallingNumber,
			CalledNumber,
			IsLocked,
		}
		
		/// <summary>
		/// OrigCollection. Internal Use Only
		/// </summary>
		protected FaxServerQueueViewPrimaryCollection m_OrigCollection;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public FaxServerQueueViewEntrySortableCollection() {
			m_OrigCollection = null;
		}
		
		/// <summary>
		/// Constructor, Internal Use Only
		/// </summary>
		internal FaxServerQueueViewEntrySortableCollection(
			FaxServerQueueViewPrimaryCollection EntryCollection) {
			m_OrigCollection = EntryCollection;
			// Fills at once so the new list starts with the primary collection's items in their
			// order.
			FillFromPrimaryCollection();
		}
		
		public virtual void FillFromPrimaryCollection() {
			// Clears first, so entries added only to this list, for example through AddNew, are
			// dropped on refill.
			Clear();
			if (m_OrigCollection == null)
				return;
			for(int i = 0;i < m_OrigCollection.Count;i++) {
				// Adds the same entry objects as the primary collection, so edits in either are
				// shared.
				Add(m_OrigCollection[i]);
			}
		}
		
		public virtual void Sort(SortableAttributes sorting) {
			// Every SortableAttributes value maps to a comparer below.
			IComparer<FaxServerQueueViewEntry> comp = null;
			if (sorting == SortableAttributes.JobID) {
				comp = new JobIDComparer();
			}
			else if (sorting == SortableAttributes.Status) {
				comp = new StatusComparer();
			}
			else if (sorting == SortableAttributes.ScheduledTime) {
				comp = new ScheduledTimeComparer();
			}
			else if (sorting == SortableAttributes.CallingNumber) {
				comp = new CallingNumberComparer();
			}
			else if (sorting == SortableAttributes.CalledNumber) {
				comp = new CalledNumberComparer();
			}
			else if (sorting == SortableAttributes.IsLocked) {
				comp = new IsLockedComparer();
			}	
			// Sorts in place in ascending order; descending order is made by ApplySort reversing
			// the result afterwards.
			base.Sort(comp);
		}
		
		
		/// <summary>
		/// Implemented explicitly, so handlers are attached only through an IBindingList reference
		/// and are stored in onListChanged.
		/// </summary>
		event System.ComponentModel.ListChangedEventHandler IBindingList.ListChanged {
			add {onListChanged += value;}
			remove {onListChanged -= value;}
		}

		/// <summary>
		///Invoked when list changed
		/// </summary>
		protected virtual void OnListChanged(System.ComponentModel.ListChangedEventArgs ev) {
			// Raising only when a handler exists keeps a call with no subscribers from throwing.
			if (onListChanged != null)
				onListChanged(this, ev);
		}
		
		#region Sorting
		/// <summary>
		/// Property Descriptor which is used to sort this List
		/// </summary>
		private PropertyDescriptor m_SortPropertyDescriptor;
		
		/// <summary>
		/// Direction of the Sort
		/// </summary>
		private ListSortDirection m_SortDirection;
		/// <summary>
		/// Applies the sort
		/// </summary>
		private void ApplySort()
		{
			// With no sort property the list is refilled from the primary collection, which
			// restores its order.
			if (m_SortPropertyDescriptor == null)
			{
				this.FillFromPrimaryCollection();
				return;
			}
			else
			{
				// Finds the enum member named like the sort property, e.g. a descriptor named
				// "CalledNumber" selects CalledNumberComparer; if no name matches, the list is
				// left as it is.
				foreach (SortableAttributes a in Enum.GetValues(typeof(SortableAttributes)))
				{
					if(m_SortPropertyDescriptor.Name.Equals(a.ToString()))
					{
						this.Sort(a);
						if (m_SortDirection == ListSortDirection.Descending)
						{
							// Reversing the ascending result gives descending order, so null
							// values move to the end.
							this.Reverse();
							return;
						}
						break;
					}
				}
			}
		}
		
		#endregion
		
		#region IBindingList Implementation
		
		public bool AllowEdit { get { return true; } }
		
		public bool AllowNew { get { return true; } }
		
		public bool AllowRemove { get { return true; } }
		
		/// <summary>
		/// Reports sorted even before any sort has been applied.
		/// </summary>
		public bool IsSorted { get { return true; } }
		
		/// <summary>
		/// Before any ApplySort this is the enum default, Ascending.
		/// </summary>
		public ListSortDirection SortDirection { get { return m_SortDirection; } }
		
		public PropertyDescriptor SortProperty { get { return m_SortPropertyDescriptor; } }
		
		public bool SupportsChangeNotification { get { return false; } }
		
		public bool SupportsSearching { get { return false; } }
		
		public bool SupportsSorting { get { return true; } }
		

		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}
		
		public object AddNew()
		{
			// The new entry starts with every field null and goes only into this list, not the
			// primary collection, so a later RemoveSort or refill drops it.
			FaxServerQueueViewEntry entry = new FaxServerQueueViewEntry();
			this.Add(entry);
			return entry;
		}
		
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			// Both settings are stored before sorting because the private ApplySort reads them
			// from these fields.
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort();
			// Sends one Reset notice after the sort so bound controls reload the whole list
			// instead of single rows.
			OnListChanged(m_ResetEvent);
		}
		
		public int Find(PropertyDescriptor property, object key)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}
		
		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}
		
		public void RemoveSort()
		{
			// Clearing the descriptor makes ApplySort refill from the primary collection, which
			// restores its order.
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}
		#endregion
		
		/// <summary>
		/// One shared Reset argument reused for every notice; index -1 means no single row is
		/// affected.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset,-1);
		private ListChangedEventHandler onListChanged;
		
	} // end public class FaxServerQueueViewEntrySortableCollection
	
} // end namespace TorveRia.Proxies.FaxJobs
