/*
 * Wraps one row of the internal-numbers-with-owners view as a business object. Each column is
 * stored as a value plus a separate _Is_Null flag inside the transport entry
 * m_TInternalNumbersWithOwnersViewEntry, and the properties read and write that entry directly.
 * Each setter clears its column's null flag. InternalNumberID, OwnerID, IsGroup and
 * PublicNumberList have getters only, so their values come from whoever supplies the transport
 * entry through the internal constructor. ValidateNotNullMembers checks the four writable columns,
 * while Verbose and Clone cover all eight.
 */
using System;
using System.Text;
using System.Data.Odbc;
using TorroTia.Exceptions;
using TorroTia.Misc;
using TorroTia.Tracing;
using TorveRia.WSGroup;

namespace TorveRia.Proxies.Groups
{
	///<summary>Internal numbers with owners</summary>
	public class InternalNumbersWithOwnersViewEntry : SObject, IDisposable
	{
		/// <summary>
		/// Holds every column value and its null flag. Every property, ApplyData, Clone, Verbose
		/// and Dispose work through this field, and it is set only through SetTransportObject.
		/// </summary>
		internal TorveRia.WSGroup.TInternalNumbersWithOwnersViewEnum.TInternalNumbersWithOwnersViewEntry m_TInternalNumbersWithOwnersViewEntry;

		///<summary>Creates a new row and initializes values</summary>
		public InternalNumbersWithOwnersViewEntry()
		{
			// A new row first gets all eight columns marked null, so each IsXNull reports true
			// until a setter runs. ValidateNotNullMembers relies on these flags to reject required
			// columns that were never set.
			SetTransportObject(new TorveRia.WSGroup.TInternalNumbersWithOwnersViewEnum.TInternalNumbersWithOwnersViewEntry());
			m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null = true;
			m_TInternalNumbersWithOwnersViewEntry.m_Number_Is_Null = true;
			m_TInternalNumbersWithOwnersViewEntry.m_Hide_Is_Null = true;
			m_TInternalNumbersWithOwnersViewEntry.m_OwnerID_Is_Null = true;
			m_TInternalNumbersWithOwnersViewEntry.m_OwnerName_Is_Null = true;
			m_TInternalNumbersWithOwnersViewEntry.m_IsGroup_Is_Null = true;
			m_TInternalNumbersWithOwnersViewEntry.m_PublicNumberList_Is_Null = true;
			m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber_Is_Null = true;
			m_TInternalNumbersWithOwnersViewEntry.m_DataRowId = Guid.Empty;
			// Runs last, so any default it assigned through a setter would clear a null flag set
			// just above. In this class it assigns nothing.
			SetDefaultValues();      
		}

		///<summary>Builds a member using a Transports object</summary>
		///<param name="TEntry">a Transport Entry to build this object from</param>
		internal InternalNumbersWithOwnersViewEntry(TorveRia.WSGroup.TInternalNumbersWithOwnersViewEnum.TInternalNumbersWithOwnersViewEntry TEntry)
		{
			// Takes the given transport entry as is, without resetting null flags or calling
			// SetDefaultValues, so the row keeps whatever values and flags the supplier filled in.
			SetTransportObject(TEntry);
		}

		#region Get/Set

