/*
 * Wraps one transport record holding an entry ID, a user ID and an internal number ID, each paired
 * with an is-null flag, and exposes those fields through properties. Every accessor calls
 * MonitorEnter, which locks the owning UserEnum, and releases the lock in a finally block. When
 * there is no enum, no lock is taken, and this is allowed only for local records whose DataRowId
 * is Guid.Empty. Entries made with the parameterless constructor start as local records with all
 * IDs null. Entries made by an enum wrap the transport record they are given. Clone and ApplyData
 * copy field values between entries, and Dispose detaches an entry from its enum and parent.
 */
using System;
using System.Threading;
using System.Text;
using System.Runtime.InteropServices;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorroTia.UsersLib;
using TorroTia.LicensesLib;
using TorroTia.DataQualityLib;
using TorveRia.WSUser;

namespace TorveRia.Proxies.Users
{
	/// <summary>
	/// Proxy wrapper for UserIntrusionNumbersEnum->UserIntrusionNumbersEntry.
	/// </summary>
	public class UserIntrusionNumberEntry : SObject, System.IDisposable
	{
		#region Tracing variables
		protected static STraceInfo ClassTrace = new STraceInfo(
			TorroTia.Tracing.TraceModules.USERS_MODULE, typeof(UserIntrusionNumberEntry));
		#endregion

		#region Real object management variables
		
		// Variable used to interconnects proxy objects and real transport entry.
		internal TUserIntrusionNumberEnum.TUserIntrusionNumberEntry  m_TUserIntrusionNumberEntry;
		/// <summary>
		/// Set by UserIntrusionNumberEntryCollection when the entry is added or assigned through
		/// its indexer, and cleared by Dispose.
		/// </summary>
		internal UserEntry parentEntry = null;
		/// <summary>
		/// Serves as the lock object for every accessor and supplies ProxyNumber; null means
		/// accessors run without locking.
		/// </summary>
		internal UserEnum  m_UserEnum = null;
		#endregion

		#region Construction code
		public UserIntrusionNumberEntry()
		{
			m_UserEnum = null;
			// Must run before the flag writes below, because those writes go into the transport
			// record installed here.
			SetTransportObject(new TUserIntrusionNumberEnum.TUserIntrusionNumberEntry());

			m_TUserIntrusionNumberEntry.m_EntryID_Is_Null = true;
			m_TUserIntrusionNumberEntry.m_UserID_Is_Null = true;
			m_TUserIntrusionNumberEntry.m_InternalNumberID_Is_Null = true;
			// An empty DataRowId is what lets MonitorEnter accept a null enum, and what lets a
			// parentless collection's Add accept this entry.
			m_TUserIntrusionNumberEntry.m_DataRowId = Guid.Empty; // default value corresponds to local record

			// Called last so that an override sees a fully initialised transport record; the base
			// version does nothing.
			SetDefaultValues();
		}
		
		/// <summary>
		/// This constructor must be used for standard case of calling
		/// from enum.
		/// </summary>
		/// <param name="inUserEnum">Parent enum</param>
		/// <param name="TEntry">Transport entry</param>
		internal UserIntrusionNumberEntry(
			UserEnum inUserEnum, 
			TUserIntrusionNumberEnum.TUserIntrusionNumberEntry TEntry)
		{
			// Entries built this way lock on this enum, so the entries of one enum are serialised
			// against each other.
			m_UserEnum = inUserEnum;
			SetTransportObject(TEntry);
		}
		#endregion

		#region Private and Internal members

		internal virtual TUserIntrusionNumberEnum.TUserIntrusionNumberEntry TUserIntrusionNumbersEntry
		{
			get { return m_TUserIntrusionNumberEntry; }
		}
		public virtual UserEntry ParentEntry
		{
			get
			{ 
				object mutex = MonitorEnter("ParentEntry,Get");
				try { return parentEntry; }
				finally { MonitorExit(mutex); }
			}
		}
		/// <summary>
		/// Returns 0 when the entry has no enum, for example a fresh or cloned local entry.
		/// </summary>
		protected virtual long ProxyNumber
		{
			get 
			{
				if (m_UserEnum == null) return 0;
				return m_UserEnum.ProxyNumber;
			}
		}
		#endregion

