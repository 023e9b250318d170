/*
 * Wraps one access profile transport record (ID, name, description and nested item list) and
 * exposes its fields with explicit null flags instead of null values. Each accessor locks on the
 * owning enum object through MonitorEnter and MonitorExit. An entry without an enum runs unlocked
 * while its data row id is empty, but MonitorEnter throws if the row id is set. SetTransportObject
 * binds the record to a freshly built item collection. Update merges that collection back into the
 * record and hands the entry to the owning enum, and on a failed validated update it first repeats
 * the update without validation and then rethrows.
 */
using System;
using System.Text;
using System.Threading;
using System.ComponentModel;
using TorroTia.Tracing;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.AccessProfiles
{
	public class AccessProfileEntryBase : TorveRia.SUpdateObject, IDisposable
	{
		/// <summary>
		/// One trace descriptor shared by all instances, registered under AccessProfileEntry rather
		/// than the base type.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.TorveRiaProxies, typeof(AccessProfileEntry));

		// Data: 
		//-------

		internal WSAccessProfile.TAccessProfileEnum.TAccessProfileEntry m_TAccessProfileEntry;
		/// <summary>
		/// The owning enum, which also serves as the lock object. It is null for detached entries,
		/// for example ones built by Clone or by the default constructor.
		/// </summary>
		internal AccessProfileEnum m_AccessProfileEnum;

		/// <summary>
		/// Rebuilt on every SetTransportObject call, and the previous instance is disposed first.
		/// </summary>
		private AccessProfileItemEntryCollection m_AccessProfileItemEntryCollection = null;

		
		// Constructor(s) and member funcs:
		//=================================
		
		public AccessProfileEntryBase()
		{
			m_AccessProfileEnum = null;
			// This runs while m_AccessProfileEnum is still null, so the item collection is created
			// without an enum reference.
			SetTransportObject(new WSAccessProfile.TAccessProfileEnum.TAccessProfileEntry());
			// All fields start null-flagged, so ValidateNotNullMembers rejects the entry until a
			// Name is assigned.
			m_TAccessProfileEntry.m_ProfileID_Is_Null = true;
			m_TAccessProfileEntry.m_Name_Is_Null = true;
			m_TAccessProfileEntry.m_Description_Is_Null = true;
			// An empty row id marks the entry as not stored, which lets MonitorEnter return null
			// instead of throwing.
			m_TAccessProfileEntry.m_DataRowId = Guid.Empty;
			// Runs last, so an override can replace the null flags set just above.
			SetDefaultValues();
		}

		internal AccessProfileEntryBase(AccessProfileEnum AccessProfileEnum, WSAccessProfile.TAccessProfileEnum.TAccessProfileEntry TEntry)
		{
			// The enum is assigned before SetTransportObject so that the item collection built
			// there receives it.
			m_AccessProfileEnum = AccessProfileEnum;
			SetTransportObject(TEntry);
		}

		internal virtual WSAccessProfile.TAccessProfileEnum.TAccessProfileEntry TAccessProfileEntry
		{ 
			get
			{
				return m_TAccessProfileEntry;
			}
		}

		protected virtual long ProxyNumber
		{ 
			get
			{
				// Detached entries report proxy number 0.
				if (m_AccessProfileEnum==null)
				{
					return 0;
				}
				else
				{
					return m_AccessProfileEnum.ProxyNumber;
				}
			}
		}


		public virtual AccessProfileItemEntryCollection AccessProfileItemEntryCollection
		{
			get
			{
				// MonitorEnter returns null for a detached entry, and MonitorExit ignores null, so
				// the same try/finally shape works whether or not a lock was taken.
				object mutex = MonitorEnter("AccessProfileItemEntryCollection,Get");
				try
				{
					return m_AccessProfileItemEntryCollection;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual System.Int32 ProfileID
		{
			get
			{
				object mutex = MonitorEnter("ProfileID,Get");
				try
				{
					// The value is meaningless while IsProfileIDNull is true. There is no setter,
					// so the ID can only come from the transport record, Clone or the Int32
					// default.
					return m_TAccessProfileEntry.m_ProfileID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual bool IsProfileIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsProfileIDNull,Get");
				try
				{
					return m_TAccessProfileEntry.m_ProfileID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual System.String Name
		{
			get
			{
				object mutex = MonitorEnter("Name,Get");
				try
				{
					return m_TAccessProfileEntry.m_Name;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("Name,Set");
				try
				{
					// Null is not a valid value here because the null state is carried by
					// m_Name_Is_Null.
					if (value == null)
						throw new SBaseException("Use SetNull() Method");
					m_TAccessProfileEntry.m_Name = value;
					// Assigning a value also clears any earlier null flag.
					m_TAccessProfileEntry.m_Name_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual bool IsNameNull
		{
			get
			{
				object mutex = MonitorEnter("IsNameNull,Get");
				try
				{
					return m_TAccessProfileEntry.m_Name_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual System.String Description
		{
			get
			{
				object mutex = MonitorEnter("Description,Get");
				try
				{
					return m_TAccessProfileEntry.m_Description;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("Description,Set");
				try
				{
					// Null is rejected for the same reason as in Name, because
					// m_Description_Is_Null carries the null state.
					if (value == null)
						throw new SBaseException("Use SetNull() Method");
					m_TAccessProfileEntry.m_Description = value;
					m_TAccessProfileEntry.m_Description_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual bool IsDescriptionNull
		{
			get
			{
				object mutex = MonitorEnter("IsDescriptionNull,Get");
				try
				{
					return m_TAccessProfileEntry.m_Description_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		internal virtual void SetTransportObject(WSAccessProfile.TAccessProfileEnum.TAccessProfileEntry TEntry)
		{
			m_TAccessProfileEntry = TEntry;
			// Records without an item enum get an empty one with zero-length entry and
			// deleted-entry arrays, so the collection below always receives an array.
			if (m_TAccessProfileEntry.m_TAccessProfileItemEnum == null)
			{
				m_TAccessProfileEntry.m_TAccessProfileItemEnum = new WSAccessProfile.TAccessProfileItemEnum();
				m_TAccessProfileEntry.m_TAccessProfileItemEnum.AccessProfileItemEntries = new WSAccessProfile.TAccessProfileItemEnum.TAccessProfileItemEntry[0];
				m_TAccessProfileEntry.m_TAccessProfileItemEnum.AccessProfileItemDeletedEntries = new WSAccessProfile.TAccessProfileItemEnum.TAccessProfileItemEntry[0];
			}

			// This reads through the property, which takes the enum lock (or throws, for an
			// enum-less entry whose row id is set). During construction the field is still null.
			if (AccessProfileItemEntryCollection != null)
			{
				AccessProfileItemEntryCollection.Dispose();
			}
			// The cast requires the runtime object to be an AccessProfileEntry, otherwise an
			// InvalidCastException is raised.
			m_AccessProfileItemEntryCollection = new AccessProfileItemEntryCollection((AccessProfileEntry)this, m_AccessProfileEnum, m_TAccessProfileEntry.m_TAccessProfileItemEnum.AccessProfileItemEntries);
		}


		public override void Update(bool validateAndSave)
		{
			object mutex = MonitorEnter("Update");
			try
			{
				if (validateAndSave == true)
				{
					// Null checks run only when saving. An unvalidated update can carry a null
					// Name.
					ValidateNotNullMembers();
				}

				// Zusammenkopieren:
				m_TAccessProfileEntry.m_TAccessProfileItemEnum = AccessProfileItemEntryCollection.asTEntryEnum();

				// The items are merged into the record before this check, so a detached entry
				// still gets the merged list even though the update then throws.
				if (m_AccessProfileEnum == null)
				{
					throw new SBaseException("EntryObject is not part of an EnumObject.");
				}
				try
				{
					m_AccessProfileEnum.Update((AccessProfileEntry)this, validateAndSave);
				}
				catch(System.Exception)
				{
					// The fallback call runs only for validated updates. If it throws too, its
					// exception replaces the original one.
					if (validateAndSave == true)
					{
						// Erstmal wieder runterqualifizieren.
						m_AccessProfileEnum.Update((AccessProfileEntry)this, false);
					}
					// A bare throw rethrows the original exception with its stack trace intact.
					throw;
				}
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public virtual void SetDescriptionNull()
		{
			object mutex = MonitorEnter("SetDescriptionNull");
			try
			{
				// Only the flag changes, and the old description string stays in the record until
				// a setter overwrites it.
				m_TAccessProfileEntry.m_Description_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Copies name, description and items but not ProfileID or row id, so the target keeps its
		/// identity. Only this entry's enum is locked, not the source's.
		/// </summary>
		public virtual void ApplyData(AccessProfileEntry entry)
		{
			object mutex = MonitorEnter("ApplyData");
			try
			{
				this.m_TAccessProfileEntry.m_Name_Is_Null = entry.m_TAccessProfileEntry.m_Name_Is_Null;
				this.m_TAccessProfileEntry.m_Name = entry.m_TAccessProfileEntry.m_Name;
				this.m_TAccessProfileEntry.m_Description_Is_Null = entry.m_TAccessProfileEntry.m_Description_Is_Null;
				this.m_TAccessProfileEntry.m_Description = entry.m_TAccessProfileEntry.m_Description;
				this.AccessProfileItemEntryCollection.CopyFrom(entry.AccessProfileItemEntryCollection);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public virtual void ValidateNotNullMembers()
		{
			object mutex = MonitorEnter("ValidateNotNullMembers");
			try
			{
				// Only Name is mandatory. Description may stay null.
				if (m_TAccessProfileEntry.m_Name_Is_Null == true)
					throw new SConfigDataException(SMessageResources.NullableCheckFieldError, new object[1]{"Name"});
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Performs the same item merge that Update does, but writes the entry's items into a
		/// separate transport record.
		/// </summary>
		internal static void fillTransportObjectsCollections(	WSAccessProfile.TAccessProfileEnum.TAccessProfileEntry tEntry,
																AccessProfileEntry Entry)
		{
			tEntry.m_TAccessProfileItemEnum = Entry.AccessProfileItemEntryCollection.asTEntryEnum();
		}

		/// <summary>
		/// An empty virtual hook that the default constructor calls last.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		}

		public override string ToString()
		{
			object mutex = MonitorEnter("ToString");
			try
			{
				string res = "";
				// A null ID falls back to SObjectID. For example, ID 42 yields "42".
				if (m_TAccessProfileEntry.m_ProfileID_Is_Null == true)
					res = res + SObjectID.ToString();
				else
					res = res + m_TAccessProfileEntry.m_ProfileID.ToString();
				return res;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// The copy is detached: it has no enum and an empty row id. Unlike ApplyData, it also
		/// copies ProfileID and its null flag.
		/// </summary>
		public virtual AccessProfileEntry Clone()
		{
			object mutex = MonitorEnter("Clone");
			try
			{
				AccessProfileEntry tmp = new AccessProfileEntry();

				tmp.m_TAccessProfileEntry.m_ProfileID_Is_Null = this.m_TAccessProfileEntry.m_ProfileID_Is_Null;
				tmp.m_TAccessProfileEntry.m_ProfileID = this.m_TAccessProfileEntry.m_ProfileID;
				tmp.m_TAccessProfileEntry.m_Name_Is_Null = this.m_TAccessProfileEntry.m_Name_Is_Null;
				tmp.m_TAccessProfileEntry.m_Name = this.m_TAccessProfileEntry.m_Name;
				tmp.m_TAccessProfileEntry.m_Description_Is_Null = this.m_TAccessProfileEntry.m_Description_Is_Null;
				tmp.m_TAccessProfileEntry.m_Description = this.m_TAccessProfileEntry.m_Description;
				tmp.AccessProfileItemEntryCollection.CopyFrom(AccessProfileItemEntryCollection);
				return tmp;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public virtual string Verbose()
		{
			object mutex = MonitorEnter("Verbose");
			try
			{
				StringBuilder res = new StringBuilder();

				// Writes one line per field and prints DBNULL for null flags. For example, Name
				// "Admin" with a null description yields "Name: Admin" and "Description: DBNULL".
				if (m_TAccessProfileEntry.m_ProfileID_Is_Null == true)
					res.AppendLine("ProfileID: DBNULL");
				else
					res.AppendLine("ProfileID: " + m_TAccessProfileEntry.m_ProfileID.ToString());
				if (m_TAccessProfileEntry.m_Name_Is_Null == true)
					res.AppendLine("Name: DBNULL");
				else
					res.AppendLine("Name: " + m_TAccessProfileEntry.m_Name.ToString());
				if (m_TAccessProfileEntry.m_Description_Is_Null == true)
					res.AppendLine("Description: DBNULL");
				else
					res.AppendLine("Description: " + m_TAccessProfileEntry.m_Description.ToString());

				return res.ToString();
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		public virtual void Dispose()
		{
			object mutex = MonitorEnter("Dispose");
			try
			{
				// Clearing the enum inside the lock is allowed because MonitorExit releases the
				// mutex captured in the local variable, not the field.
				m_AccessProfileEnum = null;
				// After reset, MonitorEnter on this now detached entry returns null instead of
				// throwing.
				m_TAccessProfileEntry.m_DataRowId = Guid.Empty;
				// This property access runs unlocked, because the enum is null and the row id is
				// empty.
				this.AccessProfileItemEntryCollection.Dispose();
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Returns the object that was locked. If there is an enum, it is locked with Monitor.Enter
		/// and returned. With no enum and an empty row id, the method returns null and takes no
		/// lock. With no enum and a set row id, it throws. Monitor is reentrant, so nested accessor
		/// calls on one thread do not deadlock.
		/// </summary>
		internal virtual object MonitorEnter(string methodName)
		{
			object res = m_AccessProfileEnum;
			if (res == null)
			{
				if (m_TAccessProfileEntry.m_DataRowId != System.Guid.Empty)
				{
					throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
				}
				else
				{
					return null;
				}
			}
			Monitor.Enter(res);
			return res;
		}

		internal virtual void MonitorExit(object mutex)
		{
			// Null means MonitorEnter took no lock.
			if (mutex != null)
			{
				Monitor.Exit(mutex);
			}
		}
	}
}