		///<summary>Gets a Transport Entry from the current Business Entry</summary>
		internal virtual TorveRia.WSGroup.TInternalNumbersWithOwnersViewEnum.TInternalNumbersWithOwnersViewEntry TInternalNumbersWithOwnersViewEntry
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry;
			}
		}
		/// <summary>
		/// Returns 0 in this class. It is virtual so a derived class can return its own number.
		/// </summary>
		protected virtual long ProxyNumber { get { return 0; } }

		/// <summary>
		/// Returns the stored value even when IsInternalNumberIDNull is true, so check the flag
		/// first. There is no setter, so the ID only arrives through the transport entry.
		/// </summary>
		public virtual int InternalNumberID
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID;
			}
		}

		public virtual bool IsInternalNumberIDNull
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null;
			}
		}

		public virtual string Number
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_Number;
			}
			set
			{
				// A null string is refused rather than stored, because a missing column is
				// expressed only through the _Is_Null flag. The exception message points callers
				// to SetNull() instead.
				if((object)value == null)
				{
					//Error Null NotAllowed
					throw new SBaseException("Use SetNull() Method");
				}
				m_TInternalNumbersWithOwnersViewEntry.m_Number = value;
				// Assigning any string, even an empty one, marks the column as present.
				m_TInternalNumbersWithOwnersViewEntry.m_Number_Is_Null = false;
			}
		}

		public virtual bool IsNumberNull
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_Number_Is_Null;
			}
		}

		public virtual bool Hide
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_Hide;
			}
			set
			{
				// A bool cannot be null, so there is no check here. The setter still clears
				// m_Hide_Is_Null, which turns an unset default into an explicit value.
				m_TInternalNumbersWithOwnersViewEntry.m_Hide = value;
				m_TInternalNumbersWithOwnersViewEntry.m_Hide_Is_Null = false;
			}
		}

		public virtual bool IsHideNull
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_Hide_Is_Null;
			}
		}

		/// <summary>
		/// Read-only like InternalNumberID. IsOwnerIDNull tells whether this value was supplied at
		/// all.
		/// </summary>
		public virtual int OwnerID
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_OwnerID;
			}
		}

		public virtual bool IsOwnerIDNull
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_OwnerID_Is_Null;
			}
		}

		public virtual string OwnerName
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_OwnerName;
			}
			set
			{
				if((object)value == null)
				{
					//Error Null NotAllowed
					throw new SBaseException("Use SetNull() Method");
				}
				m_TInternalNumbersWithOwnersViewEntry.m_OwnerName = value;
				m_TInternalNumbersWithOwnersViewEntry.m_OwnerName_Is_Null = false;
			}
		}

		public virtual bool IsOwnerNameNull
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_OwnerName_Is_Null;
			}
		}

		public virtual bool IsGroup
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_IsGroup;
			}
		}

		public virtual bool IsIsGroupNull
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_IsGroup_Is_Null;
			}
		}

		/// <summary>
		/// Returned as one string exactly as the transport entry holds it. Nothing here splits or
		/// checks its contents.
		/// </summary>
		public virtual string PublicNumberList
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_PublicNumberList;
			}
		}

		public virtual bool IsPublicNumberListNull
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_PublicNumberList_Is_Null;
			}
		}

		public virtual bool IsFaxNumber
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber;
			}
			set
			{
				m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber = value;
				m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber_Is_Null = false;
			}
		}

		public virtual bool IsIsFaxNumberNull
		{
			get
			{
				return m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber_Is_Null;
			}
		}

		/// <summary>
		/// Replaces the wrapped entry without validating it, and both constructors funnel through
		/// here. Because the method is virtual, an override runs during construction, before a
		/// derived constructor's body.
		/// </summary>
		internal virtual void SetTransportObject(TorveRia.WSGroup.TInternalNumbersWithOwnersViewEnum.TInternalNumbersWithOwnersViewEntry TEntry)
		{
			m_TInternalNumbersWithOwnersViewEntry = TEntry;
		}


		#endregion

		#region Functions

		///<summary>Copy data member to this entry</summary>
		public virtual void ApplyData(InternalNumbersWithOwnersViewEntry entry)
		{
			// Copies only the four writable columns, each flag before its value. InternalNumberID,
			// OwnerID, IsGroup, PublicNumberList and the row id keep this entry's own values. For
			// example, applying an entry whose OwnerName is null marks this entry's OwnerName null
			// while its InternalNumberID stays unchanged. The entry passed in must not be null.
			m_TInternalNumbersWithOwnersViewEntry.m_Number_Is_Null = entry.m_TInternalNumbersWithOwnersViewEntry.m_Number_Is_Null;
			m_TInternalNumbersWithOwnersViewEntry.m_Number = entry.m_TInternalNumbersWithOwnersViewEntry.m_Number;
			m_TInternalNumbersWithOwnersViewEntry.m_Hide_Is_Null = entry.m_TInternalNumbersWithOwnersViewEntry.m_Hide_Is_Null;
			m_TInternalNumbersWithOwnersViewEntry.m_Hide = entry.m_TInternalNumbersWithOwnersViewEntry.m_Hide;
			m_TInternalNumbersWithOwnersViewEntry.m_OwnerName_Is_Null = entry.m_TInternalNumbersWithOwnersViewEntry.m_OwnerName_Is_Null;
			m_TInternalNumbersWithOwnersViewEntry.m_OwnerName = entry.m_TInternalNumbersWithOwnersViewEntry.m_OwnerName;
			m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber_Is_Null = entry.m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber_Is_Null;
			m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber = entry.m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber;

		}

		///<summary>Validate the Not Null Fields with Null Value</summary>
		public virtual void ValidateNotNullMembers()
		{
			// Checks Number, Hide, OwnerName and IsFaxNumber in that order and throws on the first
			// one still null, naming it. A fresh row where only Number was set therefore fails on
			// Hide. The read-only columns are not checked.
			if(m_TInternalNumbersWithOwnersViewEntry.m_Number_Is_Null)
			{
				//Error Null NotAllowed
				throw new SConfigDataException(SMessageResources.Exception_CData_NullNotAllowed,"Number" );
			}
			if(m_TInternalNumbersWithOwnersViewEntry.m_Hide_Is_Null)
			{
				//Error Null NotAllowed
				throw new SConfigDataException(SMessageResources.Exception_CData_NullNotAllowed,"Hide" );
			}
			if(m_TInternalNumbersWithOwnersViewEntry.m_OwnerName_Is_Null)
			{
				//Error Null NotAllowed
				throw new SConfigDataException(SMessageResources.Exception_CData_NullNotAllowed,"OwnerName" );
			}
			if(m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber_Is_Null)
			{
				//Error Null NotAllowed
				throw new SConfigDataException(SMessageResources.Exception_CData_NullNotAllowed,"IsFaxNumber" );
			}
		}

		///<summary>Set the Default Fields with default Value</summary>
		public virtual void SetDefaultValues()
		{
		}

		///<summary>Returns a string representation of the current object</summary>
		///<returns>a string with all SObjectIDs concatenated separated by |</returns>
		public override string ToString()
		{
			string s = "";
			// When the ID is set, its digits become the text, the same form GetObjectByPrimaryKey
			// builds from an ID (42 gives "42"). When the ID is null, the text falls back to the
			// inherited SObjectID.
			if(m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null)
			{
				s += SObjectID.ToString();
			}
			else
			{
				s += m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID.ToString();
			}
			return s;
		}

		///<summary>Clones this Business Object and returns a new another</summary>
		///<returns>a new Business Entry object with the same values</returns>
		public virtual InternalNumbersWithOwnersViewEntry Clone()
		{
			// Starts from the public constructor, so the copy gets a fresh transport entry with
			// Guid.Empty as its row id and runs SetDefaultValues. Every column's flag and value is
			// then copied over, but the row id itself is not.
			InternalNumbersWithOwnersViewEntry entry = new InternalNumbersWithOwnersViewEntry();
			entry.m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null = m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null;
			entry.m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID = m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID;
			entry.m_TInternalNumbersWithOwnersViewEntry.m_Number_Is_Null = m_TInternalNumbersWithOwnersViewEntry.m_Number_Is_Null;
			entry.m_TInternalNumbersWithOwnersViewEntry.m_Number = m_TInternalNumbersWithOwnersViewEntry.m_Number;
			entry.m_TInternalNumbersWithOwnersViewEntry.m_Hide_Is_Null = m_TInternalNumbersWithOwnersViewEntry.m_Hide_Is_Null;
			entry.m_TInternalNumbersWithOwnersViewEntry.m_Hide = m_TInternalNumbersWithOwnersViewEntry.m_Hide;
			entry.m_TInternalNumbersWithOwnersViewEntry.m_OwnerID_Is_Null = m_TInternalNumbersWithOwnersViewEntry.m_OwnerID_Is_Null;
			entry.m_TInternalNumbersWithOwnersViewEntry.m_OwnerID = m_TInternalNumbersWithOwnersViewEntry.m_OwnerID;
			entry.m_TInternalNumbersWithOwnersViewEntry.m_OwnerName_Is_Null = m_TInternalNumbersWithOwnersViewEntry.m_OwnerName_Is_Null;
			entry.m_TInternalNumbersWithOwnersViewEntry.m_OwnerName = m_TInternalNumbersWithOwnersViewEntry.m_OwnerName;
			entry.m_TInternalNumbersWithOwnersViewEntry.m_IsGroup_Is_Null = m_TInternalNumbersWithOwnersViewEntry.m_IsGroup_Is_Null;
			entry.m_TInternalNumbersWithOwnersViewEntry.m_IsGroup = m_TInternalNumbersWithOwnersViewEntry.m_IsGroup;
			entry.m_TInternalNumbersWithOwnersViewEntry.m_PublicNumberList_Is_Null = m_TInternalNumbersWithOwnersViewEntry.m_PublicNumberList_Is_Null;
			entry.m_TInternalNumbersWithOwnersViewEntry.m_PublicNumberList = m_TInternalNumbersWithOwnersViewEntry.m_PublicNumberList;
			entry.m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber_Is_Null = m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber_Is_Null;
			entry.m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber = m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber;
			return entry;
		}

		///<summary>Returns a string representation of the current object with the most detailed information</summary>
		///<returns>a string with all the information of the fields</returns>
		public virtual string Verbose()
		{
			// Writes one line per column in declaration order, printing DBNULL instead of the
			// value whenever a column's flag is set. For example, an unset Hide yields "Hide:
			// DBNULL".
			StringBuilder sb = new StringBuilder();
			if(m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null)
			{
				sb.AppendLine("InternalNumberID: DBNULL");
			}
			else
			{
				sb.AppendLine("InternalNumberID: " + m_TInternalNumbersWithOwnersViewEntry.m_InternalNumberID.ToString());
			}
			if(m_TInternalNumbersWithOwnersViewEntry.m_Number_Is_Null)
			{
				sb.AppendLine("Number: DBNULL");
			}
			else
			{
				sb.AppendLine("Number: " + m_TInternalNumbersWithOwnersViewEntry.m_Number.ToString());
			}
			if(m_TInternalNumbersWithOwnersViewEntry.m_Hide_Is_Null)
			{
				sb.AppendLine("Hide: DBNULL");
			}
			else
			{
				sb.AppendLine("Hide: " + m_TInternalNumbersWithOwnersViewEntry.m_Hide.ToString());
			}
			if(m_TInternalNumbersWithOwnersViewEntry.m_OwnerID_Is_Null)
			{
				sb.AppendLine("OwnerID: DBNULL");
			}
			else
			{
				sb.AppendLine("OwnerID: " + m_TInternalNumbersWithOwnersViewEntry.m_OwnerID.ToString());
			}
			if(m_TInternalNumbersWithOwnersViewEntry.m_OwnerName_Is_Null)
			{
				sb.AppendLine("OwnerName: DBNULL");
			}
			else
			{
				sb.AppendLine("OwnerName: " + m_TInternalNumbersWithOwnersViewEntry.m_OwnerName.ToString());
			}
			if(m_TInternalNumbersWithOwnersViewEntry.m_IsGroup_Is_Null)
			{
				sb.AppendLine("IsGroup: DBNULL");
			}
			else
			{
				sb.AppendLine("IsGroup: " + m_TInternalNumbersWithOwnersViewEntry.m_IsGroup.ToString());
			}
			if(m_TInternalNumbersWithOwnersViewEntry.m_PublicNumberList_Is_Null)
			{
				sb.AppendLine("PublicNumberList: DBNULL");
			}
			else
			{
				sb.AppendLine("PublicNumberList: " + m_TInternalNumbersWithOwnersViewEntry.m_PublicNumberList.ToString());
			}
			if(m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber_Is_Null)
			{
				sb.AppendLine("IsFaxNumber: DBNULL");
			}
			else
			{
				sb.AppendLine("IsFaxNumber: " + m_TInternalNumbersWithOwnersViewEntry.m_IsFaxNumber.ToString());
			}
			return sb.ToString();
		}

		#endregion

		#region IDisposable Members

		///<summary>Releases all resources used by this InternalNumbersWithOwnersViewEntry.</summary>
		public virtual void Dispose()
		{
			// Only resets the row id to Guid.Empty. Column values and null flags stay, so the
			// entry can still be read after disposal.
			m_TInternalNumbersWithOwnersViewEntry.m_DataRowId = Guid.Empty;
		}

		#endregion

		/// <summary>
		/// Trace context shared by every instance, tagged with the Groups module and this type.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.Groups, typeof (InternalNumbersWithOwnersViewEntry));

	}
}
