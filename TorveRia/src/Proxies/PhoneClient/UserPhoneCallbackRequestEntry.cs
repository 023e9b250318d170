/*
 * Wraps one callback request record held in a facade transport object and exposes its seven fields
 * as typed properties, each paired with an Is...Null flag kept in the same transport object.
 * Setters write the value and clear the flag, and the two SetNull methods set it back. Getters
 * return the stored value whatever the flag says, so callers check the flag first. ApplyData and
 * Clone copy all seven value and flag pairs field by field, and ValidateNotNullMembers checks the
 * five required ones. ToString yields the IpPbxPhoneCallID_CalledUserID text that the primary
 * collection's key lookups build.
 */
using System;
using System.Text;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSPhoneClientFacade;
using TorveRia.Proxies.ComplexDataTypes;

namespace TorveRia.Proxies.PhoneClient
{
	//*******************************************************************************
	//** UserPhoneCallbackRequestEntry
	//*******************************************************************************
	public class UserPhoneCallbackRequestEntry:SObject, IDisposable
	{
		#region transport services
		/// <summary>
		/// Shared state for every member below: each property, ApplyData, Clone, Verbose and
		/// ToString go through this one object, which every constructor sets through
		/// SetTransportObject.
		/// </summary>
		internal TUserPhoneCallbackRequestEnum.TUserPhoneCallbackRequestEntry m_TUserPhoneCallbackRequestEntry;
		/// <summary>
		/// Gives code in the same assembly the raw transport object without a setter; replacing it
		/// goes through SetTransportObject.
		/// </summary>
		internal virtual TUserPhoneCallbackRequestEnum.TUserPhoneCallbackRequestEntry TUserPhoneCallbackRequestsEntry
		{

			get { return m_TUserPhoneCallbackRequestEntry; }
		}
		#endregion

		#region logging
		/// <summary>
		/// One trace descriptor per class, shared by all instances.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientLib, typeof(UserPhoneCallbackRequestEntry));
		#endregion

		#region primary keys
		/*
		* Class Properties from DB Primary Keys
		* 
		* m_UserID* <- sys_user_phone_callback_requests
		* m_IpPbxPhoneCallID
		* modified !! 17.04.2018 : 
		* CalledUserID <- sys_user_phone_callback_requests
		*/
		protected virtual long ProxyNumber {
		
			// Always 0 in this class; being virtual, a derived class can return its own value.
			get{ return 0; }
		}
		#endregion

