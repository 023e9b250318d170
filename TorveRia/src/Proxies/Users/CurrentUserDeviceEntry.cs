using System;
using System.Threading;
using TorroTia.Exceptions;
using TorroTia.Data;
using TorroTia.Tracing;
using TorroTia.Interfaces;
using TorroTia.ClientServer.Requests;
using TorroTia.ClientServer.Responses;
using TorveRia.WSUser;
using TorveRia.Proxies.ComplexDataTypes;
using TorroTia.Customisation;
using TorroTia.Configuration.Server.ServerSettings.Effective;
using TorroTia;
using System.Text;




namespace TorveRia.Proxies.Users {
	/// <summary>
	/// Client-side proxy for one device a user is logged in on. Each column is kept in the
	/// transport entry together with an _Is_Null flag, and the flag, not the value, decides whether
	/// the column counts as set.
	/// </summary>
	public class CurrentUserDeviceEntry : SObject, IDisposable {
		// --------------------------------------------------------------------------------
		#region Private fields
		internal TCurrentUserDeviceEnum.TCurrentUserDeviceEntry m_TCurrentUserDeviceEntry;
		internal UserEntry parentEntry;

		/// <summary>
		/// When this is null the entry is not guarded by any lock, and MonitorEnter returns null
		/// without locking.
		/// </summary>
		internal UserEnum m_UserEnum;                    // Used for caching


		#endregion
		// --------------------------------------------------------------------------------
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="CurrentUserDeviceEntry"/> instance.
		/// </summary>
		public CurrentUserDeviceEntry() {
			m_UserEnum = null;
			
			// The transport object has to be in place before the flags below are written, because
			// they are written straight into it.
			SetTransportObject(new TCurrentUserDeviceEnum.TCurrentUserDeviceEntry());

			// A fresh entry starts with every column marked null, so ValidateNotNullMembers
			// rejects it until each required column has been assigned.
			m_TCurrentUserDeviceEntry.m_EntryID_Is_Null = true;
			m_TCurrentUserDeviceEntry.m_UserID_Is_Null = true;
			m_TCurrentUserDeviceEntry.m_Version_Is_Null = true;
			m_TCurrentUserDeviceEntry.m_IPAddress_Is_Null = true;
			m_TCurrentUserDeviceEntry.m_MACAddress_Is_Null = true;
			m_TCurrentUserDeviceEntry.m_LoginTime_Is_Null = true;
			m_TCurrentUserDeviceEntry.m_DeviceType_Is_Null = true;
			m_TCurrentUserDeviceEntry.m_CTIMaster_Is_Null = true;
			// An empty DataRowId is what lets MonitorEnter run without a lock while m_UserEnum is
			// null. A non-empty id with no enum throws there.
			m_TCurrentUserDeviceEntry.m_DataRowId = Guid.Empty;	// DataRowId not used
			
			SetDefaultValues();
		}
		
		/// <summary>
		/// This constructor should only be used by the ToProxy() methods.
		/// </summary>
		internal CurrentUserDeviceEntry(UserEnum inUserEnum, TCurrentUserDeviceEnum.TCurrentUserDeviceEntry TEntry) {

			// The entry locks on this enum. A null enum leaves the entry unlocked, as long as its
			// DataRowId is empty.
			m_UserEnum = inUserEnum;		// Do NOT check against null here!
			
			// The transport object is referenced, not copied, so edits through this proxy write
			// straight into the caller's transport entry.
			SetTransportObject(TEntry);
		}

		#endregion
		// --------------------------------------------------------------------------------
		#region Public properties
		// NOTE: No locking of object is needed when accessing Transport object
		// (this is done in propeties that call this property)
		internal virtual TCurrentUserDeviceEnum.TCurrentUserDeviceEntry TCurrentUserDevicesEntry {
			get { return m_TCurrentUserDeviceEntry; }
		}
		public virtual UserEntry ParentEntry {
			// The lock is the shared UserEnum when one is set, so this blocks while any other
			// entry of the same enum holds it.
			get { object mutex = MonitorEnter("ParentEntry,Get"); try { return parentEntry; } finally { MonitorExit(mutex); } }
		}

