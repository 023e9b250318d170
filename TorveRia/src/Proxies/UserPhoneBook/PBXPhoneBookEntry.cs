/*
 * Wraps a WSUserPhoneBook.TPBXPhoneBookEntry transport object and exposes its fields as
 * properties, each value paired with an _Is_Null flag that stands for a database null. The public
 * constructor builds a fresh transport object, flags every field null and then applies defaults.
 * The internal constructor adopts a given transport object and leaves its flags as they are.
 * Setters store the value and clear its flag, while Number, Editable and Description can only be
 * read here. ApplyData, Clone and Verbose all work field by field on the same flag and value
 * pairs, and ValidateNotNullMembers enforces the fields that must be set.
 */
using System;
using System.Text;

using TorroTia.Tracing;
using TorroTia.Exceptions;

using TorroTia.Enums;


namespace TorveRia.Proxies.UserPhoneBook
{
	public class PBXPhoneBookEntry : SObject, IDisposable
	{
		//----------------
        // Members:
        //----------------
        internal WSUserPhoneBook.TPBXPhoneBookEntry  m_TPBXPhoneBookEntry;
		/// <summary>
		/// Held outside the transport object, so Clone and ApplyData do not carry it; it stays
		/// unset until SetEntityID is called.
		/// </summary>
		private WSUserPhoneBook.QualilifiedEntityID m_cEntityID;
		//----------------
        // Methods
        //----------------
		public PBXPhoneBookEntry( )
		{	
			// Must come first, because the flag assignments below write through
			// m_TPBXPhoneBookEntry, which is only assigned by SetTransportObject.
			SetTransportObject( new WSUserPhoneBook.TPBXPhoneBookEntry() );

			m_TPBXPhoneBookEntry.m_UserID_Is_Null = true;
			m_TPBXPhoneBookEntry.m_Name_Is_Null = true;
			m_TPBXPhoneBookEntry.m_Number_Is_Null = true;
			m_TPBXPhoneBookEntry.m_Hide_Is_Null = true;
			m_TPBXPhoneBookEntry.m_Editable_Is_Null = true;
			m_TPBXPhoneBookEntry.m_Description_Is_Null = true;
			m_TPBXPhoneBookEntry.m_EditableEntryID_Is_Null = true;
			m_TPBXPhoneBookEntry.m_UserStatus_Is_Null = true;
			// Dispose resets this same field to Guid.Empty.
			m_TPBXPhoneBookEntry.m_DataRowId = System.Guid.Empty;

			// Runs after the flags are set, so it overrides the UserStatus flag: a new entry ends
			// with UserStatus 3 and IsUserStatusNull false, while every other field stays flagged
			// null.
			SetDefaultValues();
		}

		/// <summary>
		/// No defaults are applied and no flags are touched, so null flags come entirely from the
		/// supplied transport object.
		/// </summary>
		internal PBXPhoneBookEntry( WSUserPhoneBook.TPBXPhoneBookEntry TEntry ) 
        {    
            SetTransportObject( TEntry );
        }

        //----------------
        // Properties
        //----------------
		internal virtual WSUserPhoneBook.TPBXPhoneBookEntry TPBXPhoneBookEntry
        { 
            get
            {
                return m_TPBXPhoneBookEntry;
            }
        }
		protected virtual long ProxyNumber
		{	
			get
			{
				return 0;
			}
		}

		public virtual int UserID
		{	
			get
			{
				return m_TPBXPhoneBookEntry.m_UserID;
			}
			set
			{
				m_TPBXPhoneBookEntry.m_UserID = value;
				m_TPBXPhoneBookEntry.m_UserID_Is_Null = false; 
			}
		}

		public virtual bool IsUserIDNull
		{	
			get
			{
				return m_TPBXPhoneBookEntry.m_UserID_Is_Null;
			}
		}


		public virtual string Name
		{	
			get
			{
				return m_TPBXPhoneBookEntry.m_Name;
			}
			set
			{
				// A null string is rejected rather than stored. In the code shown, IsNameNull
				// becomes true only through the public constructor or a flag copied by ApplyData
				// or Clone.
				if( value == null )
				{
					throw new SBaseException( "Use SetNull() Method" );
				}
				m_TPBXPhoneBookEntry.m_Name = value;
				m_TPBXPhoneBookEntry.m_Name_Is_Null = false; 
			}
		}