		#region public interface
		//**
		//**Entry
		//**
		//--------------------------------------------------------------
		//  Property    :   IpPbxPhoneCallID
		//	BD column name : "IpPbxPhoneCallID"
		//--------------------------------------------------------------
		public virtual int IpPbxPhoneCallID
		{
			// Returns the stored number even when IsIpPbxPhoneCallIDNull is true, so the flag must
			// be checked before the value means anything.
			get { return m_TUserPhoneCallbackRequestEntry.m_IpPbxPhoneCallID; }
			set { 
				m_TUserPhoneCallbackRequestEntry.m_IpPbxPhoneCallID = value;
				// Assigning any value, including 0, marks the field as present; with no SetNull
				// method for this field, the flag only becomes true again through ApplyData
				// copying a null flag.
				m_TUserPhoneCallbackRequestEntry.m_IpPbxPhoneCallID_Is_Null = false; }
		}
		public virtual bool IsIpPbxPhoneCallIDNull
		{
			get { return m_TUserPhoneCallbackRequestEntry.m_IpPbxPhoneCallID_Is_Null; }
		}
		//--------------------------------------------------------------
		//  Property    :   UserID
		//	BD column name : "UserID"
		//--------------------------------------------------------------
		public virtual int UserID
		{
			// Same pattern as IpPbxPhoneCallID: the getter ignores the null flag and the setter
			// clears it.
			get { return m_TUserPhoneCallbackRequestEntry.m_UserID; }
			set { 
				m_TUserPhoneCallbackRequestEntry.m_UserID = value;
				m_TUserPhoneCallbackRequestEntry.m_UserID_Is_Null = false; }
		}
		public virtual bool IsUserIDNull
		{
			get { return m_TUserPhoneCallbackRequestEntry.m_UserID_Is_Null; }
		}
		//--------------------------------------------------------------
		//  Property    :   State
		//	BD column name : "State"
		//--------------------------------------------------------------
		public virtual SPCBState State
		{
			// The enum is kept as a short in the transport object; a stored number with no
			// matching SPCBState member still casts and comes back as that bare number.
			get { return (SPCBState)m_TUserPhoneCallbackRequestEntry.m_State; }
			set {
				m_TUserPhoneCallbackRequestEntry.m_State = (short)value; 
				m_TUserPhoneCallbackRequestEntry.m_State_Is_Null = false; }
		}
		public virtual bool IsStateNull
		{
			get { return m_TUserPhoneCallbackRequestEntry.m_State_Is_Null; }
		}
		//--------------------------------------------------------------
		//  Property    :   CalledNumber
		//	BD column name : "CalledNumber"
		//--------------------------------------------------------------
		public virtual string CalledNumber
		{
			// May return stale text after SetCalledNumberNull, because that method leaves the
			// field untouched.
			get { return m_TUserPhoneCallbackRequestEntry.m_CalledNumber; }
			set {
				// A null string is rejected with SBaseException; to mark the number absent, call
				// SetCalledNumberNull instead.
				if ( value  == null )
					throw new  SBaseException("Use SetNull() Method");
				m_TUserPhoneCallbackRequestEntry.m_CalledNumber = value; 
				m_TUserPhoneCallbackRequestEntry.m_CalledNumber_Is_Null = false; }
		}
		public virtual bool IsCalledNumberNull
		{
			get { return m_TUserPhoneCallbackRequestEntry.m_CalledNumber_Is_Null; }
		}
		//--------------------------------------------------------------
		//  Property    :   CalledName
		//	BD column name : "CalledName"
		//--------------------------------------------------------------
		public virtual string CalledName
		{
			get { return m_TUserPhoneCallbackRequestEntry.m_CalledName; }
			set {
				// Same rule as CalledNumber: null throws, and SetCalledNameNull is the way to mark
				// the name absent.
				if ( value  == null )
					throw new  SBaseException("Use SetNull() Method");
				m_TUserPhoneCallbackRequestEntry.m_CalledName = value; 
				m_TUserPhoneCallbackRequestEntry.m_CalledName_Is_Null = false; }
		}
		public virtual bool IsCalledNameNull
		{
			get { return m_TUserPhoneCallbackRequestEntry.m_CalledName_Is_Null; }
		}
		//--------------------------------------------------------------
		//  Property    :   CalledUserID
		//	BD column name : "CalledUserID"
		//--------------------------------------------------------------
		public virtual int CalledUserID
		{
			// Together with IpPbxPhoneCallID, this value forms the text ToString returns.
			get { return m_TUserPhoneCallbackRequestEntry.m_CalledUserID; }
			set { 
				m_TUserPhoneCallbackRequestEntry.m_CalledUserID = value;
				m_TUserPhoneCallbackRequestEntry.m_CalledUserID_Is_Null = false; }
		}
		public virtual bool IsCalledUserIDNull
		{
			get { return m_TUserPhoneCallbackRequestEntry.m_CalledUserID_Is_Null; }
		}
		//--------------------------------------------------------------
		//  Property    :   DateTime
		//	BD column name : "DateTime"
		//--------------------------------------------------------------
		public virtual SDateTime DateTimeUTC
		{
			// The field holds UTC and is wrapped as is; each read builds a new SDateTime from the
			// DateTime value, so changing the returned object does not change the stored time.
			get { return new SDateTime(m_TUserPhoneCallbackRequestEntry.m_DateTime); }
			set {
				// A null SDateTime throws; the flag goes back to true only through the default
				// constructor or ApplyData copying a null flag.
				if ( value  == null )
					throw new  SBaseException("Use SetNull() Method");
				// Stored without any conversion, so the caller must pass a UTC time here.
				m_TUserPhoneCallbackRequestEntry.m_DateTime = value.DateTime; 
				m_TUserPhoneCallbackRequestEntry.m_DateTime_Is_Null = false; }
		}
		public virtual SDateTime DateTimeLocal
		{
			// Converts the stored UTC time to the machine's local zone on every read; with the
			// local zone at UTC+2, a stored 12:00 reads as 14:00.
			get { return new SDateTime(m_TUserPhoneCallbackRequestEntry.m_DateTime.ToLocalTime()); }
			set {
				if ( value  == null )
					throw new  SBaseException("Use SetNull() Method");
				// The value is written first and converted in place afterwards, so the field
				// always ends up in UTC: a local 14:00 at UTC+2 is stored as 12:00.
				// DateTime.ToUniversalTime leaves a value whose Kind is already Utc unchanged.
				m_TUserPhoneCallbackRequestEntry.m_DateTime = value.DateTime; 
				m_TUserPhoneCallbackRequestEntry.m_DateTime_Is_Null = false; 
				m_TUserPhoneCallbackRequestEntry.m_DateTime = m_TUserPhoneCallbackRequestEntry.m_DateTime.ToUniversalTime();
			}
		}
		/// <summary>
		/// Shared by DateTimeUTC and DateTimeLocal, which read and write the same field.
		/// </summary>
		public virtual bool IsDateTimeNull
		{
			get { return m_TUserPhoneCallbackRequestEntry.m_DateTime_Is_Null; }
		}
		#endregion