		/// <summary>
		/// The caller must use an object lock in order to access the returned object!
		/// (Or e.g. if this object does not live in an enum, then a lock on this object)
		/// </summary>
		protected virtual long ProxyNumber { get { return m_UserEnum == null ? 0 : m_UserEnum.ProxyNumber; } }

		/// <summary>
		/// IMPORTANT! Take special care when the object is part of an enum that is being cached!
		///            (they are the same objects, so your changes will show up directly around)
		/// </summary>
		public virtual Guid EntryID { 
			get { object mutex = MonitorEnter("EntryID,Get"); try { return m_TCurrentUserDeviceEntry.m_EntryID; } finally { MonitorExit(mutex); } } 
			// Every setter also clears the matching _Is_Null flag. After that the column can only
			// be marked null again by replacing or reapplying the transport data.
			set { object mutex = MonitorEnter("EntryID,Set"); try { m_TCurrentUserDeviceEntry.m_EntryID = value; m_TCurrentUserDeviceEntry.m_EntryID_Is_Null = false; } finally { MonitorExit(mutex); } } 
		}
		/// <summary>
		/// This CurrentUserDeviceEntry is now using Cache so NotNullable columns might now have null values.
		/// </summary>
		public virtual bool IsEntryIDNull { 
			get { object mutex = MonitorEnter("IsEntryIDNull,Get"); try { return m_TCurrentUserDeviceEntry.m_EntryID_Is_Null; } finally { MonitorExit(mutex); } } 
		}
		/// <summary>
		/// IMPORTANT! Take special care when the object is part of an enum that is being cached!
		///            (they are the same objects, so your changes will show up directly around)
		/// </summary>
		public virtual int UserID { 
			get { object mutex = MonitorEnter("UserID,Get"); try { return m_TCurrentUserDeviceEntry.m_UserID; } finally { MonitorExit(mutex); } } 
			set { object mutex = MonitorEnter("UserID,Set"); try { m_TCurrentUserDeviceEntry.m_UserID = value; m_TCurrentUserDeviceEntry.m_UserID_Is_Null = false; } finally { MonitorExit(mutex); } } 
		}
		/// <summary>
		/// This CurrentUserDeviceEntry is now using Cache so NotNullable columns might now have null values.
		/// </summary>
		public virtual bool IsUserIDNull { 
			get { object mutex = MonitorEnter("IsUserIDNull,Get"); try { return m_TCurrentUserDeviceEntry.m_UserID_Is_Null; } finally { MonitorExit(mutex); } } 
		}
		/// <summary>
		/// IMPORTANT! Take special care when the object is part of an enum that is being cached!
		///            (they are the same objects, so your changes will show up directly around)
		/// </summary>
		public virtual string Version { 
			get { object mutex = MonitorEnter("Version,Get"); try { return m_TCurrentUserDeviceEntry.m_Version; } finally { MonitorExit(mutex); } } 
			// A null string is rejected rather than stored, so the null state only ever comes from
			// the _Is_Null flag.
			set { object mutex = MonitorEnter("Version,Set"); try { if (value == null) { throw new SBaseException("Use SetNull() Method"); } m_TCurrentUserDeviceEntry.m_Version = value; m_TCurrentUserDeviceEntry.m_Version_Is_Null = false; } finally { MonitorExit(mutex); } } 
		}
		/// <summary>
		/// This CurrentUserDeviceEntry is now using Cache so NotNullable columns might now have null values.
		/// </summary>
		public virtual bool IsVersionNull { 
			get { object mutex = MonitorEnter("IsVersionNull,Get"); try { return m_TCurrentUserDeviceEntry.m_Version_Is_Null; } finally { MonitorExit(mutex); } } 
		}
		/// <summary>
		/// IMPORTANT! Take special care when the object is part of an enum that is being cached!
		///            (they are the same objects, so your changes will show up directly around)
		/// </summary>
		public virtual string IPAddress { 
			get { object mutex = MonitorEnter("IPAddress,Get"); try { return m_TCurrentUserDeviceEntry.m_IPAddress; } finally { MonitorExit(mutex); } } 
			set { object mutex = MonitorEnter("IPAddress,Set"); try { if (value == null) { throw new SBaseException("Use SetNull() Method"); } m_TCurrentUserDeviceEntry.m_IPAddress = value; m_TCurrentUserDeviceEntry.m_IPAddress_Is_Null = false; } finally { MonitorExit(mutex); } } 
		}
		/// <summary>
		/// This CurrentUserDeviceEntry is now using Cache so NotNullable columns might now have null values.
		/// </summary>
		public virtual bool IsIPAddressNull { 
			get { object mutex = MonitorEnter("IsIPAddressNull,Get"); try { return m_TCurrentUserDeviceEntry.m_IPAddress_Is_Null; } finally { MonitorExit(mutex); } } 
		}
		/// <summary>
		/// IMPORTANT! Take special care when the object is part of an enum that is being cached!
		///            (they are the same objects, so your changes will show up directly around)
		/// </summary>
		public virtual string MACAddress { 
			get { object mutex = MonitorEnter("MACAddress,Get"); try { return m_TCurrentUserDeviceEntry.m_MACAddress; } finally { MonitorExit(mutex); } } 
			set { object mutex = MonitorEnter("MACAddress,Set"); try { if (value == null) { throw new SBaseException("Use SetNull() Method"); } m_TCurrentUserDeviceEntry.m_MACAddress = value; m_TCurrentUserDeviceEntry.m_MACAddress_Is_Null = false; } finally { MonitorExit(mutex); } } 
		}
		/// <summary>
		/// This CurrentUserDeviceEntry is now using Cache so NotNullable columns might now have null values.
		/// </summary>
		public virtual bool IsMACAddressNull { 
			get { object mutex = MonitorEnter("IsMACAddressNull,Get"); try { return m_TCurrentUserDeviceEntry.m_MACAddress_Is_Null; } finally { MonitorExit(mutex); } } 
		}
		/// <summary>
		/// IMPORTANT! Take special care when the object is part of an enum that is being cached!
		///            (they are the same objects, so your changes will show up directly around)
		/// </summary>
		public virtual SDateTime LoginTime { 
			// A new SDateTime is built on every read, so changing the returned object does not
			// change the stored login time.
			get { object mutex = MonitorEnter("LoginTime,Get"); try { return new SDateTime(m_TCurrentUserDeviceEntry.m_LoginTime); } finally { MonitorExit(mutex); } } 
			// Only value.DateTime is stored. The SDateTime passed in is not kept.
			set { object mutex = MonitorEnter("LoginTime,Set"); try { if (value == null) { throw new SBaseException("Use SetNull() Method"); } m_TCurrentUserDeviceEntry.m_LoginTime = value.DateTime; m_TCurrentUserDeviceEntry.m_LoginTime_Is_Null = false; } finally { MonitorExit(mutex); } } 
		}
		/// <summary>
		/// This CurrentUserDeviceEntry is now using Cache so NotNullable columns might now have null values.
		/// </summary>
		public virtual bool IsLoginTimeNull { 
			get { object mutex = MonitorEnter("IsLoginTimeNull,Get"); try { return m_TCurrentUserDeviceEntry.m_LoginTime_Is_Null; } finally { MonitorExit(mutex); } } 
		}
		/// <summary>
		/// IMPORTANT! Take special care when the object is part of an enum that is being cached!
		///            (they are the same objects, so your changes will show up directly around)
		/// </summary>
		public virtual DeviceType DeviceType { 
			// The stored int is cast without a range check, so an int with no matching DeviceType
			// member comes back as an unnamed enum value.
			get { object mutex = MonitorEnter("DeviceType,Get"); try { return (DeviceType) m_TCurrentUserDeviceEntry.m_DeviceType; } finally { MonitorExit(mutex); } } 
			set { object mutex = MonitorEnter("DeviceType,Set"); try { m_TCurrentUserDeviceEntry.m_DeviceType = (int) value; m_TCurrentUserDeviceEntry.m_DeviceType_Is_Null = false; } finally { MonitorExit(mutex); } } 
		}
		/// <summary>
		/// This CurrentUserDeviceEntry is now using Cache so NotNullable columns might now have null values.
		/// </summary>
		public virtual bool IsDeviceTypeNull { 
			get { object mutex = MonitorEnter("IsDeviceTypeNull,Get"); try { return m_TCurrentUserDeviceEntry.m_DeviceType_Is_Null; } finally { MonitorExit(mutex); } } 
		}
		/// <summary>
		/// IMPORTANT! Take special care when the object is part of an enum that is being cached!
		///            (they are the same objects, so your changes will show up directly around)
		/// </summary>
		public virtual bool CTIMaster { 
			get { object mutex = MonitorEnter("CTIMaster,Get"); try { return m_TCurrentUserDeviceEntry.m_CTIMaster; } finally { MonitorExit(mutex); } } 
			set { object mutex = MonitorEnter("CTIMaster,Set"); try { m_TCurrentUserDeviceEntry.m_CTIMaster = value; m_TCurrentUserDeviceEntry.m_CTIMaster_Is_Null = false; } finally { MonitorExit(mutex); } } 
		}
		/// <summary>
		/// This CurrentUserDeviceEntry is now using Cache so NotNullable columns might now have null values.
		/// </summary>
		public virtual bool IsCTIMasterNull { 
			get { object mutex = MonitorEnter("IsCTIMasterNull,Get"); try { return m_TCurrentUserDeviceEntry.m_CTIMaster_Is_Null; } finally { MonitorExit(mutex); } } 
		}
		#endregion
		// --------------------------------------------------------------------------------
		#region internal virtual methods

