using System;
using System.Text;
using System.Threading;

using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorveRia.WSInternalNumber;
namespace TorveRia.Proxies.InternalNumbers
{
	/// <SUMMARY>
	/// Direct Known Subclasses: InternalNumberEntry
	/// </SUMMARY>
	public class InternalNumberEntryBase : SUpdateObject, IDisposable
	{

		/// <SUMMARY>
		/// Creates a new, empty instance of <C>InternalNumberEntry type Entry</C>.
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>
		public InternalNumberEntryBase() : base()
		{
			m_InternalNumberEnum = null;
			// The new entry has no enum and an empty DataRowId, so MonitorEnter returns null and
			// the calls below run without a lock.
			SetTransportObject(new TInternalNumberEnum.TInternalNumberEntry());
			// Every column starts as unset; Number, Hide and IsFaxNumber must be assigned before a
			// validating Update, or ValidateNotNullMembers throws.
			m_TInternalNumberEntry.m_InternalNumberID_Is_Null = true;
			m_TInternalNumberEntry.m_Number_Is_Null = true;
			m_TInternalNumberEntry.m_Hide_Is_Null = true;
			m_TInternalNumberEntry.m_UserID_Is_Null = true;
			m_TInternalNumberEntry.m_GroupID_Is_Null = true;
			m_TInternalNumberEntry.m_IsFaxNumber_Is_Null = true;
			m_TInternalNumberEntry.m_Pin_Is_Null = true;
			m_TInternalNumberEntry.m_DataRowId = Guid.Empty;
			// Runs after the null flags are set, so an override can give a column a default value
			// and clear its flag.
			SetDefaultValues();
		}

		/// <summary>
		/// Used when the entry is built from data loaded by the enum; the transport object is taken
		/// as it is, with its own null flags.
		/// </summary>
		internal InternalNumberEntryBase(InternalNumberEnum InternalNumbersEnum, TInternalNumberEnum.TInternalNumberEntry TEntry) : base()
		{

			m_InternalNumberEnum = InternalNumbersEnum;
			SetTransportObject(TEntry);
		}

		/// <SUMMARY>
		/// Returns the transport object of the entry. Generally used
		/// by the system internally only.
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>
			internal virtual TInternalNumberEnum.TInternalNumberEntry TInternalNumbersEntry
			{
				
				get
				{
					return m_TInternalNumberEntry;
				}
			}// internal virtual TInternalNumberEntry TInternalNumbersEntry

			/// <SUMMARY>
			/// <P>Returns the ProxyNumber.</P>
			/// 
			/// <B>Usage Note:</B>
			/// <UL>
			/// <LI> Ensures data consistency between two interrelated data using ProxyNumbers.</LI>
			/// </UL>
			/// </SUMMARY>
			/// <SINCE>Version 6.0</SINCE>
		protected virtual long ProxyNumber
		{
			
			get
			{
				if(m_InternalNumberEnum == null)
					return 0;
				return m_InternalNumberEnum.ProxyNumber;
			}
		}



		/// <SUMMARY>
		/// <P>Returns the <C>PublicNumberEntryCollection</C> from this entry.</P>
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