		#region management
		//*************************************************
		//SetTransportObject
		//*************************************************
		internal virtual void SetTransportObject(TUserPhoneCallbackRequestEnum.TUserPhoneCallbackRequestEntry TEntry)
		{
			// Takes the given transport object as is: its null flags and DataRowId are not reset
			// here.
			m_TUserPhoneCallbackRequestEntry = TEntry ;
		}
		//*************************************************
		//SetCalledNumberNull
		//*************************************************
		public virtual void SetCalledNumberNull()
		{
			// Flips only the flag; the old text stays in the field and the getter still returns
			// it, while Verbose reports DBNULL.
			m_TUserPhoneCallbackRequestEntry.m_CalledNumber_Is_Null = true;
		}
		//*************************************************
		//SetCalledNameNull
		//*************************************************
		public virtual void SetCalledNameNull()
		{
			// Same as SetCalledNumberNull, applied to the called name.
			m_TUserPhoneCallbackRequestEntry.m_CalledName_Is_Null = true;
		}
		//*************************************************
		//ApplyData
		//*************************************************
		public virtual void ApplyData(UserPhoneCallbackRequestEntry entry)
		{
			//Entry
			m_TUserPhoneCallbackRequestEntry.m_IpPbxPhoneCallID_Is_Null = entry.m_TUserPhoneCallbackRequestEntry.m_IpPbxPhoneCallID_Is_Null; 
			// Each flag is copied together with its value, for all seven fields. DataRowId is not
			// copied, so this entry keeps its own row id. Passing null for entry throws
			// NullReferenceException on the first access.
			m_TUserPhoneCallbackRequestEntry.m_IpPbxPhoneCallID = entry.m_TUserPhoneCallbackRequestEntry.m_IpPbxPhoneCallID; 
			m_TUserPhoneCallbackRequestEntry.m_UserID_Is_Null = entry.m_TUserPhoneCallbackRequestEntry.m_UserID_Is_Null; 
			m_TUserPhoneCallbackRequestEntry.m_UserID = entry.m_TUserPhoneCallbackRequestEntry.m_UserID; 
			m_TUserPhoneCallbackRequestEntry.m_State_Is_Null = entry.m_TUserPhoneCallbackRequestEntry.m_State_Is_Null; 
			m_TUserPhoneCallbackRequestEntry.m_State = entry.m_TUserPhoneCallbackRequestEntry.m_State; 
			m_TUserPhoneCallbackRequestEntry.m_CalledNumber_Is_Null = entry.m_TUserPhoneCallbackRequestEntry.m_CalledNumber_Is_Null; 
			m_TUserPhoneCallbackRequestEntry.m_CalledNumber = entry.m_TUserPhoneCallbackRequestEntry.m_CalledNumber; 
			m_TUserPhoneCallbackRequestEntry.m_CalledName_Is_Null = entry.m_TUserPhoneCallbackRequestEntry.m_CalledName_Is_Null; 
			m_TUserPhoneCallbackRequestEntry.m_CalledName = entry.m_TUserPhoneCallbackRequestEntry.m_CalledName; 
			m_TUserPhoneCallbackRequestEntry.m_CalledUserID_Is_Null = entry.m_TUserPhoneCallbackRequestEntry.m_CalledUserID_Is_Null; 
			m_TUserPhoneCallbackRequestEntry.m_CalledUserID = entry.m_TUserPhoneCallbackRequestEntry.m_CalledUserID; 
			m_TUserPhoneCallbackRequestEntry.m_DateTime_Is_Null = entry.m_TUserPhoneCallbackRequestEntry.m_DateTime_Is_Null; 
			m_TUserPhoneCallbackRequestEntry.m_DateTime = entry.m_TUserPhoneCallbackRequestEntry.m_DateTime; 
		}
		//*************************************************
		//ValidateNotNullMembers
		//*************************************************
		public virtual void ValidateNotNullMembers()
		{
			// The checks run in this order and stop at the first null field, whose name goes into
			// the exception; CalledNumber and CalledName are optional and not checked. For
			// example, an entry with only State and DateTime set reports IpPbxPhoneCallID.
			if( m_TUserPhoneCallbackRequestEntry.m_IpPbxPhoneCallID_Is_Null )
				throw new SConfigDataException(SMessageResources.Val_Member_Null,new object [] {"IpPbxPhoneCallID"});
			if( m_TUserPhoneCallbackRequestEntry.m_UserID_Is_Null )
				throw new SConfigDataException(SMessageResources.Val_Member_Null,new object [] {"UserID"});
			if( m_TUserPhoneCallbackRequestEntry.m_State_Is_Null )
				throw new SConfigDataException(SMessageResources.Val_Member_Null,new object [] {"State"});
			if( m_TUserPhoneCallbackRequestEntry.m_CalledUserID_Is_Null )
				throw new SConfigDataException(SMessageResources.Val_Member_Null,new object [] {"CalledUserID"});
			if( m_TUserPhoneCallbackRequestEntry.m_DateTime_Is_Null )
				throw new SConfigDataException(SMessageResources.Val_Member_Null,new object [] {"DateTime"});
		}