		#region SUserData_UserIntrusionNumbers members
		/// <summary>
		/// There is no setter, so the value only comes from the transport record or from Clone;
		/// check IsEntryIDNull before trusting it.
		/// </summary>
		public virtual int EntryID
		{
			get
			{ 
				object mutex = MonitorEnter("EntryID,Get");
				try { return m_TUserIntrusionNumberEntry.m_EntryID; }
				finally { MonitorExit(mutex); }
			}
		}
		public virtual bool IsEntryIDNull 
		{ 
			get
			{ 
				object mutex = MonitorEnter("IsEntryIDNull,Get");
				try { return m_TUserIntrusionNumberEntry.m_EntryID_Is_Null; }
				finally { MonitorExit(mutex); }
			}
		}
		public virtual int UserID
		{
			get
			{ 
				object mutex = MonitorEnter("UserID,Get");
				try { return m_TUserIntrusionNumberEntry.m_UserID; }
				finally { MonitorExit(mutex); }
			}
			// Assigning a value also clears the null flag, and no member here sets the flag back
			// to true.
			set
			{ 
				object mutex = MonitorEnter("UserID,Set");
				try
				{ 
					m_TUserIntrusionNumberEntry.m_UserID = value;
					m_TUserIntrusionNumberEntry.m_UserID_Is_Null = false;
				}
				finally { MonitorExit(mutex); }
			}
		}
		public virtual bool IsUserIDNull 
		{ 
			get
			{ 
				object mutex = MonitorEnter("IsUserIDNull,Get");
				try { return m_TUserIntrusionNumberEntry.m_UserID_Is_Null; }
				finally { MonitorExit(mutex); }
			}
		}
		public virtual int InternalNumberID
		{
			get
			{ 
				object mutex = MonitorEnter("InternalNumberID,Get");
				try { return m_TUserIntrusionNumberEntry.m_InternalNumberID; }
				finally { MonitorExit(mutex); }
			}
			set
			{ 
				object mutex = MonitorEnter("InternalNumberID,Set");
				try
				{ 
					m_TUserIntrusionNumberEntry.m_InternalNumberID = value;
					m_TUserIntrusionNumberEntry.m_InternalNumberID_Is_Null = false;
				}
				finally { MonitorExit(mutex); }
			}
		}
		public virtual bool IsInternalNumberIDNull 
		{ 
			get
			{ 
				object mutex = MonitorEnter("IsInternalNumberIDNull,Get");
				try { return m_TUserIntrusionNumberEntry.m_InternalNumberID_Is_Null; }
				finally { MonitorExit(mutex); }
			}
		}
		#endregion

		#region Public Members
		internal virtual void SetTransportObject(TUserIntrusionNumberEnum.TUserIntrusionNumberEntry TEntry)
		{
			m_TUserIntrusionNumberEntry = TEntry;
		}
		/// <summary>
		/// Copies only UserID and InternalNumberID with their flags; EntryID and DataRowId are left
		/// alone, so the target keeps its own identity. Only this entry's enum is locked while the
		/// source is read.
		/// </summary>
		public virtual void ApplyData(UserIntrusionNumberEntry entry)
		{
			object mutex = MonitorEnter("ApplyData");
			try
			{
				m_TUserIntrusionNumberEntry.m_UserID_Is_Null = entry.m_TUserIntrusionNumberEntry.m_UserID_Is_Null;
				m_TUserIntrusionNumberEntry.m_UserID = entry.m_TUserIntrusionNumberEntry.m_UserID;
				m_TUserIntrusionNumberEntry.m_InternalNumberID_Is_Null = entry.m_TUserIntrusionNumberEntry.m_InternalNumberID_Is_Null;
				m_TUserIntrusionNumberEntry.m_InternalNumberID = entry.m_TUserIntrusionNumberEntry.m_InternalNumberID;
			}
			finally { MonitorExit(mutex); }
		}
		/// <summary>
		/// Only InternalNumberID is required here; the collection's asTEntryEnum fills UserID from
		/// the parent before calling this.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			object mutex = MonitorEnter("ValidateNotNullMembers");
			try
			{
				if (m_TUserIntrusionNumberEntry.m_InternalNumberID_Is_Null) 
					throw new SConfigDataException(SMessageResources.MSG_FIELD_VALUE_NOT_DEFINED, "InternalNumberID");
			}
			finally { MonitorExit(mutex); }
		}

		public virtual void SetDefaultValues()
		{
		}
		
		#endregion