	public virtual PublicNumberEntryCollection PublicNumberEntryCollection
		{

			get
			{
				object syncLock = MonitorEnter("PublicNumberEntryCollection,Get");
				try
				{
					return m_PublicNumberEntryCollection;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public PublicNumberEntryCollection PublicNumberEntryCollection

		}

		/// <SUMMARY>
		/// <P>Read-only property</P>
		/// <P>Returns the value of the field <B>InternalNumberID</B> from database.</P>
		/// <P>Use the property IsInternalNumberIDNull to check whether the value is DBNull.</P>
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

	public virtual int InternalNumberID
		{

			get
			{
				object syncLock = MonitorEnter("InternalNumberID,Get");
				try
				{
					return m_TInternalNumberEntry.m_InternalNumberID;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public int InternalNumberID

		}


		/// <SUMMARY>
		/// <P>Returns true, if the value for the property <B>InternalNumberID</B> is DBNull.</P>
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

	public virtual bool IsInternalNumberIDNull
		{

			get
			{
				object syncLock = MonitorEnter("IsInternalNumberIDNull,Get");
				try
				{
					return m_TInternalNumberEntry.m_InternalNumberID_Is_Null;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public bool IsInternalNumberIDNull

		}




		/// <SUMMARY>
		/// <P>This property provides access to the column value for <B>Number</B>.</P>
		/// <P>Values for this property can be set and can be read.</P>
		/// 
		/// <P>The values for this property must be of type C#Type<B>string</B>
		/// </P>
		/// <P>This column in the database is of type DB-type<B>VARCHAR(256)</B>.</P>
		/// <P>This column must not contain null values in the Database.</P>
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

	public virtual string Number
		{

			get
			{
				object syncLock = MonitorEnter("Number,Get");
				try
				{
					return m_TInternalNumberEntry.m_Number;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public string Number

		set
			{
				object syncLock = MonitorEnter("Number,Set");
				try
				{
					// Null is refused so that a null value and the null flag cannot drift apart;
					// Number is also a key in the collection's number dictionary.
					if(value == null)
					{
						throw new SBaseException("Use SetNull() Method");
					}
					m_TInternalNumberEntry.m_Number = value;
					m_TInternalNumberEntry.m_Number_Is_Null = false;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public String Number
		}

		/// <SUMMARY>
		/// <P>Returns true, if the value for the property <B>Number</B> is DBNull.</P>
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

	public virtual bool IsNumberNull
		{

			get
			{
				object syncLock = MonitorEnter("IsNumberNull,Get");
				try
				{
					return m_TInternalNumberEntry.m_Number_Is_Null;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public bool IsNumberNull

		}




		/// <SUMMARY>
		/// <P>This property provides access to the column value for <B>Hide</B>.</P>
		/// <P>Values for this property can be set and can be read.</P>
		/// 
		/// <P>The values for this property must be of type C#Type<B>bool</B>
		/// </P>
		/// <P>This column in the database is of type DB-type<B>Boolean</B>.</P>
		/// <P>This column must not contain null values in the Database.</P>
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

	public virtual bool Hide
		{

			get
			{
				object syncLock = MonitorEnter("Hide,Get");
				try
				{
					return m_TInternalNumberEntry.m_Hide;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public bool Hide

		set
			{
				object syncLock = MonitorEnter("Hide,Set");
				try
				{
					m_TInternalNumberEntry.m_Hide = value;
					m_TInternalNumberEntry.m_Hide_Is_Null = false;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public Boolean Hide
		}

		/// <SUMMARY>
		/// <P>Returns true, if the value for the property <B>Hide</B> is DBNull.</P>
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

	public virtual bool IsHideNull
		{

			get
			{
				object syncLock = MonitorEnter("IsHideNull,Get");
				try
				{
					return m_TInternalNumberEntry.m_Hide_Is_Null;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public bool IsHideNull

		}




		/// <SUMMARY>
		/// <P>This property provides access to the column value for <B>UserID</B>.</P>
		/// <P>Values for this property can be set and can be read.</P>
		/// 
		/// <P>The values for this property must be of type C#Type<B>int</B>
		/// </P>
		/// <P>This column in the database is of type DB-type<B>Integer</B>.</P>
		/// <P>This column may contain null values in the Database.</P>
		/// <P>Use the property IsUserIDNull to check whether the value is DBNull.</P>
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

	public virtual int UserID
		{

			get
			{
				object syncLock = MonitorEnter("UserID,Get");
				try
				{
					return m_TInternalNumberEntry.m_UserID;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public int UserID

		set
			{
				object syncLock = MonitorEnter("UserID,Set");
				try
				{
					m_TInternalNumberEntry.m_UserID = value;
					m_TInternalNumberEntry.m_UserID_Is_Null = false;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public Int32 UserID
		}


		/// <SUMMARY>
		/// <P>Returns true, if the value for the property <B>UserID</B> is DBNull.</P>
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

	public virtual bool IsUserIDNull
		{

			get
			{
				object syncLock = MonitorEnter("IsUserIDNull,Get");
				try
				{
					return m_TInternalNumberEntry.m_UserID_Is_Null;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public bool IsUserIDNull

		}




		/// <SUMMARY>
		/// <P>This property provides access to the column value for <B>GroupID</B>.</P>
		/// <P>Values for this property can be set and can be read.</P>
		/// 
		/// <P>The values for this property must be of type C#Type<B>int</B>
		/// </P>
		/// <P>This column in the database is of type DB-type<B>Integer</B>.</P>
		/// <P>This column may contain null values in the Database.</P>
		/// <P>Use the property IsGroupIDNull to check whether the value is DBNull.</P>
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

	public virtual int GroupID
		{

			get
			{
				object syncLock = MonitorEnter("GroupID,Get");
				try
				{
					return m_TInternalNumberEntry.m_GroupID;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public int GroupID

		set
			{
				object syncLock = MonitorEnter("GroupID,Set");
				try
				{
					m_TInternalNumberEntry.m_GroupID = value;
					m_TInternalNumberEntry.m_GroupID_Is_Null = false;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public Int32 GroupID
		}


		/// <SUMMARY>
		/// <P>Returns true, if the value for the property <B>GroupID</B> is DBNull.</P>
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

	public virtual bool IsGroupIDNull
		{

			get
			{
				object syncLock = MonitorEnter("IsGroupIDNull,Get");
				try
				{
					return m_TInternalNumberEntry.m_GroupID_Is_Null;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public bool IsGroupIDNull

		}




		/// <SUMMARY>
		/// <P>This property provides access to the column value for <B>IsFaxNumber</B>.</P>
		/// <P>Values for this property can be set and can be read.</P>
		/// 
		/// <P>The values for this property must be of type C#Type<B>bool</B>
		/// </P>
		/// <P>This column in the database is of type DB-type<B>Boolean</B>.</P>
		/// <P>This column must not contain null values in the Database.</P>
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

	public virtual bool IsFaxNumber
		{

			get
			{
				object syncLock = MonitorEnter("IsFaxNumber,Get");
				try
				{
					return m_TInternalNumberEntry.m_IsFaxNumber;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public bool IsFaxNumber

		set
			{
				object syncLock = MonitorEnter("IsFaxNumber,Set");
				try
				{
					m_TInternalNumberEntry.m_IsFaxNumber = value;
					m_TInternalNumberEntry.m_IsFaxNumber_Is_Null = false;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public Boolean IsFaxNumber
		}

		/// <SUMMARY>
		/// <P>Returns true, if the value for the property <B>IsFaxNumber</B> is DBNull.</P>
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

	public virtual bool IsIsFaxNumberNull
		{

			get
			{
				object syncLock = MonitorEnter("IsIsFaxNumberNull,Get");
				try
				{
					return m_TInternalNumberEntry.m_IsFaxNumber_Is_Null;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public bool IsIsFaxNumberNull

		}




		/// <SUMMARY>
		/// <P>This property provides access to the column value for <B>Pin</B>.</P>
		/// <P>Values for this property can be set and can be read.</P>
		/// 
		/// <P>The values for this property must be of type C#Type<B>byte[]</B>
		/// </P>
		/// <P>This column in the database is of type DB-type<B>BYTES(2000)</B>.</P>
		/// <P>This column may contain null values in the Database.</P>
		/// <P>Use the property IsPinNull to check whether the value is DBNull.</P>
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

	public virtual byte[] Pin
		{

			get
			{
				object syncLock = MonitorEnter("Pin,Get");
				try
				{
					return m_TInternalNumberEntry.m_Pin;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public byte[] Pin

		set
			{
				object syncLock = MonitorEnter("Pin,Set");
				try
				{
					// A null array is refused for the same reason; SetPinNull is the only way to
					// mark Pin as unset.
					if(value == null)
					{
						throw new SBaseException("Use SetNull() Method");
					}
					m_TInternalNumberEntry.m_Pin = value;
					m_TInternalNumberEntry.m_Pin_Is_Null = false;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public Byte[] Pin
		}


		/// <SUMMARY>
		/// <P>Returns true, if the value for the property <B>Pin</B> is DBNull.</P>
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

	public virtual bool IsPinNull
		{

			get
			{
				object syncLock = MonitorEnter("IsPinNull,Get");
				try
				{
					return m_TInternalNumberEntry.m_Pin_Is_Null;
				}
				finally
				{
					MonitorExit(syncLock);
				}
			}// public bool IsPinNull

		}





#region ***** Collection Administration *****


		/// <SUMMARY>
		/// Sets the transport object to this entry and updates the internal collections with the
		/// collections from the supplied transport object.
		/// </SUMMARY>
		/// <PARAM name="TEntry">the new <C>TInternalNumberEntry</C> transport object.</PARAM>
		/// <SINCE>Version 5.4</SINCE>

		internal virtual void SetTransportObject(TInternalNumberEnum.TInternalNumberEntry TEntry)
		{
			 	
			// The transport object is replaced first and the public number collection is rebuilt
			// from it, so the two never refer to different data.
			m_TInternalNumberEntry = TEntry;
			// A transport object without a public number enum gets empty arrays, so the collection
			// below is never built on null.
			if(m_TInternalNumberEntry.m_TPublicNumberEnum == null)
			{
				m_TInternalNumberEntry.m_TPublicNumberEnum = new TPublicNumberEnum();
				m_TInternalNumberEntry.m_TPublicNumberEnum.PublicNumbersEntries = new TPublicNumberEnum.TPublicNumberEntry[0];
				m_TInternalNumberEntry.m_TPublicNumberEnum.PublicNumbersDeletedEntries = new TPublicNumberEnum.TPublicNumberEntry[0];
			}
			// The getter takes the enum lock; during the first call from a constructor no
			// collection exists yet and nothing is disposed.
			if(this.PublicNumberEntryCollection != null)
				this.PublicNumberEntryCollection.Dispose();

			// The downcast lets the base class pass itself as the derived
			// InternalNumberEntry; this only works when the instance is really an
			// InternalNumberEntry.
			m_PublicNumberEntryCollection = new PublicNumberEntryCollection((InternalNumberEntry)this, m_InternalNumberEnum,  m_TInternalNumberEntry.m_TPublicNumberEnum.PublicNumbersEntries);
			
		
		} // internal virtual void SetTransportObject
#endregion ***** Collection Administration *****



		/// <SUMMARY>
		/// 	<B>Note Production:</B>
		/// 	See <SEE cref="InternalNumberEnum.Update">InternalNumberEnum.Update</SEE>for details.
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

		public override void Update(bool validateAndSave)
		{
			object syncLock = MonitorEnter("Update");
			try
			{

				if (validateAndSave)
				{
					// Validation runs before the enum check, so a detached entry with a missing
					// required field reports the missing field rather than the missing enum.
					ValidateNotNullMembers();
				}
				// The public number collection is flattened back into the transport object before
				// the enum update, so the enum sees the current linked numbers and not the ones
				// from the last load.
				m_TInternalNumberEntry.m_TPublicNumberEnum = this.PublicNumberEntryCollection.asTEntryEnum();



				// Saving always goes through the owning list; an entry that was never added to one
				// cannot be updated.
				if(m_InternalNumberEnum == null)
					throw new SBaseException("EntryObject is not part of an EnumObject.");
				try
				{
					m_InternalNumberEnum.Update((InternalNumberEntry)this, validateAndSave);
			
						return;
				}
				catch (Exception)
				{
					if(validateAndSave)
					{
						m_InternalNumberEnum.Update((InternalNumberEntry)this, false);
					}
					throw;
				}

			}
			finally
			{
				MonitorExit(syncLock);
			}

		} // public override void Update


		/// <SUMMARY>
		/// <P>This method sets the column value for <B>UserID</B> to DBNull. To check whether the
		/// field is DBNull, use the method IsUserIDNull().</P>
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

		public virtual void SetUserIDNull()
		{
			object syncLock = MonitorEnter("SetUserIDNull");
			try
			{
				// Only the flag is set; the old value stays in the field and is read back by the
				// UserID getter, so callers must check IsUserIDNull first.
				m_TInternalNumberEntry.m_UserID_Is_Null = true;
			}
			finally
			{
				MonitorExit(syncLock);
			}

		} // public virtual void SetUserIDNull




		/// <SUMMARY>
		/// <P>This method sets the column value for <B>GroupID</B> to DBNull. To check whether the
		/// field is DBNull, use the method IsGroupIDNull().</P>
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

		public virtual void SetGroupIDNull()
		{
			object syncLock = MonitorEnter("SetGroupIDNull");
			try
			{
				m_TInternalNumberEntry.m_GroupID_Is_Null = true;
			}
			finally
			{
				MonitorExit(syncLock);
			}

		} // public virtual void SetGroupIDNull




		/// <SUMMARY>
		/// <P>This method sets the column value for <B>Pin</B> to DBNull. To check whether the
		/// field is DBNull, use the method IsPinNull().</P>
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

		public virtual void SetPinNull()
		{
			object syncLock = MonitorEnter("SetPinNull");
			try
			{
				m_TInternalNumberEntry.m_Pin_Is_Null = true;
			}
			finally
			{
				MonitorExit(syncLock);
			}

		} // public virtual void SetPinNull





		/// <SUMMARY>
		/// 	<B>Note Production:</B>
		/// 	See <SEE cref="InternalNumberEnum.Update">InternalNumberEnum.Update</SEE>for details.
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

	public virtual void ApplyData(InternalNumberEntry entry)
	{
		object syncLock = MonitorEnter("ApplyData");
		try
		{
			
			// Each null flag is copied together with its value, so a column unset in the source
			// becomes unset here too. InternalNumberID is left out, so this entry keeps its own
			// identity.
			m_TInternalNumberEntry.m_Number_Is_Null = entry.m_TInternalNumberEntry.m_Number_Is_Null;
			m_TInternalNumberEntry.m_Number = entry.m_TInternalNumberEntry.m_Number;
			m_TInternalNumberEntry.m_Hide_Is_Null = entry.m_TInternalNumberEntry.m_Hide_Is_Null;
			m_TInternalNumberEntry.m_Hide = entry.m_TInternalNumberEntry.m_Hide;
			m_TInternalNumberEntry.m_UserID_Is_Null = entry.m_TInternalNumberEntry.m_UserID_Is_Null;
			m_TInternalNumberEntry.m_UserID = entry.m_TInternalNumberEntry.m_UserID;
			m_TInternalNumberEntry.m_GroupID_Is_Null = entry.m_TInternalNumberEntry.m_GroupID_Is_Null;
			m_TInternalNumberEntry.m_GroupID = entry.m_TInternalNumberEntry.m_GroupID;
			m_TInternalNumberEntry.m_IsFaxNumber_Is_Null = entry.m_TInternalNumberEntry.m_IsFaxNumber_Is_Null;
			m_TInternalNumberEntry.m_IsFaxNumber = entry.m_TInternalNumberEntry.m_IsFaxNumber;
			m_TInternalNumberEntry.m_Pin_Is_Null = entry.m_TInternalNumberEntry.m_Pin_Is_Null;
			// The Pin array reference is shared with the source entry, so changing its bytes in
			// place affects both.
			m_TInternalNumberEntry.m_Pin = entry.m_TInternalNumberEntry.m_Pin;

			// The linked public numbers are copied through the collection, not by sharing the
			// source's collection object.
			this.PublicNumberEntryCollection.CopyFrom(entry.PublicNumberEntryCollection);
		}
		finally
		{
			MonitorExit(syncLock);
		}
	} // public virtual void ApplyData

		/// <SUMMARY>
		/// <P>This method checks whether a member which is not allowed to be null has been set to null.</P>
		/// 
		/// 	<B>Note Production:</B>
		/// 	See <SEE cref="InternalNumberEnum.Update">InternalNumberEnum.Update</SEE>for details.
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

	public virtual void ValidateNotNullMembers()
		{
			object syncLock = MonitorEnter("ValidateNotNullMembers");
			try
			{

			// Only Number, Hide and IsFaxNumber are required; UserID, GroupID and Pin may stay
			// unset.
			if(m_TInternalNumberEntry.m_Number_Is_Null == true)
			{
				throw new SConfigDataException(SMessageResources.NO_NULL_VALUE_ALLOWED, "Number");
			}
			if(m_TInternalNumberEntry.m_Hide_Is_Null == true)
			{
				throw new SConfigDataException(SMessageResources.NO_NULL_VALUE_ALLOWED, "Hide");
			}
			if(m_TInternalNumberEntry.m_IsFaxNumber_Is_Null == true)
			{
				throw new SConfigDataException(SMessageResources.NO_NULL_VALUE_ALLOWED, "IsFaxNumber");
			}
				return;
			}
			finally
			{
				MonitorExit(syncLock);
			}


		}

		/// <SUMMARY>
		/// <P>This method is used internally to fill transport object  collections.
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

		internal static void fillTransportObjectsCollections(TInternalNumberEnum.TInternalNumberEntry tEntry, InternalNumberEntry Entry)
		{

			tEntry.m_TPublicNumberEnum = Entry.PublicNumberEntryCollection.asTEntryEnum();
		} // internal static void fillTransportObjectsCollections



		/// <SUMMARY>
		/// <P>This method is used internally to set the default values
		/// provided in the database, these default values are not overwritten
		/// by the user values provided in this generated class.
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

	public virtual void SetDefaultValues()
		{
		}





		/// <SUMMARY>
		/// <P>Overrides the method <B>ToString</B>.</P>
		/// <P>This method is overridden to present a meaningful representation of an object
		/// of this type as a string.</P>
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

		public override string ToString()
		{
			object syncLock = MonitorEnter("ToString");
			try
			{
				string result;
			result="";
			// An entry not yet stored has no InternalNumberID, so the object ID is shown instead;
			// a stored entry with ID 42 gives the string "42".
			if (m_TInternalNumberEntry.m_InternalNumberID_Is_Null)
			{
				result += this.SObjectID.ToString();
			}
			else
			{
				result += m_TInternalNumberEntry.m_InternalNumberID.ToString();
			}

				return result;
			}
			finally
			{
				MonitorExit(syncLock);
			}

		} // public override string ToString



		/// <SUMMARY>
		/// <P>Clones this object and returns a new instance with the same field values and new object ref.</P>
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

	public virtual InternalNumberEntry Clone()
		{
			object syncLock = MonitorEnter("Clone");
			try
			{
				// The clone starts detached with no enum, so it is not locked and is saved only
				// after it is added to a list.
				InternalNumberEntry newInternalNumberEntry = new InternalNumberEntry();
				// The clone keeps the same InternalNumberID, so in a collection it matches the
				// same primary key as this entry.
				newInternalNumberEntry.m_TInternalNumberEntry.m_InternalNumberID_Is_Null = m_TInternalNumberEntry.m_InternalNumberID_Is_Null;
				newInternalNumberEntry.m_TInternalNumberEntry.m_InternalNumberID = m_TInternalNumberEntry.m_InternalNumberID;
				newInternalNumberEntry.m_TInternalNumberEntry.m_Number_Is_Null = m_TInternalNumberEntry.m_Number_Is_Null;
				newInternalNumberEntry.m_TInternalNumberEntry.m_Number = m_TInternalNumberEntry.m_Number;
				newInternalNumberEntry.m_TInternalNumberEntry.m_Hide_Is_Null = m_TInternalNumberEntry.m_Hide_Is_Null;
				newInternalNumberEntry.m_TInternalNumberEntry.m_Hide = m_TInternalNumberEntry.m_Hide;
				newInternalNumberEntry.m_TInternalNumberEntry.m_UserID_Is_Null = m_TInternalNumberEntry.m_UserID_Is_Null;
				newInternalNumberEntry.m_TInternalNumberEntry.m_UserID = m_TInternalNumberEntry.m_UserID;
				newInternalNumberEntry.m_TInternalNumberEntry.m_GroupID_Is_Null = m_TInternalNumberEntry.m_GroupID_Is_Null;
				newInternalNumberEntry.m_TInternalNumberEntry.m_GroupID = m_TInternalNumberEntry.m_GroupID;
				newInternalNumberEntry.m_TInternalNumberEntry.m_IsFaxNumber_Is_Null = m_TInternalNumberEntry.m_IsFaxNumber_Is_Null;
				newInternalNumberEntry.m_TInternalNumberEntry.m_IsFaxNumber = m_TInternalNumberEntry.m_IsFaxNumber;
				newInternalNumberEntry.m_TInternalNumberEntry.m_Pin_Is_Null = m_TInternalNumberEntry.m_Pin_Is_Null;
				// The Pin array is shared between the original and the clone, not copied.
				newInternalNumberEntry.m_TInternalNumberEntry.m_Pin = m_TInternalNumberEntry.m_Pin;
				newInternalNumberEntry.PublicNumberEntryCollection.CopyFrom(this.PublicNumberEntryCollection);
				return newInternalNumberEntry;
			}
			finally
			{
				MonitorExit(syncLock);
			}

		} // public virtual InternalNumberEntry Clone



		/// <SUMMARY>
		/// <P>Provides a detailed, multi line, string representation of this object.</P>
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

	public virtual string Verbose()
		{
			object syncLock = MonitorEnter("Verbose");
			try
			{
				StringBuilder result = new StringBuilder();
			if(m_TInternalNumberEntry.m_InternalNumberID_Is_Null)
			{
				result.AppendLine("InternalNumberID: DBNULL");
			}
			else
			{
				result.AppendLine("InternalNumberID: " + m_TInternalNumberEntry.m_InternalNumberID.ToString());
			}
			if(m_TInternalNumberEntry.m_Number_Is_Null)
			{
				result.AppendLine("Number: DBNULL");
			}
			else
			{
				result.AppendLine("Number: " + m_TInternalNumberEntry.m_Number.ToString());
			}
			if(m_TInternalNumberEntry.m_Hide_Is_Null)
			{
				result.AppendLine("Hide: DBNULL");
			}
			else
			{
				result.AppendLine("Hide: " + m_TInternalNumberEntry.m_Hide.ToString());
			}
			if(m_TInternalNumberEntry.m_UserID_Is_Null)
			{
				result.AppendLine("UserID: DBNULL");
			}
			else
			{
				result.AppendLine("UserID: " + m_TInternalNumberEntry.m_UserID.ToString());
			}
			if(m_TInternalNumberEntry.m_GroupID_Is_Null)
			{
				result.AppendLine("GroupID: DBNULL");
			}
			else
			{
				result.AppendLine("GroupID: " + m_TInternalNumberEntry.m_GroupID.ToString());
			}
			if(m_TInternalNumberEntry.m_IsFaxNumber_Is_Null)
			{
				result.AppendLine("IsFaxNumber: DBNULL");
			}
			else
			{
				result.AppendLine("IsFaxNumber: " + m_TInternalNumberEntry.m_IsFaxNumber.ToString());
			}
			if(m_TInternalNumberEntry.m_Pin_Is_Null)
			{
				result.AppendLine("Pin: DBNULL");
			}
			else
			{
				// For a byte array, ToString shows the type name and not the bytes.
				result.AppendLine("Pin: " + m_TInternalNumberEntry.m_Pin.ToString());
			}
				return result.ToString();
			}
			finally
			{
				MonitorExit(syncLock);
			}


		} // public virtual string Verbose



		/// <SUMMARY>
		/// Releases the memory resources allocated for this object.
		/// You should generally not call this method, but instead wait until the . NET Garbage Collector
		/// releases the object.<P>
		/// However, memory allocated for contained collections will not be released by the GC even if
		/// the object is not referenced anymore. To hint the GC to release the memory it is necessary to
		/// explicitly call the dispose method of such collections.
		/// This method explicitly calls this method for all contained collections. We recommend
		/// to call this method only in this special case to avoid to leave the system in a
		/// non-working state.
		/// </SUMMARY>
		/// <SINCE>Version 5.4</SINCE>

	public virtual void Dispose()
		{
			object syncLock = MonitorEnter("Dispose");
			try
			{
				// The enum is cleared while its lock is still held; the finally block exits the
				// mutex that MonitorEnter returned, not the now null field.
				m_InternalNumberEnum = null;
				// The DataRowId is reset so later calls on this detached entry run without a lock
				// instead of throwing in MonitorEnter.
				m_TInternalNumberEntry.m_DataRowId = Guid.Empty;
				this.PublicNumberEntryCollection.Dispose();


			}
			finally
			{
				MonitorExit(syncLock);
			}

		}// public virtual void Dispose


		/// <summary>
		/// Locks on the owning enum so every entry and collection of one enum shares one monitor.
		/// An entry with no enum and an empty DataRowId is a detached new entry and runs unlocked,
		/// which is why null is returned. An entry with no enum but a DataRowId set is in an
		/// inconsistent state, so it throws instead of running unlocked.
		/// </summary>
		internal virtual object MonitorEnter(string methodName)
		{
			object mutex = m_InternalNumberEnum;
			if(mutex == null)
			{
				// A non-empty DataRowId marks an entry tied to stored data; such an entry must
				// never be touched without its enum lock.
				if(m_TInternalNumberEntry.m_DataRowId != Guid.Empty)
				{
					throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
				}
				else
				{
					return null;
				}
			}
			Monitor.Enter(mutex);
			return mutex;
		}

		/// <summary>
		/// A null mutex means MonitorEnter took no lock, so there is nothing to release; this
		/// pairing must stay matched with MonitorEnter.
		/// </summary>
		internal virtual void MonitorExit(object mutex)
		{
			if(mutex == null)
				return;
			Monitor.Exit(mutex);

		}
		#region ***** variables *****
		/// <SUMMARY>Holds the transport object values.</SUMMARY>
		internal TInternalNumberEnum.TInternalNumberEntry m_TInternalNumberEntry;
		internal InternalNumberEnum m_InternalNumberEnum;
		private PublicNumberEntryCollection m_PublicNumberEntryCollection;

		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CLIENT_LIB, typeof(InternalNumberEntry));

#endregion ***** variables *****
	}// public class InternalNumberEntryBase : SUpdateObject, IDisposable Base
}// namespace TorveRia