		public virtual bool IsNameNull
		{	
			get
			{
				return m_TPBXPhoneBookEntry.m_Name_Is_Null;
			}
		}


		public virtual string Number
		{	
			get
			{
				return m_TPBXPhoneBookEntry.m_Number;
			}
		}

		public virtual bool IsNumberNull
		{	
			get
			{
				return m_TPBXPhoneBookEntry.m_Number_Is_Null;
			}
		}


		public virtual bool Hide
		{	
			get
			{
				return m_TPBXPhoneBookEntry.m_Hide;
			}
			set
			{
				m_TPBXPhoneBookEntry.m_Hide = value;
				m_TPBXPhoneBookEntry.m_Hide_Is_Null = false; 
			}
		}

		public virtual bool IsHideNull
		{	
			get
			{
				return m_TPBXPhoneBookEntry.m_Hide_Is_Null;
			}
		}


		public virtual bool Editable
		{	
			get
			{
				return m_TPBXPhoneBookEntry.m_Editable;
			}
		}

		public virtual bool IsEditableNull
		{	
			get
			{
				return m_TPBXPhoneBookEntry.m_Editable_Is_Null;
			}
		}


		public virtual string Description
		{	
			get
			{
				return m_TPBXPhoneBookEntry.m_Description;
			}
		}

		public virtual bool IsDescriptionNull
		{	
			get
			{
				return m_TPBXPhoneBookEntry.m_Description_Is_Null;
			}
		}


		public virtual int EditableEntryID
		{	
			get
			{
				return m_TPBXPhoneBookEntry.m_EditableEntryID;
			}
			set
			{
				m_TPBXPhoneBookEntry.m_EditableEntryID = value;
				m_TPBXPhoneBookEntry.m_EditableEntryID_Is_Null = false; 
			}
		}

		public virtual bool IsEditableEntryIDNull
		{	
			get
			{
				return m_TPBXPhoneBookEntry.m_EditableEntryID_Is_Null;
			}
		}


		public virtual short UserStatus
		{	
			get
			{
				return m_TPBXPhoneBookEntry.m_UserStatus;
			}
			set
			{
				m_TPBXPhoneBookEntry.m_UserStatus = value;
				m_TPBXPhoneBookEntry.m_UserStatus_Is_Null = false; 
			}
		}

		public virtual bool IsUserStatusNull
		{	
			get
			{
				return m_TPBXPhoneBookEntry.m_UserStatus_Is_Null;
			}
		}


        //----------------
        // Methods
        //----------------
		internal virtual void SetTransportObject( WSUserPhoneBook.TPBXPhoneBookEntry TEntry )
		{
			m_TPBXPhoneBookEntry = TEntry;
		}

		/// <summary>
		/// Only the flag changes and the old number stays in m_EditableEntryID. Readers that check
		/// the flag first, such as Verbose, the comparers and the primary collection's key
		/// dictionary, then treat it as absent.
		/// </summary>
		public virtual void SetEditableEntryIDNull()
		{
			m_TPBXPhoneBookEntry.m_EditableEntryID_Is_Null = true;
		}

		public virtual void SetUserStatusDefaultValue()
		{
			// Goes through the UserStatus setter, so the null flag is cleared as well.
			UserStatus = 3;
		}

		public virtual void SetUserStatusNull()
		{
			m_TPBXPhoneBookEntry.m_UserStatus_Is_Null = true;
		}

		/// <summary>
		/// Copies only the writable fields (UserID, Name, Hide, EditableEntryID, UserStatus)
		/// together with their flags. Number, Editable, Description, NumberID, NumberType,
		/// DataRowId and the entity ID keep this entry's own values. A null argument fails with a
		/// NullReferenceException on the first line.
		/// </summary>
		public virtual void ApplyData( PBXPhoneBookEntry entry )
		{
			m_TPBXPhoneBookEntry.m_UserID_Is_Null =	entry.m_TPBXPhoneBookEntry.m_UserID_Is_Null;
			m_TPBXPhoneBookEntry.m_UserID =	entry.m_TPBXPhoneBookEntry.m_UserID;
			m_TPBXPhoneBookEntry.m_Name_Is_Null =	entry.m_TPBXPhoneBookEntry.m_Name_Is_Null;
			m_TPBXPhoneBookEntry.m_Name =	entry.m_TPBXPhoneBookEntry.m_Name;
			m_TPBXPhoneBookEntry.m_Hide_Is_Null =	entry.m_TPBXPhoneBookEntry.m_Hide_Is_Null;
			m_TPBXPhoneBookEntry.m_Hide =	entry.m_TPBXPhoneBookEntry.m_Hide;
			m_TPBXPhoneBookEntry.m_EditableEntryID_Is_Null =	entry.m_TPBXPhoneBookEntry.m_EditableEntryID_Is_Null;
			m_TPBXPhoneBookEntry.m_EditableEntryID =	entry.m_TPBXPhoneBookEntry.m_EditableEntryID;
			m_TPBXPhoneBookEntry.m_UserStatus_Is_Null =	entry.m_TPBXPhoneBookEntry.m_UserStatus_Is_Null;
			m_TPBXPhoneBookEntry.m_UserStatus =	entry.m_TPBXPhoneBookEntry.m_UserStatus;
		}

