/*
 * Wraps one phonebook transport record and exposes its fields as properties, each value paired
 * with an Is_Null flag. Setters clear that flag and the two Set...Null methods raise it. Every
 * member brackets its work with MonitorEnter/MonitorExit, which lock on the owning enum so all
 * entries of one enum share a single lock, and which take no lock while the entry is detached.
 * Update validates the required fields and then hands the entry to the owning enum. ApplyData,
 * Clone and Verbose copy or print the fields flag by flag.
 */
using System;
using System.Text;
using TorveRia.WSEditablePhonebook;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.EditablePhonebook
{
	/// <summary>
	/// Derives from SUpdateObject: it overrides Update(bool) and uses the inherited SObjectID in
	/// ToString for entries without an EntryID.
	/// </summary>
	public class EditablePhonebookEntryBase : SUpdateObject, IDisposable
	{
		#region constructor/destructor

		/// <summary>
		/// Transport record that holds every field value and its null flag; all properties read and
		/// write it directly, and a stored value stays in place even when its flag says null.
		/// </summary>
		internal TEditablePhonebookEnum.TEditablePhonebookEntry m_TEditablePhonebookEntry;
		/// <summary>
		/// Owning enum; it is the lock object for MonitorEnter and must be set for Update to
		/// proceed, and null means the entry is detached.
		/// </summary>
		internal EditablePhonebookEnum m_EditablePhonebookEnum;

		/// <summary>
		/// Builds a detached entry: every field is flagged null, then SetDefaultValues sets Hide to
		/// false, so a new entry reports IsHideNull false while the other five fields report null.
		/// </summary>
		public EditablePhonebookEntryBase()
		{
			m_EditablePhonebookEnum = null;
			SetTransportObject(new TEditablePhonebookEnum.TEditablePhonebookEntry());
			m_TEditablePhonebookEntry.m_EntryID_Is_Null = true;
			m_TEditablePhonebookEntry.m_Name_Is_Null = true;
			m_TEditablePhonebookEntry.m_Number_Is_Null = true;
			m_TEditablePhonebookEntry.m_SearchNumber_Is_Null = true;
			m_TEditablePhonebookEntry.m_Description_Is_Null = true;
			m_TEditablePhonebookEntry.m_Hide_Is_Null = true;
			// DataRowId must be Guid.Empty before SetDefaultValues runs, because MonitorEnter
			// throws for an entry that has no enum and a DataRowId other than Guid.Empty.
			m_TEditablePhonebookEntry.m_DataRowId = Guid.Empty;
			SetDefaultValues();

		}

		/// <summary>
		/// Wraps a transport record for the given enum without touching its null flags or applying
		/// defaults, so the entry reports exactly what the record carries.
		/// </summary>
		internal EditablePhonebookEntryBase(EditablePhonebookEnum EditablePhonebookEnum, TEditablePhonebookEnum.TEditablePhonebookEntry TEntry)
		{
			m_EditablePhonebookEnum = EditablePhonebookEnum;
			SetTransportObject(TEntry);
		}


		internal virtual TEditablePhonebookEnum.TEditablePhonebookEntry TEditablePhonebookEntry
		{
			get { return this.m_TEditablePhonebookEntry; }
		}



		/// <summary>
		/// Owning enum's ProxyNumber, or 0 while the entry is detached.
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				if (m_EditablePhonebookEnum != null)
				{
					return m_EditablePhonebookEnum.ProxyNumber;
				}
				return 0;
			}
		}


		/// <summary>
		/// Read-only: EntryID arrives only through the transport record given to the internal
		/// constructor or copied by Clone.
		/// </summary>
		public virtual Int32 EntryID
		{
			get
			{

				object mutex = this.MonitorEnter("EntryID,Get");
				try
				{

					return m_TEditablePhonebookEntry.m_EntryID;
				}
				finally
				{
					this.MonitorExit(mutex);
				}

			}

		}


		public virtual bool IsEntryIDNull
		{
			get
			{

				object mutex = this.MonitorEnter("IsEntryIDNull,Get");
				try
				{

					return m_TEditablePhonebookEntry.m_EntryID_Is_Null;
				}
				finally
				{
					this.MonitorExit(mutex);
				}

			}

		}

		public virtual String Name
		{
			get
			{

				object mutex = this.MonitorEnter("Name,Get");
				try
				{

					return m_TEditablePhonebookEntry.m_Name;
				}
				finally
				{
					this.MonitorExit(mutex);
				}

			}
			set
			{

				object mutex = this.MonitorEnter("Name,Set");
				try
				{
                    // Null is refused with SBaseException so a value and its null flag never
                    // disagree; a successful set always clears the flag.
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");
                    m_TEditablePhonebookEntry.m_Name = value;
					m_TEditablePhonebookEntry.m_Name_Is_Null = false;
				}
				finally
				{
					this.MonitorExit(mutex);
				}

			}
		}


		public virtual bool IsNameNull
		{
			get
			{

				object mutex = this.MonitorEnter("IsNameNull,Get");
				try
				{

					return m_TEditablePhonebookEntry.m_Name_Is_Null;
				}
				finally
				{
					this.MonitorExit(mutex);
				}

			}

		}

		public virtual String Number
		{
			get
			{

				object mutex = this.MonitorEnter("Number,Get");
				try
				{

					return m_TEditablePhonebookEntry.m_Number;
				}
				finally
				{
					this.MonitorExit(mutex);
				}

			}
			set
			{

				object mutex = this.MonitorEnter("Number,Set");
				try
				{
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");
                    m_TEditablePhonebookEntry.m_Number = value;
					m_TEditablePhonebookEntry.m_Number_Is_Null = false;
				}
				finally
				{
					this.MonitorExit(mutex);
				}

			}
		}


		public virtual bool IsNumberNull
		{
			get
			{

				object mutex = this.MonitorEnter("IsNumberNull,Get");
				try
				{

					return m_TEditablePhonebookEntry.m_Number_Is_Null;
				}
				finally
				{
					this.MonitorExit(mutex);
				}

			}

		}

		public virtual String SearchNumber
		{
			// After SetSearchNumberNull this getter still returns the last stored string, because
			// that method only raises the flag; test IsSearchNumberNull to tell the two apart.
			get
			{

				object mutex = this.MonitorEnter("SearchNumber,Get");
				try
				{

					return m_TEditablePhonebookEntry.m_SearchNumber;
				}
				finally
				{
					this.MonitorExit(mutex);
				}

			}
			set
			{

				object mutex = this.MonitorEnter("SearchNumber,Set");
				try
				{
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");
                    m_TEditablePhonebookEntry.m_SearchNumber = value;
					m_TEditablePhonebookEntry.m_SearchNumber_Is_Null = false;
				}
				finally
				{
					this.MonitorExit(mutex);
				}

			}
		}


		public virtual bool IsSearchNumberNull
		{
			get
			{

				object mutex = this.MonitorEnter("IsSearchNumberNull,Get");
				try
				{

					return m_TEditablePhonebookEntry.m_SearchNumber_Is_Null;
				}
				finally
				{
					this.MonitorExit(mutex);
				}

			}

		}

		public virtual String Description
		{
			get
			{

				object mutex = this.MonitorEnter("Description,Get");
				try
				{

					return m_TEditablePhonebookEntry.m_Description;
				}
				finally
				{
					this.MonitorExit(mutex);
				}

			}
			set
			{

				object mutex = this.MonitorEnter("Description,Set");
				try
				{
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");
                    m_TEditablePhonebookEntry.m_Description = value;
					m_TEditablePhonebookEntry.m_Description_Is_Null = false;
				}
				finally
				{
					this.MonitorExit(mutex);
				}

			}
		}


		public virtual bool IsDescriptionNull
		{
			get
			{

				object mutex = this.MonitorEnter("IsDescriptionNull,Get");
				try
				{

					return m_TEditablePhonebookEntry.m_Description_Is_Null;
				}
				finally
				{
					this.MonitorExit(mutex);
				}

			}

		}

		/// <summary>
		/// Plain bool, so the setter needs no null check; assigning either value clears IsHideNull.
		/// </summary>
		public virtual bool Hide
		{
			get
			{

				object mutex = this.MonitorEnter("Hide,Get");
				try
				{

					return m_TEditablePhonebookEntry.m_Hide;
				}
				finally
				{
					this.MonitorExit(mutex);
				}

			}
			set
			{

				object mutex = this.MonitorEnter("Hide,Set");
				try
				{

					m_TEditablePhonebookEntry.m_Hide = value;
					m_TEditablePhonebookEntry.m_Hide_Is_Null = false;
				}
				finally
				{
					this.MonitorExit(mutex);
				}

			}
		}


		public virtual bool IsHideNull
		{
			get
			{

				object mutex = this.MonitorEnter("IsHideNull,Get");
				try
				{

					return m_TEditablePhonebookEntry.m_Hide_Is_Null;
				}
				finally
				{
					this.MonitorExit(mutex);
				}

			}

		}





		#endregion

		#region public & internal methods




		/// <param name="TEntry"> transport object </param>
		internal virtual void SetTransportObject(TEditablePhonebookEnum.TEditablePhonebookEntry TEntry)
		{
			// Replaces only the record reference; null flags, defaults and the owning enum are
			// untouched, so the constructors set those around this call.
			this.m_TEditablePhonebookEntry = TEntry;

		}

		/// <param name="validateAndSave"> if true, all members that must not be null have to be set
        /// before calling this method, explicitly by calling a setter. </param>
        public override void Update(bool validateAndSave)
		{
			// Validation runs before the owner check, so a detached entry with missing required
			// fields throws SConfigDataException rather than the SBaseException about the
			// EnumObject.
			object mutex = this.MonitorEnter("Update");
			try
			{
				if (validateAndSave)
				{
					this.ValidateNotNullMembers();
				}
			    
				if (m_EditablePhonebookEnum == null)
				{
					throw new SBaseException("EntryObject is not part of an EnumObject.");
				}
				try
				{
					// The cast requires the runtime type to be EditablePhonebookEntry; an instance
					// created as a bare EditablePhonebookEntryBase would raise
					// InvalidCastException here.
					m_EditablePhonebookEnum.Update((EditablePhonebookEntry)this, validateAndSave);
				}
				catch (Exception)
				{
					// After a validating update fails, the enum's Update is called once more with
					// validateAndSave false, and then the original exception is rethrown; if that
					// second call throws, its exception propagates instead.
					if (validateAndSave)
					{
						m_EditablePhonebookEnum.Update((EditablePhonebookEntry)this, false);
					}

					throw;
				}

			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}






		/// <summary>
		/// Raises only the flag; m_SearchNumber keeps its old text, which Verbose and the sort
		/// comparers ignore because they test the flag first.
		/// </summary>
		public virtual void SetSearchNumberNull()
		{
			object mutex = this.MonitorEnter("SetSearchNumberNull");
			try
			{
				m_TEditablePhonebookEntry.m_SearchNumber_Is_Null = true;
			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}

		public virtual void SetDescriptionNull()
		{
			object mutex = this.MonitorEnter("SetDescriptionNull");
			try
			{
				m_TEditablePhonebookEntry.m_Description_Is_Null = true;
			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Goes through the Hide setter, so IsHideNull becomes false; the nested MonitorEnter on
		/// the same enum is allowed because Monitor locks are reentrant for the thread that holds
		/// them.
		/// </summary>
		public virtual void SetHideDefaultValue()
		{
			object mutex = this.MonitorEnter("SetHideDefaultValue");
			try
			{
				Hide = false;
			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}





		/// <summary>  Apply Data of a given object</summary>
		/// <param name="entry"> Proxy Entry to apply data from </param>
		public virtual void ApplyData(EditablePhonebookEntry entry)
		{
			// Copies the five editable fields with their null flags from entry; this entry's
			// EntryID, DataRowId and owning enum stay as they were. Only this entry's lock is
			// taken, not the source's, and a null entry throws NullReferenceException.
			object mutex = this.MonitorEnter("ApplyData");
			try
			{
                m_TEditablePhonebookEntry.m_Name_Is_Null = entry.m_TEditablePhonebookEntry.m_Name_Is_Null;
                m_TEditablePhonebookEntry.m_Name = entry.m_TEditablePhonebookEntry.m_Name;
                m_TEditablePhonebookEntry.m_Number_Is_Null = entry.m_TEditablePhonebookEntry.m_Number_Is_Null;
                m_TEditablePhonebookEntry.m_Number = entry.m_TEditablePhonebookEntry.m_Number;
                m_TEditablePhonebookEntry.m_SearchNumber_Is_Null = entry.m_TEditablePhonebookEntry.m_SearchNumber_Is_Null;
                m_TEditablePhonebookEntry.m_SearchNumber = entry.m_TEditablePhonebookEntry.m_SearchNumber;
                m_TEditablePhonebookEntry.m_Description_Is_Null = entry.m_TEditablePhonebookEntry.m_Description_Is_Null;
                m_TEditablePhonebookEntry.m_Description = entry.m_TEditablePhonebookEntry.m_Description;
                m_TEditablePhonebookEntry.m_Hide_Is_Null = entry.m_TEditablePhonebookEntry.m_Hide_Is_Null;
                m_TEditablePhonebookEntry.m_Hide = entry.m_TEditablePhonebookEntry.m_Hide;
            }
			finally
			{
				this.MonitorExit(mutex);
			}
		}


		/// <summary>
		/// Required fields are Name, Number and Hide, checked in that order, and the first one
		/// still flagged null throws SConfigDataException naming it. For example, an entry with
		/// Name set and Number null fails on "Number"; SearchNumber and Description may stay null.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			object mutex = this.MonitorEnter("ValidateNotNullMembers");
			try
			{
				if (m_TEditablePhonebookEntry.m_Name_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.S_ERR_MUST_NOT_BE_NULL, "Name");
				}
				if (m_TEditablePhonebookEntry.m_Number_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.S_ERR_MUST_NOT_BE_NULL, "Number");
				}
				if (m_TEditablePhonebookEntry.m_Hide_Is_Null)
				{
					throw new SConfigDataException(SMessageResources.S_ERR_MUST_NOT_BE_NULL, "Hide");
				}

			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}





		internal static void fillTransportObjectsCollections(TEditablePhonebookEnum.TEditablePhonebookEntry tEntry, EditablePhonebookEntry Entry)
		{
		}

		/// <summary>
		/// Hide is the only field with a default, so calling this on an existing entry overwrites
		/// Hide with false.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			object mutex = this.MonitorEnter("SetDefaultValues");
			try
			{
				SetHideDefaultValue();
			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}




		/// <summary>
		/// Returns EntryID as decimal text, for example 42 gives "42"; while EntryID is flagged
		/// null it falls back to the inherited SObjectID.
		/// </summary>
		public override string ToString()
		{
			object mutex = this.MonitorEnter("ToString");
			try
			{
				string x = "";

				if (m_TEditablePhonebookEntry.m_EntryID_Is_Null)
				{
					x += SObjectID.ToString();
				}
				else
				{
					x += m_TEditablePhonebookEntry.m_EntryID.ToString();
				}

				return x;


			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}

		/// <summary>
		/// The copy comes from the public constructor, so it is detached (no enum, DataRowId
		/// Guid.Empty) even when this entry is attached, and its Update throws until a collection
		/// Add attaches it. Unlike ApplyData, this also copies EntryID and its flag.
		/// </summary>
		public virtual EditablePhonebookEntry Clone()
		{
			object mutex = this.MonitorEnter("Clone");
			try
			{
				EditablePhonebookEntry x = new EditablePhonebookEntry();

				x.m_TEditablePhonebookEntry.m_EntryID_Is_Null = m_TEditablePhonebookEntry.m_EntryID_Is_Null;
				x.m_TEditablePhonebookEntry.m_EntryID = m_TEditablePhonebookEntry.m_EntryID;
				x.m_TEditablePhonebookEntry.m_Name_Is_Null = m_TEditablePhonebookEntry.m_Name_Is_Null;
				x.m_TEditablePhonebookEntry.m_Name = m_TEditablePhonebookEntry.m_Name;
				x.m_TEditablePhonebookEntry.m_Number_Is_Null = m_TEditablePhonebookEntry.m_Number_Is_Null;
				x.m_TEditablePhonebookEntry.m_Number = m_TEditablePhonebookEntry.m_Number;
				x.m_TEditablePhonebookEntry.m_SearchNumber_Is_Null = m_TEditablePhonebookEntry.m_SearchNumber_Is_Null;
				x.m_TEditablePhonebookEntry.m_SearchNumber = m_TEditablePhonebookEntry.m_SearchNumber;
				x.m_TEditablePhonebookEntry.m_Description_Is_Null = m_TEditablePhonebookEntry.m_Description_Is_Null;
				x.m_TEditablePhonebookEntry.m_Description = m_TEditablePhonebookEntry.m_Description;
				x.m_TEditablePhonebookEntry.m_Hide_Is_Null = m_TEditablePhonebookEntry.m_Hide_Is_Null;
				x.m_TEditablePhonebookEntry.m_Hide = m_TEditablePhonebookEntry.m_Hide;

				return x;


			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Writes one line per field in declaration order, with "DBNULL" for a flagged field; for
		/// example, Name "Anna" and a null Description give "Name: Anna" and "Description: DBNULL".
		/// </summary>
		public virtual string Verbose()
		{
			object mutex = this.MonitorEnter("Verbose");
			try
			{
				StringBuilder x = new StringBuilder();

				if (m_TEditablePhonebookEntry.m_EntryID_Is_Null)
				{
					x.AppendLine("EntryID: DBNULL");
				}
				else
				{
					x.AppendLine("EntryID: " + m_TEditablePhonebookEntry.m_EntryID.ToString());
				}

				if (m_TEditablePhonebookEntry.m_Name_Is_Null)
				{
					x.AppendLine("Name: DBNULL");
				}
				else
				{
					x.AppendLine("Name: " + m_TEditablePhonebookEntry.m_Name.ToString());
				}

				if (m_TEditablePhonebookEntry.m_Number_Is_Null)
				{
					x.AppendLine("Number: DBNULL");
				}
				else
				{
					x.AppendLine("Number: " + m_TEditablePhonebookEntry.m_Number.ToString());
				}

				if (m_TEditablePhonebookEntry.m_SearchNumber_Is_Null)
				{
					x.AppendLine("SearchNumber: DBNULL");
				}
				else
				{
					x.AppendLine("SearchNumber: " + m_TEditablePhonebookEntry.m_SearchNumber.ToString());
				}

				if (m_TEditablePhonebookEntry.m_Description_Is_Null)
				{
					x.AppendLine("Description: DBNULL");
				}
				else
				{
					x.AppendLine("Description: " + m_TEditablePhonebookEntry.m_Description.ToString());
				}

				if (m_TEditablePhonebookEntry.m_Hide_Is_Null)
				{
					x.AppendLine("Hide: DBNULL");
				}
				else
				{
					x.AppendLine("Hide: " + m_TEditablePhonebookEntry.m_Hide.ToString());
				}

				return x.ToString();


			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}


		#endregion


		#region Disposing

		/// <summary> always call this (for Proxy Objects)</summary>
		public virtual void Dispose()
		{


			// The lock is taken on the enum before the enum is cleared and released through the
			// captured mutex, so the same object is exited. Resetting DataRowId to Guid.Empty lets
			// later calls on the detached entry run unlocked instead of throwing in MonitorEnter.
			object mutex = this.MonitorEnter("Dispose");
			try
			{
				m_EditablePhonebookEnum = null;
				m_TEditablePhonebookEntry.m_DataRowId = Guid.Empty;
			}
			finally
			{
				this.MonitorExit(mutex);
			}
		}

		#endregion

		#region thread safety

		/// <summary>
		/// Locks on the owning enum, the same object EditablePhonebookPrimaryCollection locks on,
		/// so entry and collection operations for one enum are serialized. A detached entry gets
		/// null (no lock) only while its DataRowId is Guid.Empty; otherwise SSystemCodeException is
		/// thrown, so an entry carrying a row id must stay attached.
		/// </summary>
		internal virtual object MonitorEnter(string methodName)
		{
			object mutex = m_EditablePhonebookEnum;
			if (mutex == null)
			{
				if (m_TEditablePhonebookEntry.m_DataRowId != Guid.Empty)
				{
					throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");

				}
				return null;

			}
			else
			{
				System.Threading.Monitor.Enter(mutex);
				return mutex;
			}
		}

		/// <summary>
		/// A null mutex comes from an unlocked MonitorEnter and needs no release; callers must pass
		/// back exactly what MonitorEnter returned.
		/// </summary>
		internal virtual void MonitorExit(object mutex)
		{
			if (mutex == null)
			{
				return;
			}
			System.Threading.Monitor.Exit(mutex);
		}
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SW_CDS_CLIENT_LIB, typeof(EditablePhonebookEntry));
		#endregion

	}
}