		/// <summary>
		/// Empty hook called last by the default constructor; because it is virtual, an override in
		/// a derived class runs before that class's own constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{

		}
		public override string ToString()
		{
			string rv = "";

			// The IpPbxPhoneCallID and CalledUserID digits are joined by "_". This matches the key
			// GetObjectByPrimaryKey builds. A null part is replaced by SObjectID's text.
			if( m_TUserPhoneCallbackRequestEntry.m_IpPbxPhoneCallID_Is_Null )
				rv += SObjectID.ToString();
			else
				rv += m_TUserPhoneCallbackRequestEntry.m_IpPbxPhoneCallID.ToString();
			rv += "_";
			if( m_TUserPhoneCallbackRequestEntry.m_CalledUserID_Is_Null )
				rv += SObjectID.ToString();
			else
				rv += m_TUserPhoneCallbackRequestEntry.m_CalledUserID.ToString();
			// For call 7 with called user 42 the result is "7_42". UserID is not part of the text,
			// so two requests from different users with the same call and called user give the
			// same string.
			return rv;
		}
		#endregion

		#region Class Factory

		public UserPhoneCallbackRequestEntry()
		{
			// A new transport object starts with every field flagged null, so a fresh entry fails
			// ValidateNotNullMembers until the five required fields are set.
			SetTransportObject(new TUserPhoneCallbackRequestEnum.TUserPhoneCallbackRequestEntry());
			m_TUserPhoneCallbackRequestEntry.m_IpPbxPhoneCallID_Is_Null = true;
			m_TUserPhoneCallbackRequestEntry.m_UserID_Is_Null = true;
			m_TUserPhoneCallbackRequestEntry.m_State_Is_Null = true;
			m_TUserPhoneCallbackRequestEntry.m_CalledNumber_Is_Null = true;
			m_TUserPhoneCallbackRequestEntry.m_CalledName_Is_Null = true;
			m_TUserPhoneCallbackRequestEntry.m_CalledUserID_Is_Null = true;
			m_TUserPhoneCallbackRequestEntry.m_DateTime_Is_Null = true;
			//instance private
			m_TUserPhoneCallbackRequestEntry.m_DataRowId = Guid.Empty;
			SetDefaultValues();
		}
		internal UserPhoneCallbackRequestEntry(TUserPhoneCallbackRequestEnum.TUserPhoneCallbackRequestEntry TEntry)
		{
			// Wraps the given transport object directly; unlike the default constructor, it
			// neither resets flags nor calls SetDefaultValues.
			SetTransportObject(TEntry);
		}
		/// <summary>
		/// Wraps a copy of the same entry as the user service sends it.
		/// </summary>
		internal UserPhoneCallbackRequestEntry(WSUser.TUserPhoneCallbackRequestEnum.TUserPhoneCallbackRequestEntry TEntry)
		{
			TUserPhoneCallbackRequestEnum.TUserPhoneCallbackRequestEntry copy = new TUserPhoneCallbackRequestEnum.TUserPhoneCallbackRequestEntry();
			// The user service's type differs from the facade type, so ApplyPropertyValues
			// transfers its values into a new facade object instead of assigning it.
			ChangeManagement.Subscriptions.CallbackEventArgs.ApplyPropertyValues(copy, TEntry);
			SetTransportObject(copy);
		}
		public virtual UserPhoneCallbackRequestEntry Clone()
		{
			// Starts from a default-constructed entry, so the clone's DataRowId is Guid.Empty
			// rather than this entry's; it then copies the seven flag and value pairs, as
			// ApplyData does.
			UserPhoneCallbackRequestEntry rval = new UserPhoneCallbackRequestEntry();
			//Entry
			rval.m_TUserPhoneCallbackRequestEntry.m_IpPbxPhoneCallID_Is_Null = this.m_TUserPhoneCallbackRequestEntry.m_IpPbxPhoneCallID_Is_Null; 
			rval.m_TUserPhoneCallbackRequestEntry.m_IpPbxPhoneCallID = this.m_TUserPhoneCallbackRequestEntry.m_IpPbxPhoneCallID; 
			rval.m_TUserPhoneCallbackRequestEntry.m_UserID_Is_Null = this.m_TUserPhoneCallbackRequestEntry.m_UserID_Is_Null; 
			rval.m_TUserPhoneCallbackRequestEntry.m_UserID = this.m_TUserPhoneCallbackRequestEntry.m_UserID; 
			rval.m_TUserPhoneCallbackRequestEntry.m_State_Is_Null = this.m_TUserPhoneCallbackRequestEntry.m_State_Is_Null; 
			rval.m_TUserPhoneCallbackRequestEntry.m_State = this.m_TUserPhoneCallbackRequestEntry.m_State; 
			rval.m_TUserPhoneCallbackRequestEntry.m_CalledNumber_Is_Null = this.m_TUserPhoneCallbackRequestEntry.m_CalledNumber_Is_Null; 
			rval.m_TUserPhoneCallbackRequestEntry.m_CalledNumber = this.m_TUserPhoneCallbackRequestEntry.m_CalledNumber; 
			rval.m_TUserPhoneCallbackRequestEntry.m_CalledName_Is_Null = this.m_TUserPhoneCallbackRequestEntry.m_CalledName_Is_Null; 
			rval.m_TUserPhoneCallbackRequestEntry.m_CalledName = this.m_TUserPhoneCallbackRequestEntry.m_CalledName; 
			rval.m_TUserPhoneCallbackRequestEntry.m_CalledUserID_Is_Null = this.m_TUserPhoneCallbackRequestEntry.m_CalledUserID_Is_Null; 
			rval.m_TUserPhoneCallbackRequestEntry.m_CalledUserID = this.m_TUserPhoneCallbackRequestEntry.m_CalledUserID; 
			rval.m_TUserPhoneCallbackRequestEntry.m_DateTime_Is_Null = this.m_TUserPhoneCallbackRequestEntry.m_DateTime_Is_Null; 
			rval.m_TUserPhoneCallbackRequestEntry.m_DateTime = this.m_TUserPhoneCallbackRequestEntry.m_DateTime; 
			return rval; // deep copy not required 
		}
		public virtual string Verbose()
		{
			// Builds one line per field in declaration order and writes DBNULL where the flag is
			// set. State is printed as its stored number, not the SPCBState name, and DateTime as
			// the stored UTC value.
			StringBuilder rv = new StringBuilder();
			if( m_TUserPhoneCallbackRequestEntry.m_IpPbxPhoneCallID_Is_Null )
				rv.AppendLine("IpPbxPhoneCallID: DBNULL");
			else
				rv.AppendLine("IpPbxPhoneCallID: " + m_TUserPhoneCallbackRequestEntry.m_IpPbxPhoneCallID.ToString());
			if( m_TUserPhoneCallbackRequestEntry.m_UserID_Is_Null )
				rv.AppendLine("UserID: DBNULL");
			else
				rv.AppendLine("UserID: " + m_TUserPhoneCallbackRequestEntry.m_UserID.ToString());
			if( m_TUserPhoneCallbackRequestEntry.m_State_Is_Null )
				rv.AppendLine("State: DBNULL");
			else
				rv.AppendLine("State: " + m_TUserPhoneCallbackRequestEntry.m_State.ToString());
			if( m_TUserPhoneCallbackRequestEntry.m_CalledNumber_Is_Null )
				rv.AppendLine("CalledNumber: DBNULL");
			else
				rv.AppendLine("CalledNumber: " + m_TUserPhoneCallbackRequestEntry.m_CalledNumber.ToString());
			if( m_TUserPhoneCallbackRequestEntry.m_CalledName_Is_Null )
				rv.AppendLine("CalledName: DBNULL");
			else
				rv.AppendLine("CalledName: " + m_TUserPhoneCallbackRequestEntry.m_CalledName.ToString());
			if( m_TUserPhoneCallbackRequestEntry.m_CalledUserID_Is_Null )
				rv.AppendLine("CalledUserID: DBNULL");
			else
				rv.AppendLine("CalledUserID: " + m_TUserPhoneCallbackRequestEntry.m_CalledUserID.ToString());
			if( m_TUserPhoneCallbackRequestEntry.m_DateTime_Is_Null )
				rv.AppendLine("DateTime: DBNULL");
			else
				rv.AppendLine("DateTime: " + m_TUserPhoneCallbackRequestEntry.m_DateTime.ToString());
			return rv.ToString();
		}
		#endregion

		#region IDisposable
		/// <summary>
		/// Only resets DataRowId to Guid.Empty; the field values and flags stay readable after
		/// Dispose.
		/// </summary>
		public virtual void Dispose()
		{
			//instance private
			m_TUserPhoneCallbackRequestEntry.m_DataRowId = Guid.Empty;
		}
		#endregion
	}
}