		/// <summary>
		/// Checks UserID, then Name, then Hide, and throws for the first one that is null. For
		/// example, an entry fresh from the public constructor fails on UserID even if Name and
		/// Hide are also unset.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			if( m_TPBXPhoneBookEntry.m_UserID_Is_Null )
			{	
				throw new SConfigDataException( SMessageResources.NotAllowedNullValueForQueryError,  new object[]{ "UserID" } );
			}
			if( m_TPBXPhoneBookEntry.m_Name_Is_Null )
			{	
				throw new SConfigDataException( SMessageResources.NotAllowedNullValueForQueryError,  new object[]{ "Name" } );
			}
			if( m_TPBXPhoneBookEntry.m_Hide_Is_Null )
			{	
				throw new SConfigDataException( SMessageResources.NotAllowedNullValueForQueryError,  new object[]{ "Hide" } );
			}
		}

		public virtual void SetDefaultValues()
		{
			SetUserStatusDefaultValue();
		}

		public override string ToString( )
        {
			// The result ignores all field values and reflects only SObjectID from the base class.
			string s = "";


			s = SObjectID.ToString();


            return s;
        }

		public virtual PBXPhoneBookEntry Clone()
		{
			// Built with the public constructor, so defaults run first and are then overwritten.
			// If the source has IsUserStatusNull true, the clone ends with the flag true as well,
			// not with the default 3.
			PBXPhoneBookEntry aClonedEntry = new PBXPhoneBookEntry();
			// All eight flag and value pairs are copied. DataRowId, NumberID, NumberType and the
			// entity ID are not copied.
			aClonedEntry.m_TPBXPhoneBookEntry.m_UserID_Is_Null =	m_TPBXPhoneBookEntry.m_UserID_Is_Null; 
			aClonedEntry.m_TPBXPhoneBookEntry.m_UserID =	m_TPBXPhoneBookEntry.m_UserID; 
			aClonedEntry.m_TPBXPhoneBookEntry.m_Name_Is_Null =	m_TPBXPhoneBookEntry.m_Name_Is_Null; 
			aClonedEntry.m_TPBXPhoneBookEntry.m_Name =	m_TPBXPhoneBookEntry.m_Name; 
			aClonedEntry.m_TPBXPhoneBookEntry.m_Number_Is_Null =	m_TPBXPhoneBookEntry.m_Number_Is_Null; 
			aClonedEntry.m_TPBXPhoneBookEntry.m_Number =	m_TPBXPhoneBookEntry.m_Number; 
			aClonedEntry.m_TPBXPhoneBookEntry.m_Hide_Is_Null =	m_TPBXPhoneBookEntry.m_Hide_Is_Null; 
			aClonedEntry.m_TPBXPhoneBookEntry.m_Hide =	m_TPBXPhoneBookEntry.m_Hide; 
			aClonedEntry.m_TPBXPhoneBookEntry.m_Editable_Is_Null =	m_TPBXPhoneBookEntry.m_Editable_Is_Null; 
			aClonedEntry.m_TPBXPhoneBookEntry.m_Editable =	m_TPBXPhoneBookEntry.m_Editable; 
			aClonedEntry.m_TPBXPhoneBookEntry.m_Description_Is_Null =	m_TPBXPhoneBookEntry.m_Description_Is_Null; 
			aClonedEntry.m_TPBXPhoneBookEntry.m_Description =	m_TPBXPhoneBookEntry.m_Description; 
			aClonedEntry.m_TPBXPhoneBookEntry.m_EditableEntryID_Is_Null =	m_TPBXPhoneBookEntry.m_EditableEntryID_Is_Null; 
			aClonedEntry.m_TPBXPhoneBookEntry.m_EditableEntryID =	m_TPBXPhoneBookEntry.m_EditableEntryID; 
			aClonedEntry.m_TPBXPhoneBookEntry.m_UserStatus_Is_Null =	m_TPBXPhoneBookEntry.m_UserStatus_Is_Null; 
			aClonedEntry.m_TPBXPhoneBookEntry.m_UserStatus =	m_TPBXPhoneBookEntry.m_UserStatus; 

			return aClonedEntry;
		}