		#region Overridden SObject members
		/// <summary>
		/// A record without an EntryID falls back to SObjectID, so an unsaved entry still gets a
		/// distinct text; an entry with EntryID 17 yields "17".
		/// </summary>
		public override string ToString()
		{
			object mutex = MonitorEnter("ToString");
			try
			{
				String val_str = "";
				if (m_TUserIntrusionNumberEntry.m_EntryID_Is_Null) val_str += this.SObjectID; else val_str += m_TUserIntrusionNumberEntry.m_EntryID.ToString();
				return val_str;
			}
			finally { MonitorExit(mutex); }
		}
		#endregion

		#region Public real object members
		/// <summary>
		/// The copy comes from the parameterless constructor, so it has no enum, no parent and an
		/// empty DataRowId. It is a local record even though EntryID is copied.
		/// </summary>
		public virtual UserIntrusionNumberEntry Clone()
		{
			object mutex = MonitorEnter("Clone");
			try
			{
				UserIntrusionNumberEntry retVal = new UserIntrusionNumberEntry(); // New Non-real object
				
				retVal.m_TUserIntrusionNumberEntry.m_EntryID_Is_Null = this.m_TUserIntrusionNumberEntry.m_EntryID_Is_Null;
				retVal.m_TUserIntrusionNumberEntry.m_EntryID = this.m_TUserIntrusionNumberEntry.m_EntryID;
				retVal.m_TUserIntrusionNumberEntry.m_UserID_Is_Null = this.m_TUserIntrusionNumberEntry.m_UserID_Is_Null;
				retVal.m_TUserIntrusionNumberEntry.m_UserID = this.m_TUserIntrusionNumberEntry.m_UserID;
				retVal.m_TUserIntrusionNumberEntry.m_InternalNumberID_Is_Null = this.m_TUserIntrusionNumberEntry.m_InternalNumberID_Is_Null;
				retVal.m_TUserIntrusionNumberEntry.m_InternalNumberID = this.m_TUserIntrusionNumberEntry.m_InternalNumberID;
				return retVal;
			}
			finally { MonitorExit(mutex); }
		}

		/// <summary>
		/// Writes one line per field, with DBNULL in place of the value when that field's null flag
		/// is set.
		/// </summary>
		public virtual string Verbose()
		{
			object mutex = MonitorEnter("Verbose");
			try
			{
				StringBuilder s = new StringBuilder();
				if (m_TUserIntrusionNumberEntry.m_EntryID_Is_Null) s.AppendLine("EntryID: DBNULL" );
					else s.AppendLine("EntryID: " + m_TUserIntrusionNumberEntry.m_EntryID.ToString());
				if (m_TUserIntrusionNumberEntry.m_UserID_Is_Null) s.AppendLine("UserID: DBNULL" );
					else s.AppendLine("UserID: " + m_TUserIntrusionNumberEntry.m_UserID.ToString());
				if (m_TUserIntrusionNumberEntry.m_InternalNumberID_Is_Null) s.AppendLine("InternalNumberID: DBNULL" );
					else s.AppendLine("InternalNumberID: " + m_TUserIntrusionNumberEntry.m_InternalNumberID.ToString());
				return s.ToString();
			}
			finally { MonitorExit(mutex); }
		}

		#region System.IDisposable Members

		/// <summary>
		/// The lock is released on the enum captured before it is cleared. Resetting DataRowId
		/// makes the entry a local record again, so later accessor calls run unlocked instead of
		/// throwing.
		/// </summary>
		public virtual void Dispose()
		{
			object mutex = MonitorEnter("Dispose");
			try
			{
				// Warning: all member access are disabled here, but Monitor access are still active
				// Do not use any direct non-monitored access to object member variables here
				m_UserEnum = null;
				parentEntry = null;
				m_TUserIntrusionNumberEntry.m_DataRowId = Guid.Empty;
			}
			finally { MonitorExit(mutex); }
		}

		#endregion
		#endregion
		#region Monitor-based synchroniztion

		/// <summary>
		/// Returns the locked enum, or null when there is none. A null enum on a record with a
		/// non-empty DataRowId throws SSystemCodeException.
		/// </summary>
		internal virtual object MonitorEnter(string methodName) 
		{
			object mutex = m_UserEnum;
			if (mutex == null) 
			{
				if (m_TUserIntrusionNumberEntry.m_DataRowId != Guid.Empty)
					throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
				return null;
			}

			Monitor.Enter(mutex);
			return mutex;
		}
		/// <summary>
		/// A null mutex means MonitorEnter took no lock, so there is nothing to release.
		/// </summary>
		internal virtual void MonitorExit (object mutex) 
		{
			if (mutex == null) return;
			System.Threading.Monitor.Exit(mutex);
		}
		#endregion
	}
}
