/*
 * Wraps one firmware record from the WSFirmware service, held in a TFirmwareEntry transport object
 * that stores each field beside an _Is_Null flag, and makes its fields readable and writable under
 * a lock taken on the owning FirmwareEnum. Entries with no enum skip locking, which MonitorEnter
 * allows only while the record's DataRowId is Guid.Empty. Saving goes through Update, which
 * validates the mandatory fields and passes the entry to its enum. FirmwarePrimaryCollection holds
 * entries, gives each its own owner enum and keeps a case-insensitive PhoneID dictionary through
 * SArrayList override hooks. FirmwareEntrySortableCollection copies a primary collection into a
 * generic list that can be sorted by field and bound as an IBindingList.
 */
using System;
using System.Text;
using System.Collections;
using System.Threading;
using TorveRia.WSFirmware;
using static TorveRia.WSFirmware.TFirmwareEnum;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TFirmwareEntry = TorveRia.WSFirmware.TFirmwareEnum.TFirmwareEntry;

namespace TorveRia.Proxies.Firmware
{
	/// <summary>
	/// Wrapper for TEntry, which got in call to WSFirmware.
	/// </summary>
	public class FirmwareEntryBase : SUpdateObject, IDisposable
	{
		/// <summary>
		/// Transport record holding every field value and its null flag; all accessors, ApplyData,
		/// Clone and Verbose read or write it directly.
		/// </summary>
		internal TFirmwareEntry m_TFirmwareEntry;
		/// <summary>
		/// Owning enum, which also serves as the lock object for every locked member; null while
		/// the entry stands alone.
		/// </summary>
		internal FirmwareEnum m_FirmwareEnum;


		public FirmwareEntryBase()
		{
			// A new entry starts with no owner, so MonitorEnter returns null and the accessors run
			// without locking.
			m_FirmwareEnum = null;
			SetTransportObject(new TFirmwareEntry());

			// Marks every field as null, so ValidateNotNullMembers rejects the entry until
			// PhoneID, FirmwareFile, FirmwareVersion and Enabled have been set.
			m_TFirmwareEntry.m_EntryID_Is_Null = true;
			m_TFirmwareEntry.m_PhoneID_Is_Null = true;
			m_TFirmwareEntry.m_FirmwareFile_Is_Null = true;
			m_TFirmwareEntry.m_FirmwareVersion_Is_Null = true;
			m_TFirmwareEntry.m_Enabled_Is_Null = true;

			// Guid.Empty is required here, because MonitorEnter throws when there is no enum and
			// the DataRowId is not empty.
			m_TFirmwareEntry.m_DataRowId = Guid.Empty;
			// Called last so that defaults set by an override of SetDefaultValues replace the null
			// flags set above.
			SetDefaultValues();
		}


		internal FirmwareEntryBase(FirmwareEnum FirmwareEnum, TFirmwareEntry TEntry)
		{
			// Takes the given record as it is; unlike the public constructor, it resets no null
			// flags and no DataRowId.
			m_FirmwareEnum = FirmwareEnum;
			SetTransportObject(TEntry);
		}


		/// <summary>
		/// Gives the record to code in this assembly without locking, unlike the public accessors.
		/// </summary>
		internal virtual TFirmwareEntry TFirmwareEntry
		{
			get { return m_TFirmwareEntry; }
		}


		protected virtual Int64 ProxyNumber
		{
			get
			{
				// An unowned entry reports proxy number 0.
				if (m_FirmwareEnum == null)
					return 0;
				else
					return m_FirmwareEnum.ProxyNumber;
			}
		}


		#region Accessor  Properties