		internal virtual void SetTransportObject(TCurrentUserDeviceEnum.TCurrentUserDeviceEntry TEntry) {

			// No lock is taken and the reference is stored as given. Any other holder of TEntry
			// sees changes made through this proxy.
			m_TCurrentUserDeviceEntry = TEntry;
		}
		#endregion
		// ---------------------------------------------------------------------------------
		#region Public virtual methods(AKA: CopyDataFrom)
		/// <summary>
		/// Copies the data from the supplied <see cref="CurrentUserDeviceEntry"/>.
		/// 
		/// This method is called from the <see cref="CurrentUserDeviceEntryCollection.Add(CurrentUserDeviceEntry)"/> method
		/// so client code only needs to call this method if it wants to copy data from an already existing object.
		/// </summary>
		public virtual void ApplyData(CurrentUserDeviceEntry entry) {

			// Only this entry's lock is held. The source entry's fields are read without taking
			// its lock.
			object mutex = MonitorEnter("ApplyData");
			try {
				// Values and null flags are copied together, so a column that is null in the
				// source stays null here even if a stale value sits behind it.
				m_TCurrentUserDeviceEntry.m_EntryID_Is_Null = entry.m_TCurrentUserDeviceEntry.m_EntryID_Is_Null;
				m_TCurrentUserDeviceEntry.m_EntryID = entry.m_TCurrentUserDeviceEntry.m_EntryID;
				m_TCurrentUserDeviceEntry.m_UserID_Is_Null = entry.m_TCurrentUserDeviceEntry.m_UserID_Is_Null;
				m_TCurrentUserDeviceEntry.m_UserID = entry.m_TCurrentUserDeviceEntry.m_UserID;
				m_TCurrentUserDeviceEntry.m_Version_Is_Null = entry.m_TCurrentUserDeviceEntry.m_Version_Is_Null;
				m_TCurrentUserDeviceEntry.m_Version = entry.m_TCurrentUserDeviceEntry.m_Version;
				m_TCurrentUserDeviceEntry.m_IPAddress_Is_Null = entry.m_TCurrentUserDeviceEntry.m_IPAddress_Is_Null;
				m_TCurrentUserDeviceEntry.m_IPAddress = entry.m_TCurrentUserDeviceEntry.m_IPAddress;
				m_TCurrentUserDeviceEntry.m_MACAddress_Is_Null = entry.m_TCurrentUserDeviceEntry.m_MACAddress_Is_Null;
				m_TCurrentUserDeviceEntry.m_MACAddress = entry.m_TCurrentUserDeviceEntry.m_MACAddress;
				m_TCurrentUserDeviceEntry.m_LoginTime_Is_Null = entry.m_TCurrentUserDeviceEntry.m_LoginTime_Is_Null;
				m_TCurrentUserDeviceEntry.m_LoginTime = entry.m_TCurrentUserDeviceEntry.m_LoginTime;
				m_TCurrentUserDeviceEntry.m_DeviceType_Is_Null = entry.m_TCurrentUserDeviceEntry.m_DeviceType_Is_Null;
				m_TCurrentUserDeviceEntry.m_DeviceType = entry.m_TCurrentUserDeviceEntry.m_DeviceType;
				m_TCurrentUserDeviceEntry.m_CTIMaster_Is_Null = entry.m_TCurrentUserDeviceEntry.m_CTIMaster_Is_Null;
				m_TCurrentUserDeviceEntry.m_CTIMaster = entry.m_TCurrentUserDeviceEntry.m_CTIMaster;
				// End of ApplyData method
			} finally {
				MonitorExit(mutex);
			}
		}
		/// <summary>
		/// Validate that none of the columns that has a NOT NULL constraint in the database, is null.
		/// If there is a null value an <see cref="SConfigDataException"/> is thrown.
		/// </summary>
		public virtual void ValidateNotNullMembers() {

			object mutex = MonitorEnter("ValidateNotNullMembers");
			try {
				// UserID is not checked here. asTEntryEnum fills it from the parent user just
				// before validating.
				if (m_TCurrentUserDeviceEntry.m_EntryID_Is_Null) 
					throw new SConfigDataException(SMessageResources.IDS_VALUE_IS_NULL,"EntryID");
				if (m_TCurrentUserDeviceEntry.m_Version_Is_Null) 
					throw new SConfigDataException(SMessageResources.IDS_VALUE_IS_NULL,"Version");
				if (m_TCurrentUserDeviceEntry.m_IPAddress_Is_Null) 
					throw new SConfigDataException(SMessageResources.IDS_VALUE_IS_NULL,"IPAddress");
				if (m_TCurrentUserDeviceEntry.m_MACAddress_Is_Null) 
					throw new SConfigDataException(SMessageResources.IDS_VALUE_IS_NULL,"MACAddress");
				if (m_TCurrentUserDeviceEntry.m_LoginTime_Is_Null) 
					throw new SConfigDataException(SMessageResources.IDS_VALUE_IS_NULL,"LoginTime");
				if (m_TCurrentUserDeviceEntry.m_DeviceType_Is_Null) 
					throw new SConfigDataException(SMessageResources.IDS_VALUE_IS_NULL,"DeviceType");
				if (m_TCurrentUserDeviceEntry.m_CTIMaster_Is_Null) 
					throw new SConfigDataException(SMessageResources.IDS_VALUE_IS_NULL,"CTIMaster");
				// End of ValidateNotNullMembers method
			} finally {
				MonitorExit(mutex);
			}
		}
		/// <summary>
		/// Sets default values for the columns of this proxy object.
		/// 
		/// TCurrentUserDeviceEntry initial values are only set in the Create stored procedure,
		/// so nothing is done here.
		/// </summary>
		public virtual void SetDefaultValues() {
		}

		
		/// <summary>
		/// Returns a string version of this entry.
		/// Returns the EntryID column unless this column is null,
		/// then the object id is returned.
		/// </summary>
		public override string ToString() {
			object mutex = MonitorEnter("ToString");
			try {
				string str = "";

				// If EntryID is null, the SObject identity is used so the string is still never
				// empty.
				if (m_TCurrentUserDeviceEntry.m_EntryID_Is_Null) {
					str += SObjectID.ToString();
				} else {
					str += m_TCurrentUserDeviceEntry.m_EntryID.ToString();
				}
				return str;
				// End ToString method
			} finally {
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Returns a new instance of a <see cref="CurrentUserDeviceEntry"/> that has all data fields filled with the
		/// values from this entry.
		/// This method should be used when performing GUI validation.
		/// Note that methods on the returned instance CANNOT be invoked since the entry is not
		/// part of a collection.
		/// </summary>
		public virtual CurrentUserDeviceEntry Clone() {

			object mutex = MonitorEnter("Clone");
			try {
				// The clone is built with the public constructor, so it has no UserEnum, no parent
				// and an empty DataRowId. Its accessors therefore run without a lock.
				CurrentUserDeviceEntry newObj = new CurrentUserDeviceEntry();
				// The transport entry is copied field by field, so the clone never shares a
				// transport object with this entry.
				newObj.m_TCurrentUserDeviceEntry.m_EntryID_Is_Null = this.m_TCurrentUserDeviceEntry.m_EntryID_Is_Null;
				newObj.m_TCurrentUserDeviceEntry.m_EntryID = this.m_TCurrentUserDeviceEntry.m_EntryID;
				newObj.m_TCurrentUserDeviceEntry.m_UserID_Is_Null = this.m_TCurrentUserDeviceEntry.m_UserID_Is_Null;
				newObj.m_TCurrentUserDeviceEntry.m_UserID = this.m_TCurrentUserDeviceEntry.m_UserID;
				newObj.m_TCurrentUserDeviceEntry.m_Version_Is_Null = this.m_TCurrentUserDeviceEntry.m_Version_Is_Null;
				newObj.m_TCurrentUserDeviceEntry.m_Version = this.m_TCurrentUserDeviceEntry.m_Version;
				newObj.m_TCurrentUserDeviceEntry.m_IPAddress_Is_Null = this.m_TCurrentUserDeviceEntry.m_IPAddress_Is_Null;
				newObj.m_TCurrentUserDeviceEntry.m_IPAddress = this.m_TCurrentUserDeviceEntry.m_IPAddress;
				newObj.m_TCurrentUserDeviceEntry.m_MACAddress_Is_Null = this.m_TCurrentUserDeviceEntry.m_MACAddress_Is_Null;
				newObj.m_TCurrentUserDeviceEntry.m_MACAddress = this.m_TCurrentUserDeviceEntry.m_MACAddress;
				newObj.m_TCurrentUserDeviceEntry.m_LoginTime_Is_Null = this.m_TCurrentUserDeviceEntry.m_LoginTime_Is_Null;
				newObj.m_TCurrentUserDeviceEntry.m_LoginTime = this.m_TCurrentUserDeviceEntry.m_LoginTime;
				newObj.m_TCurrentUserDeviceEntry.m_DeviceType_Is_Null = this.m_TCurrentUserDeviceEntry.m_DeviceType_Is_Null;
				newObj.m_TCurrentUserDeviceEntry.m_DeviceType = this.m_TCurrentUserDeviceEntry.m_DeviceType;
				newObj.m_TCurrentUserDeviceEntry.m_CTIMaster_Is_Null = this.m_TCurrentUserDeviceEntry.m_CTIMaster_Is_Null;
				newObj.m_TCurrentUserDeviceEntry.m_CTIMaster = this.m_TCurrentUserDeviceEntry.m_CTIMaster;

				return newObj;
				// End Clone method
			} finally {
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Returns a string with all fields of this proxy prefixed by a label and separated
		/// by new-lines (\r\n).
		/// This method is useful for debugging.
		/// </summary>
		public virtual string Verbose() {

			object mutex = MonitorEnter("Verbose");
			try {
				StringBuilder buffer = new StringBuilder();
				// A null column prints as DBNULL and its stored value is not read.
				if (m_TCurrentUserDeviceEntry.m_EntryID_Is_Null) {
					buffer.AppendLine("EntryID: DBNULL");
				} else {
					buffer.AppendLine("EntryID: " + m_TCurrentUserDeviceEntry.m_EntryID.ToString());
				}
				if (m_TCurrentUserDeviceEntry.m_UserID_Is_Null) {
					buffer.AppendLine("UserID: DBNULL");
				} else {
					buffer.AppendLine("UserID: " + m_TCurrentUserDeviceEntry.m_UserID.ToString());
				}
				if (m_TCurrentUserDeviceEntry.m_Version_Is_Null) {
					buffer.AppendLine("Version: DBNULL");
				} else {
					buffer.AppendLine("Version: " + m_TCurrentUserDeviceEntry.m_Version.ToString());
				}
				if (m_TCurrentUserDeviceEntry.m_IPAddress_Is_Null) {
					buffer.AppendLine("IPAddress: DBNULL");
				} else {
					buffer.AppendLine("IPAddress: " + m_TCurrentUserDeviceEntry.m_IPAddress.ToString());
				}
				if (m_TCurrentUserDeviceEntry.m_MACAddress_Is_Null) {
					buffer.AppendLine("MACAddress: DBNULL");
				} else {
					buffer.AppendLine("MACAddress: " + m_TCurrentUserDeviceEntry.m_MACAddress.ToString());
				}
				if (m_TCurrentUserDeviceEntry.m_LoginTime_Is_Null) {
					buffer.AppendLine("LoginTime: DBNULL");
				} else {
					buffer.AppendLine("LoginTime: " + m_TCurrentUserDeviceEntry.m_LoginTime.ToString());
				}
				if (m_TCurrentUserDeviceEntry.m_DeviceType_Is_Null) {
					buffer.AppendLine("DeviceType: DBNULL");
				} else {
					buffer.AppendLine("DeviceType: " + m_TCurrentUserDeviceEntry.m_DeviceType.ToString());
				}
				if (m_TCurrentUserDeviceEntry.m_CTIMaster_Is_Null) {
					buffer.AppendLine("CTIMaster: DBNULL");
				} else {
					buffer.AppendLine("CTIMaster: " + m_TCurrentUserDeviceEntry.m_CTIMaster.ToString());
				}
				return buffer.ToString();
				// End Verbose method
			} finally {
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Clears all references to objects held by this object.
		/// After calling this method no methods should be invoked on this instance.
		/// </summary>
		public virtual void Dispose() {
			object mutex = MonitorEnter("Dispose");
			try {
				// Dropping the enum reference means later calls take no lock. With an empty
				// DataRowId they also no longer throw in MonitorEnter.
				m_UserEnum = null;					// Let go of reference.
				parentEntry = null;
				// DataRowId is cleared together with the enum, so MonitorEnter returns null
				// instead of throwing for calls made after Dispose.
				m_TCurrentUserDeviceEntry.m_DataRowId = Guid.Empty;
			} finally {
				MonitorExit(mutex);
			}
		}
		#endregion
		#region Private helper methods
		/// <summary>
		/// Must be paired with a call to MonitorExit() in a finally block.
		/// </summary>
		internal virtual object MonitorEnter(string methodName) {
			
			// The lock is the owning UserEnum, not this entry, so every entry of a cached enum is
			// serialized on one monitor.
			object localLockObject = this.m_UserEnum;
			if (localLockObject == null)
			{
				// An entry that has a DataRowId but no enum to lock on is refused rather than
				// accessed unlocked.
				if (m_TCurrentUserDeviceEntry.m_DataRowId != Guid.Empty) {
					throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
				}
				return null;
			}
			Monitor.Enter(localLockObject);
			return localLockObject;
		}
		internal virtual void MonitorExit(object mutex)
		{
			// A null mutex means MonitorEnter took no lock, so there is nothing to release.
			if (mutex == null)
			{
				return;
			}
			Monitor.Exit(mutex);
		}
		#endregion

		/// <summary>
		/// Protected static class trace reference.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigDataClientLib, typeof(CurrentUserDeviceEntry));
	}

}