		/// <summary>
		/// Produces one line per field, in declaration order, and writes "DBNULL" instead of the
		/// value whenever the field's flag is set.
		/// </summary>
		public virtual string Verbose()
		{
			StringBuilder stringBuilder = new StringBuilder( );



			if( m_TPBXPhoneBookEntry.m_UserID_Is_Null )
			{
				stringBuilder.AppendLine( "UserID: DBNULL" );
			}
			else
			{
				stringBuilder.AppendLine( "UserID: " + m_TPBXPhoneBookEntry.m_UserID.ToString() );
			}
			if( m_TPBXPhoneBookEntry.m_Name_Is_Null )
			{
				stringBuilder.AppendLine( "Name: DBNULL" );
			}
			else
			{
				stringBuilder.AppendLine( "Name: " + m_TPBXPhoneBookEntry.m_Name.ToString() );
			}
			if( m_TPBXPhoneBookEntry.m_Number_Is_Null )
			{
				stringBuilder.AppendLine( "Number: DBNULL" );
			}
			else
			{
				stringBuilder.AppendLine( "Number: " + m_TPBXPhoneBookEntry.m_Number.ToString() );
			}
			if( m_TPBXPhoneBookEntry.m_Hide_Is_Null )
			{
				stringBuilder.AppendLine( "Hide: DBNULL" );
			}
			else
			{
				stringBuilder.AppendLine( "Hide: " + m_TPBXPhoneBookEntry.m_Hide.ToString() );
			}
			if( m_TPBXPhoneBookEntry.m_Editable_Is_Null )
			{
				stringBuilder.AppendLine( "Editable: DBNULL" );
			}
			else
			{
				stringBuilder.AppendLine( "Editable: " + m_TPBXPhoneBookEntry.m_Editable.ToString() );
			}
			if( m_TPBXPhoneBookEntry.m_Description_Is_Null )
			{
				stringBuilder.AppendLine( "Description: DBNULL" );
			}
			else
			{
				stringBuilder.AppendLine( "Description: " + m_TPBXPhoneBookEntry.m_Description.ToString() );
			}
			if( m_TPBXPhoneBookEntry.m_EditableEntryID_Is_Null )
			{
				stringBuilder.AppendLine( "EditableEntryID: DBNULL" );
			}
			else
			{
				stringBuilder.AppendLine( "EditableEntryID: " + m_TPBXPhoneBookEntry.m_EditableEntryID.ToString() );
			}
			if( m_TPBXPhoneBookEntry.m_UserStatus_Is_Null )
			{
				stringBuilder.AppendLine( "UserStatus: DBNULL" );
			}
			else
			{
				stringBuilder.AppendLine( "UserStatus: " + m_TPBXPhoneBookEntry.m_UserStatus.ToString() );
			}


			return stringBuilder.ToString();
		}

		public virtual void Dispose()
		{
			// Clears only the row identifier. The transport object and every other field are left
			// as they are.
			m_TPBXPhoneBookEntry.m_DataRowId = Guid.Empty;
		}		

        //----------------------
        // Member
        //----------------------

        protected static STraceInfo ClassTrace = new STraceInfo( TraceModules.TorveRiaTrace, typeof( PBXPhoneBookEntry ) );

		/// <summary>
		/// NumberID and NumberType have no null flags and are read straight from the transport
		/// object.
		/// </summary>
		public int NumberID
		{
			get
			{
				return m_TPBXPhoneBookEntry.m_iNumberID;
			}
		}

		public QualilifiedEntityNumberType NumberType
		{
			get
			{
				return m_TPBXPhoneBookEntry.m_cNumberType;
			}
		}


		public WSUserPhoneBook.QualilifiedEntityID EntityID
		{	
			get
			{
				return m_cEntityID;
			}
		}

		internal void SetEntityID( WSUserPhoneBook.QualilifiedEntityID cEntityID )
		{
			m_cEntityID = cEntityID;
		}
    }
}