		public virtual Int32 EntryID
		{
			get
			{
				// Each accessor brackets its work with MonitorEnter and MonitorExit in
				// try/finally, so the lock on the enum is released even when the body throws.
				object mutex = MonitorEnter("EntryID,Get");
				try	
				{
					// EntryID has no setter here; it returns the stored value even when
					// IsEntryIDNull is true, so callers check the flag first.
					return m_TFirmwareEntry.m_EntryID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}


		public virtual bool IsEntryIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsEntryIDNull,Get");
				try	
				{
					return m_TFirmwareEntry.m_EntryID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}


		public virtual string PhoneID
		{
			get
			{
				object mutex = MonitorEnter("PhoneID,Get");
				try	
				{
					return m_TFirmwareEntry.m_PhoneID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}

			set
			{
				object mutex = MonitorEnter("PhoneID,Set");
				try	
				{
					// A null value throws SBaseException, so this setter can only mark the field
					// as set and never as null.
					if (value == null)
						throw new SBaseException("Use SetNull() Method");

					m_TFirmwareEntry.m_PhoneID = value;
					// The flag is cleared after the value is stored, and from then on the
					// validation, the comparers and Verbose treat PhoneID as present.
					m_TFirmwareEntry.m_PhoneID_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}


		public virtual bool IsPhoneIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsPhoneIDNull,Get");
				try	
				{
					return m_TFirmwareEntry.m_PhoneID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}


		public virtual string FirmwareFile
		{
			get
			{
				object mutex = MonitorEnter("FirmwareFile,Get");
				try	
				{
					return m_TFirmwareEntry.m_FirmwareFile;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}

			set
			{
				object mutex = MonitorEnter("FirmwareFile,Set");
				try	
				{
					// Same rule as PhoneID: null is rejected, and a successful set clears the null
					// flag.
					if (value == null)
						throw new SBaseException("Use SetNull() Method");

					m_TFirmwareEntry.m_FirmwareFile = value;
					m_TFirmwareEntry.m_FirmwareFile_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}


		public virtual bool IsFirmwareFileNull
		{
			get
			{
				object mutex = MonitorEnter("IsFirmwareFileNull,Get");
				try	
				{
					return m_TFirmwareEntry.m_FirmwareFile_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}


		public virtual string FirmwareVersion
		{
			get
			{
				object mutex = MonitorEnter("FirmwareVersion,Get");
				try	
				{
					return m_TFirmwareEntry.m_FirmwareVersion;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}

			set
			{
				object mutex = MonitorEnter("FirmwareVersion,Set");
				try	
				{
					// Same rule as PhoneID: null is rejected, and a successful set clears the null
					// flag.
					if (value == null)
						throw new SBaseException("Use SetNull() Method");

					m_TFirmwareEntry.m_FirmwareVersion = value;
					m_TFirmwareEntry.m_FirmwareVersion_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}


		public virtual bool IsFirmwareVersionNull
		{
			get
			{
				object mutex = MonitorEnter("IsFirmwareVersionNull,Get");
				try	
				{
					return m_TFirmwareEntry.m_FirmwareVersion_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}


		public virtual bool Enabled
		{
			get
			{
				object mutex = MonitorEnter("Enabled,Get");
				try	
				{
					return m_TFirmwareEntry.m_Enabled;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}

			set
			{
				object mutex = MonitorEnter("Enabled,Set");
				try	
				{
					// A bool cannot be null, so any value is accepted; setting false still counts
					// as set and clears the flag.
					m_TFirmwareEntry.m_Enabled = value;
					m_TFirmwareEntry.m_Enabled_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}


		public virtual bool IsEnabledNull
		{
			get
			{
				object mutex = MonitorEnter("IsEnabledNull,Get");
				try	
				{
					return m_TFirmwareEntry.m_Enabled_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}


		#endregion

		#region Methods

		/// <summary>
		/// Replaces the record reference; both constructors store their record through this virtual
		/// method.
		/// </summary>
		internal virtual void SetTransportObject(TFirmwareEntry TEntry)
		{
			m_TFirmwareEntry = TEntry;
		}


		/// <summary>
		/// Writes changes of this object to database. Throws Exception on error.
		/// </summary>
		/// 
		public override void Update(bool validateAndSave)
		{
			// The lock is taken once for the whole save, and the nested calls that take it again
			// on the same thread do not block, because Monitor locks are reentrant.
			object mutex = MonitorEnter("Update");
			try	
			{

				// Validating before the enum is contacted makes a missing mandatory field throw
				// SConfigDataException before anything is sent.
				if (validateAndSave)
					ValidateNotNullMembers();

				// Saving needs an owner; an entry built with the public constructor must first be
				// added to an owned collection.
				if (m_FirmwareEnum == null)
					throw new SBaseException("EntryObject is not part of an EnumObject.");

				try	
				{
					// The cast needs the instance to be a FirmwareEntry, the only derived type
					// shown.
					this.m_FirmwareEnum.Update((FirmwareEntry)this, validateAndSave);
				}
				catch(Exception)
				{
					// After a failed validating save, the entry is passed again with
					// validateAndSave false, and the original exception is then rethrown; if that
					// second call also throws, its exception propagates instead.
					if (validateAndSave)
						this.m_FirmwareEnum.Update((FirmwareEntry)this, false);

					throw;
				}
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public virtual void ApplyData(FirmwareEntry entry)
		{
			// Only this entry's enum is locked, not the source entry's enum.
			object mutex = MonitorEnter("ApplyData");
			try	
			{
				// Copies PhoneID, FirmwareFile, FirmwareVersion and Enabled with their null flags,
				// but not EntryID or DataRowId, so this entry keeps its own identity; a null entry
				// throws NullReferenceException.
				m_TFirmwareEntry.m_PhoneID_Is_Null = entry.m_TFirmwareEntry.m_PhoneID_Is_Null;
				m_TFirmwareEntry.m_PhoneID = entry.m_TFirmwareEntry.m_PhoneID;
				m_TFirmwareEntry.m_FirmwareFile_Is_Null = entry.m_TFirmwareEntry.m_FirmwareFile_Is_Null;
				m_TFirmwareEntry.m_FirmwareFile = entry.m_TFirmwareEntry.m_FirmwareFile;
				m_TFirmwareEntry.m_FirmwareVersion_Is_Null = entry.m_TFirmwareEntry.m_FirmwareVersion_Is_Null;
				m_TFirmwareEntry.m_FirmwareVersion = entry.m_TFirmwareEntry.m_FirmwareVersion;
				m_TFirmwareEntry.m_Enabled_Is_Null = entry.m_TFirmwareEntry.m_Enabled_Is_Null;
				m_TFirmwareEntry.m_Enabled = entry.m_TFirmwareEntry.m_Enabled;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}


		/// <summary>
		/// Checks nullable on Not null members.
		/// </summary>
		/// 
		public virtual void ValidateNotNullMembers()
		{
			object mutex = MonitorEnter("ValidateNotNullMembers");
			try	
			{
				// The checks run in a fixed order and throw for the first missing field only; if
				// PhoneID and Enabled are both null, the exception names PhoneID. EntryID is never
				// checked.
				if (m_TFirmwareEntry.m_PhoneID_Is_Null)
					throw new SConfigDataException(SMessageResources.Mandatory_Field_Not_Set, "PhoneID");

				if (m_TFirmwareEntry.m_FirmwareFile_Is_Null)
					throw new SConfigDataException(SMessageResources.Mandatory_Field_Not_Set, "FirmwareFile");

				if (m_TFirmwareEntry.m_FirmwareVersion_Is_Null)
					throw new SConfigDataException(SMessageResources.Mandatory_Field_Not_Set, "FirmwareVersion");

				if (m_TFirmwareEntry.m_Enabled_Is_Null)
					throw new SConfigDataException(SMessageResources.Mandatory_Field_Not_Set, "Enabled");
			}
			finally
			{
				MonitorExit(mutex);
			}
		}


		internal static void fillTransportObjectsCollections(TFirmwareEntry tEntry, FirmwareEntry Entry)
		{
		}


		/// <summary>
		/// Set all members in object to default values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		}


		public override String ToString()
		{
			object mutex = MonitorEnter("ToString");
			try	
			{
				// The result is the EntryID when it is set, else the SObjectID inherited from
				// SUpdateObject; an entry with EntryID 42 gives "42".
				string Buffer = "";
				if (this.m_TFirmwareEntry.m_EntryID_Is_Null)
					Buffer += this.SObjectID.ToString();
				else
					Buffer += this.m_TFirmwareEntry.m_EntryID.ToString();

				return Buffer;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}


		/// <summary>
		/// Clone all Members to a new Instance
		/// </summary>
		/// 
		public virtual FirmwareEntry Clone()
		{
			object mutex = MonitorEnter("Clone");
			try	
			{
				// The clone comes from the public constructor, so it has no enum and an empty
				// DataRowId; it stays unowned until it is added to a collection.
				FirmwareEntry entryClone = new FirmwareEntry();
				// Unlike ApplyData, Clone also copies EntryID and its flag.
				entryClone.m_TFirmwareEntry.m_EntryID_Is_Null = m_TFirmwareEntry.m_EntryID_Is_Null;
				entryClone.m_TFirmwareEntry.m_EntryID = m_TFirmwareEntry.m_EntryID;
				entryClone.m_TFirmwareEntry.m_PhoneID_Is_Null = m_TFirmwareEntry.m_PhoneID_Is_Null;
				entryClone.m_TFirmwareEntry.m_PhoneID = m_TFirmwareEntry.m_PhoneID;
				entryClone.m_TFirmwareEntry.m_FirmwareFile_Is_Null = m_TFirmwareEntry.m_FirmwareFile_Is_Null;
				entryClone.m_TFirmwareEntry.m_FirmwareFile = m_TFirmwareEntry.m_FirmwareFile;
				entryClone.m_TFirmwareEntry.m_FirmwareVersion_Is_Null = m_TFirmwareEntry.m_FirmwareVersion_Is_Null;
				entryClone.m_TFirmwareEntry.m_FirmwareVersion = m_TFirmwareEntry.m_FirmwareVersion;
				entryClone.m_TFirmwareEntry.m_Enabled_Is_Null = m_TFirmwareEntry.m_Enabled_Is_Null;
				entryClone.m_TFirmwareEntry.m_Enabled = m_TFirmwareEntry.m_Enabled;

				return entryClone;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}


		/// <summary>
		/// Return a string representation for all members of this entry.
		/// </summary>
		/// 
		public virtual string Verbose()
		{
			object mutex = MonitorEnter("Verbose");
			try	
			{
				// Builds one line per field in declaration order, writing DBNULL for a field whose
				// flag is set; for example "EntryID: 7" followed by "PhoneID: DBNULL".
				StringBuilder tempBuffer = new StringBuilder();

				if (m_TFirmwareEntry.m_EntryID_Is_Null)
					tempBuffer.AppendLine("EntryID: DBNULL");
				else
					tempBuffer.AppendLine("EntryID: " + m_TFirmwareEntry.m_EntryID.ToString());

				if (m_TFirmwareEntry.m_PhoneID_Is_Null)
					tempBuffer.AppendLine("PhoneID: DBNULL");
				else
					tempBuffer.AppendLine("PhoneID: " + m_TFirmwareEntry.m_PhoneID.ToString());

				if (m_TFirmwareEntry.m_FirmwareFile_Is_Null)
					tempBuffer.AppendLine("FirmwareFile: DBNULL");
				else
					tempBuffer.AppendLine("FirmwareFile: " + m_TFirmwareEntry.m_FirmwareFile.ToString());

				if (m_TFirmwareEntry.m_FirmwareVersion_Is_Null)
					tempBuffer.AppendLine("FirmwareVersion: DBNULL");
				else
					tempBuffer.AppendLine("FirmwareVersion: " + m_TFirmwareEntry.m_FirmwareVersion.ToString());

				if (m_TFirmwareEntry.m_Enabled_Is_Null)
					tempBuffer.AppendLine("Enabled: DBNULL");
				else
					tempBuffer.AppendLine("Enabled: " + m_TFirmwareEntry.m_Enabled.ToString());

				return tempBuffer.ToString();
			}
			finally
			{
				MonitorExit(mutex);
			}
		}


		/// <summary>
		/// Dispose still locks the old enum; the local mutex keeps that reference, so MonitorExit
		/// releases the right object after m_FirmwareEnum is cleared.
		/// </summary>
		public virtual void Dispose()
		{
			object mutex = MonitorEnter("Dispose");
			try	
			{
				// Clearing both the enum and the DataRowId puts the entry in the state in which
				// MonitorEnter returns null without throwing.
				m_FirmwareEnum = null;
				m_TFirmwareEntry.m_DataRowId = Guid.Empty;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}


		/// <summary>
		/// To synchronize the methods in this class, attributes m_FirmwareEnum and its collection contained is used.
		/// </summary>
		internal virtual object MonitorEnter(string methodName)
		{
			// The lock object is the owning enum, so all entries of one enum share a single lock
			// with their collection.
			object mutex = m_FirmwareEnum;

			if (mutex == null)
			{
				// An entry with no enum but a non-empty DataRowId cannot take a lock and throws
				// SSystemCodeException, so every accessor fails for it.
				if (m_TFirmwareEntry.m_DataRowId != Guid.Empty)
					throw new SSystemCodeException("Enter Mutex with object=null is here not allowed." );

				return null;
			}

			Monitor.Enter(mutex);
			return mutex;
		}


		internal virtual void MonitorExit( object mutex )
		{
			// A null mutex means MonitorEnter took no lock, so there is nothing to release.
			if (mutex == null)
				return;

			Monitor.Exit(mutex);
		}

		#endregion


		#region Attributes

		/// <summary>
		/// Trace info for this class, registered under TraceModules.WS with the FirmwareEntry type.
		/// </summary>
		protected static STraceInfo ClassTrace	= new STraceInfo(TraceModules.WS, typeof(FirmwareEntry)); 

		#endregion

	}



	/// <summary>
	/// List of firmware entries that assigns each added entry its owner enum and keeps a PhoneID
	/// lookup dictionary.
	/// </summary>
	public class FirmwarePrimaryCollection : SArrayList
	{
		#region Variables
		internal bool valid;
		internal FirmwareEnum ownerEnum;
		/// <summary>
		/// The PhoneID keys are compared with InvariantCultureIgnoreCase, so "ab12" and "AB12" are
		/// the same key, and Dictionary.Add throws ArgumentException for a second entry with such a
		/// key.
		/// </summary>
		internal System.Collections.Generic.Dictionary<string, FirmwareEntry> m_PhoneIDDict;
		#endregion


		#region Construction

		public FirmwarePrimaryCollection() : base()
		{
			m_PhoneIDDict = new System.Collections.Generic.Dictionary<string, FirmwareEntry>(StringComparer.InvariantCultureIgnoreCase);
			// A collection built with the public constructor has no owner and reports Valid false;
			// the internal constructor sets an owner and true.
			valid = false;
		}


		internal FirmwarePrimaryCollection(FirmwareEnum ownerEnum) : base()
		{
			m_PhoneIDDict = new System.Collections.Generic.Dictionary<string, FirmwareEntry>(StringComparer.InvariantCultureIgnoreCase);
			this.ownerEnum = ownerEnum;
			valid = true;
		}
		#endregion


		protected virtual Int64 ProxyNumber
		{
			get
			{
				// An unowned collection reports proxy number 0.
				if (ownerEnum == null)
					return 0;
				else
					return ownerEnum.ProxyNumber;
			}
		}



		/// <summary>
		/// Gets the information, if this object contains valid information.
		/// This is needed, because a not ready collection can be used as "pointer" to a collection. 
		/// If valid is false, you should not use the other methods and attributes.
		/// This attribute can also be used for error checking purpose.
		/// </summary>
		public virtual bool Valid
		{
			get
			{
				object mutex = MonitorEnter("Valid,Get");
				try	
				{
					return valid;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}


		#region "Indexers" Accessor Methods

		/// <summary>
		/// Gets or sets an entry of this collection by its index. Any not allowed index 
		/// (like in getX()) will throw an System.IndexOutOfRangeException.
		/// </summary>
		public virtual FirmwareEntry this[int Index]  
		{
			get
			{
				object mutex = MonitorEnter("this[int Index],Get");
				try	
				{
					// The cast throws InvalidCastException if the slot holds something that is not
					// a FirmwareEntry.
					return (FirmwareEntry) getItem(Index); 
				}
				finally
				{
					MonitorExit(mutex);
				}
			}

			set	
			{
				object mutex = MonitorEnter("this[int Index],Set");
				try	
				{
					// After the replacement the new item takes this collection's owner; the
					// m_FirmwareEnum of the replaced item is left unchanged.
					setItem(Index, value); 
					((FirmwareEntry)List[Index]).m_FirmwareEnum = ownerEnum;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		#endregion


		#region Public Methods


		/// <summary>
		/// Removes a FirmwareEntry item from the collection, given by its object address.
		/// </summary>
		/// 
		public virtual void Remove(FirmwareEntry entry)
		{
			object mutex = MonitorEnter("Remove");
			try	
			{
				// Removal leaves the removed entry's m_FirmwareEnum in place.
				base.Remove(entry);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}


		/// <summary>
		/// Adds (not a COPY) a FirmwareEntry item to the end of this collection.
		/// </summary>
		/// 
		public virtual void Add(FirmwareEntry entry)
		{
			object mutex = MonitorEnter("Add");
			try	
			{
				// Without an owner, only entries whose DataRowId is Guid.Empty may be added, so
				// entries tied to a data row cannot join an unowned list.
				if ((ownerEnum == null) && (entry.m_TFirmwareEntry.m_DataRowId != Guid.Empty))
					throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
				base.Add(entry);

				// The entry takes this collection's owner, overwriting any earlier enum, which may
				// be null.
				entry.m_FirmwareEnum = ownerEnum;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}


		/// <summary>
		/// Takes all entries of the given collection and adds these (not a COPY) to this list.
		/// </summary>
		/// 
		public virtual void Add(FirmwarePrimaryCollection Collection)
		{
			object mutex = MonitorEnter("Add");
			try	
			{
				// Each item goes through Add(FirmwareEntry), so the same owner check and
				// reassignment apply to every one.
				for (int i = 0; i < Collection.Count; i++)
					this.Add(Collection[i]);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}


		/// <summary>
		/// Generates a FirmwareEntrySortableCollection.
		/// Use this, if you want to use sortable functions (like DataGrid.sorting)
		/// </summary>
		/// 
		public virtual FirmwareEntrySortableCollection CreateSortableFilterCollection()
		{
			object mutex = MonitorEnter("CreateSortableFilterCollection");
			try	
			{
				// The sortable collection is a snapshot; later changes to this list appear there
				// only after FillFromPrimaryCollection runs again.
				FirmwareEntrySortableCollection sortableCollection = 
					new FirmwareEntrySortableCollection(this);

				return sortableCollection;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}


		public virtual FirmwareEntry GetObjectByPrimaryKey(int EntryID)
		{
			object mutex = MonitorEnter("GetObjectByPrimaryKey");
			try	
			{
				// The primary key is the decimal text of EntryID, so EntryID 42 is looked up as
				// "42" in the SArrayList key lookup.
				string key = "";
				key += EntryID.ToString();

				return (FirmwareEntry) GetObjectByKey(key);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}


		public virtual bool ContainsObjectByPrimaryKey(int EntryID)
		{
			object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
			try	
			{
				string key = "";
				key += EntryID.ToString();

				return ContainsObjectByKey(key);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}


		/// <summary>
		/// Gets the entry for the key value. Throws if the key isn't found.
		/// </summary> 
		/// 
		public virtual FirmwareEntry GetEntryFromLocalCollectionByPhoneID(string key)
		{
			object mutex = MonitorEnter("GetEntryFromLocalCollectionByPhoneID");
			try	
			{
				// The dictionary indexer throws KeyNotFoundException when no entry has this
				// PhoneID, compared without regard to case.
				return m_PhoneIDDict[key];
			}
			finally
			{
				MonitorExit(mutex);
			}
		}


		/// <summary>
		/// Returns whether the given key maps to an entry in this collection.
		/// </summary> 
		/// 
		public virtual bool ContainsEntryInLocalCollectionByPhoneID(string key)
		{
			object mutex = MonitorEnter("ContainsEntryInLocalCollectionByPhoneID");
			try	
			{
				// Case-insensitive as well, and does not throw for a missing key.
				return m_PhoneIDDict.ContainsKey(key);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}


		#endregion Public Methods


		/// <summary>
		/// This method has been autogenerated. It should not be called by the user.
		/// It reloads the hashtable with the dictionarys. 
		/// </summary> 
		/// 
		internal override void AddToKeyDictionaries(object entry)
		{
			// Reading PhoneID through the property takes the entry's own enum lock.
			FirmwareEntry Entry = (FirmwareEntry)entry;

			// Dictionary.Add throws ArgumentNullException for a null PhoneID and ArgumentException
			// for a duplicate one.
			m_PhoneIDDict.Add(Entry.PhoneID, Entry);
		}


		/// <summary>
		/// This method has been autogenerated. It should not be called by the user.
		/// It reloads the hashtable with the dictionarys. 
		/// </summary> 
		/// 
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			FirmwareEntry Entry = (FirmwareEntry)entry;

			// The key is the entry's current PhoneID, so this removes the dictionary slot only if
			// PhoneID is unchanged since the entry was added.
			m_PhoneIDDict.Remove(Entry.PhoneID);
		}


		internal override void ClearKeyDictionaries()
		{
			m_PhoneIDDict.Clear();
		}


		/// <summary>
		/// To synchronize the methods in this class, attributes m_FirmwareEnum and its collection contained is used.
		/// </summary>
		internal override object MonitorEnter(string methodName)
		{
			// Unlike the entry version, this never throws; an unowned collection runs without
			// locking.
			object mutex = ownerEnum;

			if (mutex == null)
				return null;

			Monitor.Enter(mutex);
			return mutex;
		}


		internal override void MonitorExit(object mutex)
		{
			if (mutex == null)
				return;

			Monitor.Exit(mutex);
		}


		/// <summary>
		/// Trace info for this collection class, registered under TraceModules.WS.
		/// </summary>
		protected static STraceInfo ClassTrace	= new STraceInfo(TraceModules.WS, typeof(FirmwarePrimaryCollection)); 

	}



	/// <summary>
	/// This Class implements a sortable double-linked list with
	/// DataSource-paradigm
	/// 
	/// You can use this list as DataSource for datagrids 
	/// etc automatically or manually.
	/// </summary>
	public class FirmwareEntrySortableCollection : System.Collections.Generic.List<FirmwareEntry>, System.ComponentModel.IBindingList
	{
		#region SortableAttributes
		/// <summary>
		/// These names must match the property names exactly, because ApplySort compares the
		/// PropertyDescriptor name with each value's ToString.
		/// </summary>
		public enum SortableAttributes
		{
			EntryID,
			PhoneID,
			FirmwareFile,
			FirmwareVersion,
			Enabled
		}
		#endregion

		#region IComparer Stuff
		public class EntryIDComparer : System.Collections.Generic.Comparer<FirmwareEntry>
		{
			public override int Compare(FirmwareEntry x, FirmwareEntry y)
			{

				// Null fields sort before set fields, and two null fields are equal; in ascending
				// order an entry with null EntryID comes before EntryID 1.
				if (x.IsEntryIDNull && y.IsEntryIDNull)
					return 0;
				if (x.IsEntryIDNull)
					return -1;
				if (y.IsEntryIDNull)
					return 1;


				int result;
				result = x.EntryID.CompareTo(y.EntryID);

				return result;
			}
		}

		public class PhoneIDComparer : System.Collections.Generic.Comparer<FirmwareEntry>
		{
			public override int Compare(FirmwareEntry x, FirmwareEntry y)
			{

				if (x.IsPhoneIDNull && y.IsPhoneIDNull)
					return 0;
				if (x.IsPhoneIDNull)
					return -1;
				if (y.IsPhoneIDNull)
					return 1;


				int result;
				// string.CompareTo is a culture-sensitive comparison.
				result = x.PhoneID.CompareTo(y.PhoneID);

				return result;
			}
		}

		public class FirmwareFileComparer : System.Collections.Generic.Comparer<FirmwareEntry>
		{
			public override int Compare(FirmwareEntry x, FirmwareEntry y)
			{

				if (x.IsFirmwareFileNull && y.IsFirmwareFileNull)
					return 0;
				if (x.IsFirmwareFileNull)
					return -1;
				if (y.IsFirmwareFileNull)
					return 1;


				int result;
				result = x.FirmwareFile.CompareTo(y.FirmwareFile);

				return result;
			}
		}

		public class FirmwareVersionComparer : System.Collections.Generic.Comparer<FirmwareEntry>
		{
			public override int Compare(FirmwareEntry x, FirmwareEntry y)
			{

				if (x.IsFirmwareVersionNull && y.IsFirmwareVersionNull)
					return 0;
				if (x.IsFirmwareVersionNull)
					return -1;
				if (y.IsFirmwareVersionNull)
					return 1;


				int result;
				result = x.FirmwareVersion.CompareTo(y.FirmwareVersion);

				return result;
			}
		}

		public class EnabledComparer : System.Collections.Generic.Comparer<FirmwareEntry>
		{
			public override int Compare(FirmwareEntry x, FirmwareEntry y)
			{

				if (x.IsEnabledNull && y.IsEnabledNull)
					return 0;
				if (x.IsEnabledNull)
					return -1;
				if (y.IsEnabledNull)
					return 1;


				int result;
				// For bool, false sorts before true.
				result = x.Enabled.CompareTo(y.Enabled);

				return result;
			}
		}

		#endregion

		#region Variables
		/// <summary>
		/// Source list for FillFromPrimaryCollection; null when the public constructor is used.
		/// </summary>
		protected FirmwarePrimaryCollection m_OrigCollection;
		#endregion

		#region DataSource Paradigm
		System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor ;
		System.ComponentModel.ListSortDirection m_SortDirection ;
		System.ComponentModel.ListChangedEventHandler onListChanged ;
		event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
		{
			add	{ onListChanged += value ;}
			remove { onListChanged -= value ;}
		}

		/// <summary>
		/// A single Reset event with index -1 is reused for every sort change.
		/// </summary>
		System.ComponentModel.ListChangedEventArgs m_ResetEvent = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);

		#endregion

		#region Construction
		public FirmwareEntrySortableCollection()
		{
			m_OrigCollection = null;
		}


		internal FirmwareEntrySortableCollection(FirmwarePrimaryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection ;
			FillFromPrimaryCollection();
		}
		#endregion

		#region IBindingList Members
		/// <summary>
		/// This collection is editable always.
		/// </summary>
		public bool AllowEdit
		{
			get	{return true ; }
		}

		/// <summary>
		/// This collection can add new elements always.
		/// </summary>
		public bool AllowNew
		{
			get { return true;	}
		}

		/// <summary>
		/// This collection can remove elements always.
		/// </summary>
		public bool AllowRemove
		{
			get { return true;	}
		}

		/// <summary>
		/// This property tests whether this collection is sorted or not
		/// </summary>
		public bool IsSorted
		{
			// Reports true even when no sort property is set.
			get { return true; }
		}

		/// <summary>
		/// If sorted this property returns the SortDirection
		/// </summary>
		public System.ComponentModel.ListSortDirection SortDirection
		{
			get { return m_SortDirection; }
		}

		/// <summary>
		/// If sorted this property returns the sorted attribute
		/// </summary>
		public System.ComponentModel.PropertyDescriptor SortProperty
		{
			get { return m_SortPropertyDescriptor; }
		}

		public bool SupportsChangeNotification
		{
			// Reports false, although ApplySort and RemoveSort still raise ListChanged with a
			// Reset.
			get { return false;	}
		}

		/// <summary>
		/// This collection does not support searching
		/// </summary>
		public bool SupportsSearching
		{
			get { return false;	}
		}

		/// <summary>
		/// This class supports sorting
		/// </summary>
		public bool SupportsSorting
		{
			get	{ return true;	}
		}
		#endregion

		#region helper

		public virtual void FillFromPrimaryCollection()
		{
			// The list is cleared first, so with no source it ends up empty, and items added
			// through AddNew are dropped.
			this.Clear();

			if (m_OrigCollection == null)
				return;

			for (int i = 0; i < m_OrigCollection.Count; i++)
				this.Add(m_OrigCollection[i]);
		}

		public virtual void Sort(SortableAttributes sorting)
		{
			System.Collections.Generic.IComparer<FirmwareEntry> comp = null;

			// Unknown values leave comp null, in which case List.Sort uses the default comparer.
			if (sorting == SortableAttributes.EntryID)
				comp = new EntryIDComparer();
			else if (sorting == SortableAttributes.PhoneID)
				comp = new PhoneIDComparer();
			else if (sorting == SortableAttributes.FirmwareFile)
				comp = new FirmwareFileComparer();
			else if (sorting == SortableAttributes.FirmwareVersion)
				comp = new FirmwareVersionComparer();
			else if (sorting == SortableAttributes.Enabled)
				comp = new EnabledComparer();


			// List.Sort is not stable, so entries with equal keys can change their relative order.
			base.Sort((System.Collections.Generic.IComparer<FirmwareEntry>)(System.Collections.Generic.Comparer<FirmwareEntry>)comp);
		}

		protected virtual void OnListChanged(System.ComponentModel.ListChangedEventArgs ev)
		{
			if (onListChanged != null)
				onListChanged(this, ev);
		}


		private void ApplySort()
		{
			// Without a sort property, the primary collection's order is restored by refilling
			// from it.
			if (m_SortPropertyDescriptor == null)
			{
				this.FillFromPrimaryCollection();
				return;
			}


			// A descriptor name that matches no SortableAttributes value leaves the order
			// unchanged.
			for (SortableAttributes i = SortableAttributes.EntryID; i <= SortableAttributes.Enabled; i++)
			{

				if (m_SortPropertyDescriptor.Name.Equals(i.ToString()))
				{
					this.Sort(i);

					// A descending order sorts ascending and then reverses the list, so null
					// fields end up last.
					if (m_SortDirection == System.ComponentModel.ListSortDirection.Descending)
						this.Reverse();

					break;
				}

			}

		}
		#endregion

		#region IBindingList Members


		public void AddIndex(System.ComponentModel.PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		public object AddNew()
		{
			// The new entry is unowned and is added only to this list, not to the primary
			// collection.
			FirmwareEntry temp = new FirmwareEntry();

			this.Add(temp);
			return temp;
		}

		public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
		{
			// The property and direction are stored before the sort, because the private ApplySort
			// reads them from the fields.
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;

			this.ApplySort();
			this.OnListChanged(m_ResetEvent);
		}

		public int Find(System.ComponentModel.PropertyDescriptor property, object key)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		public void RemoveIndex(System.ComponentModel.PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		public void RemoveSort()
		{
			// Clearing the descriptor makes ApplySort refill from the primary collection in its
			// own order.
			m_SortPropertyDescriptor = null;

			this.ApplySort();
			this.OnListChanged(m_ResetEvent);
		}
		#endregion
	}




	/// <summary>
	/// Wrapper for TEntry, which got in call to WSFirmware.
	/// </summary>
	public class FirmwareEntry : FirmwareEntryBase
	{
		/// <summary>
		/// Creates a new entry.
		/// The new entry will be empty (Object.IsNull == true).
		/// </summary>
		public FirmwareEntry() : base()
		{
		}


		/// <summary>
		/// Used to wrap a record under its owning enum; the record is stored without any null flags
		/// being reset.
		/// </summary>
		internal FirmwareEntry(FirmwareEnum Enum, TFirmwareEntry TEntry) : 
			base(Enum, TEntry)
		{
		}
	}
}
