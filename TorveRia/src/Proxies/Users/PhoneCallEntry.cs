/*
 * Wraps one phone-call record held in a transport object and exposes each column as a property
 * paired with its own null flag. The constructors attach the transport object. Setters write a
 * value and clear its flag, and the Set*Null methods raise a flag again. ValidateNotNullMembers
 * then checks the four required columns. Every accessor brackets its work with MonitorEnter and
 * MonitorExit, which lock on the owning UserEnum, so all entries of one enum share a single lock,
 * and they keep a nested performance trace running while the lock is held. Without a UserEnum,
 * access runs unlocked unless the record still carries a DataRowId, in which case it throws.
 */
using System;
using System.Threading;
using System.Text;

using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorroTia.Documentation;
using TorveRia.Proxies.ComplexDataTypes;

namespace TorveRia.Proxies.Users
{
	/// <summary>
	/// Derives from SObject, whose SObjectID stands in for the key in ToString when PhoneCallID is
	/// flagged null.
	/// </summary>
	public class PhoneCallEntry : SObject, IDisposable
	{
		#region Class members

		/// <summary>
		/// Performance tracer for the current lock span: MonitorEnter creates it on the outermost
		/// entry and raises its level on nested entries, and MonitorExit clears it once EndTimer
		/// reports the last level has closed.
		/// </summary>
		internal PerfTracer PTrace;

		/// <summary>
		/// Transport record holding every column value next to its _Is_Null flag; a value is only
		/// meaningful while its flag is false.
		/// </summary>
		internal WSUser.TPhoneCallEntry m_TPhoneCallEntry;

		/// <summary>
		/// Read under the lock by ParentEntry and cleared by Dispose.
		/// </summary>
		internal UserEntry parentEntry;

		/// <summary>
		/// Lock object for all accessors and source of ProxyNumber; null means the entry is
		/// detached and accessors skip locking.
		/// </summary>
		internal UserEnum m_UserEnum;

		#endregion Class members

		#region Constructor

		/// <summary>
		/// Builds a detached entry: no UserEnum, a fresh transport object, and every column flagged
		/// null.
		/// </summary>
		public PhoneCallEntry()
		{
			m_UserEnum = null;

			SetTransportObject(new WSUser.TPhoneCallEntry());
			m_TPhoneCallEntry.m_PhoneCallID_Is_Null = true;
			m_TPhoneCallEntry.m_UserID_Is_Null = true;
			m_TPhoneCallEntry.m_Number_Is_Null = true;
			m_TPhoneCallEntry.m_DateTime_Is_Null = true;
			m_TPhoneCallEntry.m_State_Is_Null = true;
			m_TPhoneCallEntry.m_Name_Is_Null = true;
			m_TPhoneCallEntry.m_CallbackState_Is_Null = true;
			m_TPhoneCallEntry.m_Deleted_Is_Null = true;
			m_TPhoneCallEntry.m_CallbackRequesterID_Is_Null = true;
			m_TPhoneCallEntry.m_DialedNumber_Is_Null = true;
			m_TPhoneCallEntry.m_DialedName_Is_Null = true;
			m_TPhoneCallEntry.m_IppbxPhoneCallID_Is_Null = true;
			// An empty DataRowId is what lets MonitorEnter return null instead of throwing while
			// m_UserEnum is null.
			m_TPhoneCallEntry.m_DataRowId = Guid.Empty;

			// Runs last so an override sees every flag already set to null; as a virtual call from
			// a constructor it runs before any derived constructor body.
			SetDefaultValues();
		}
		
		/// <summary>
		/// Adopts an existing transport object as is, without touching its flags. If inUserEnum is
		/// null and TEntry has a non-empty DataRowId, every locked accessor will throw.
		/// </summary>
		internal PhoneCallEntry(UserEnum inUserEnum, WSUser.TPhoneCallEntry TEntry)
		{
			m_UserEnum = inUserEnum;
			SetTransportObject(TEntry);
		}

		#endregion Constructor

		#region Properties

		/// <summary>
		/// Hands out the raw transport object without taking the lock.
		/// </summary>
		internal virtual WSUser.TPhoneCallEntry TPhoneCallsEntry
		{
			get
			{
				return m_TPhoneCallEntry;
			}
		}

		public virtual UserEntry ParentEntry
		{
			get
			{
				object mutex = MonitorEnter("ParentEntry,Get");
				try
				{
					return parentEntry;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		/// <summary>
		/// Tags the performance traces; a detached entry reports 0.
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				if (m_UserEnum == null)
					return 0;
				else
					return m_UserEnum.ProxyNumber;
			}
		}

		#region PhoneCallID

		/// <summary>
		/// Read-only here, and Clone is the only shown code that copies it. The raw value is
		/// returned even while IsPhoneCallIDNull is true, so callers must check the flag.
		/// </summary>
		public virtual System.Int32 PhoneCallID
		{
			get
			{
				object mutex = MonitorEnter("PhoneCallID,Get");
				try
				{
					return m_TPhoneCallEntry.m_PhoneCallID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual bool IsPhoneCallIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsPhoneCallIDNull,Get");
				try
				{
					return m_TPhoneCallEntry.m_PhoneCallID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		#endregion

		#region UserID

		public virtual System.Int32 UserID
		{
			get
			{
				object mutex = MonitorEnter("UserID,Get");
				try
				{
					return m_TPhoneCallEntry.m_UserID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("UserID,Set");
				try
				{
					if (value.GetType().IsPrimitive == false && value.Equals(null))	throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
					// The value and its null flag change together inside the lock, so another
					// thread holding the same lock never sees one without the other.
					m_TPhoneCallEntry.m_UserID = value; m_TPhoneCallEntry.m_UserID_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual bool IsUserIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsUserIDNull,Get");
				try
				{
					return m_TPhoneCallEntry.m_UserID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		#endregion

		#region Number

		public virtual System.String Number
		{
			get
			{
				object mutex = MonitorEnter("Number,Get");
				try
				{
					return m_TPhoneCallEntry.m_Number;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("Number,Set");
				try
				{
					if (value.GetType().IsPrimitive == false && value.Equals(null))	throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
					m_TPhoneCallEntry.m_Number = value; m_TPhoneCallEntry.m_Number_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual bool IsNumberNull
		{
			get
			{
				object mutex = MonitorEnter("IsNumberNull,Get");
				try
				{
					return m_TPhoneCallEntry.m_Number_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		#endregion

		#region DateTime

		/// <summary>
		/// Returns the stored DateTime unchanged, which holds UTC whenever it was written through
		/// DateTimeLocal.
		/// </summary>
		public virtual SDateTime DateTimeUTC
		{
			get
			{
				object mutex = MonitorEnter("DateTimeUTC,Get");
				try
				{
					return new SDateTime(m_TPhoneCallEntry.m_DateTime);
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("DateTimeUTC,Set");
				try
				{
					if (value.GetType().IsPrimitive == false && value.Equals(null))	throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
					// Stores value.DateTime without any conversion, so the caller must already
					// supply UTC.
					m_TPhoneCallEntry.m_DateTime = value.DateTime; m_TPhoneCallEntry.m_DateTime_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		/// <summary>
		/// Converts the stored value with DateTime.ToLocalTime, which treats Unspecified kinds as
		/// UTC.
		/// </summary>
		public virtual SDateTime DateTimeLocal
		{
			get
			{
				object mutex = MonitorEnter("DateTimeLocal,Get");
				try
				{
					return new SDateTime(m_TPhoneCallEntry.m_DateTime.ToLocalTime());
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("DateTimeLocal,Set");
				try
				{
					if (value.GetType().IsPrimitive == false && value.Equals(null))	throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
					m_TPhoneCallEntry.m_DateTime = value.DateTime; m_TPhoneCallEntry.m_DateTime_Is_Null = false;
					// Converts to UTC after storing. For example, in a zone at UTC+2, setting
					// 14:00 local stores 12:00, and reading DateTimeLocal gives 14:00 again.
					m_TPhoneCallEntry.m_DateTime = m_TPhoneCallEntry.m_DateTime.ToUniversalTime();
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual bool IsDateTimeNull
		{
			get
			{
				object mutex = MonitorEnter("IsDateTimeNull,Get");
				try
				{
					return m_TPhoneCallEntry.m_DateTime_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		
		#endregion

		#region State

		public virtual SPCState State
		{
			get
			{
				object mutex = MonitorEnter("State,Get");
				try
				{
					// The stored short is cast straight to SPCState, so a number with no matching
					// enum member comes back unchanged as that number.
					return (SPCState)m_TPhoneCallEntry.m_State;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("State,Set");
				try
				{
					if (value.GetType().IsPrimitive == false && value.Equals(null))	throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
					// The enum is narrowed through int to the short storage column, and
					// CallbackState below follows the same path.
					m_TPhoneCallEntry.m_State = (short)(int)value; m_TPhoneCallEntry.m_State_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual bool IsStateNull
		{
			get
			{
				object mutex = MonitorEnter("IsStateNull,Get");
				try
				{
					return m_TPhoneCallEntry.m_State_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		#endregion

		#region Name

		public virtual System.String Name
		{
			get
			{
				object mutex = MonitorEnter("Name,Get");
				try
				{
					return m_TPhoneCallEntry.m_Name;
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
					if (value.GetType().IsPrimitive == false && value.Equals(null))	throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
					m_TPhoneCallEntry.m_Name = value; m_TPhoneCallEntry.m_Name_Is_Null = false;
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
					return m_TPhoneCallEntry.m_Name_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		#endregion

		#region CallbackState

		public virtual SPCBState CallbackState
		{
			get
			{
				object mutex = MonitorEnter("CallbackState,Get");
				try
				{
					// Same short-to-enum cast as State, here to SPCBState.
					return (SPCBState)m_TPhoneCallEntry.m_CallbackState;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("CallbackState,Set");
				try
				{
					if (value.GetType().IsPrimitive == false && value.Equals(null))	throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
					m_TPhoneCallEntry.m_CallbackState = (short)(int)value; m_TPhoneCallEntry.m_CallbackState_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual bool IsCallbackStateNull
		{
			get
			{
				object mutex = MonitorEnter("IsCallbackStateNull,Get");
				try
				{
					return m_TPhoneCallEntry.m_CallbackState_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		#endregion

		#region Deleted

		/// <summary>
		/// Only reads and writes the stored Deleted column; nothing here removes the entry.
		/// </summary>
		public virtual System.Boolean Deleted
		{
			get
			{
				object mutex = MonitorEnter("Deleted,Get");
				try
				{
					return m_TPhoneCallEntry.m_Deleted;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("Deleted,Set");
				try
				{
					if (value.GetType().IsPrimitive == false && value.Equals(null))	throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
					m_TPhoneCallEntry.m_Deleted = value; m_TPhoneCallEntry.m_Deleted_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual bool IsDeletedNull
		{
			get
			{
				object mutex = MonitorEnter("IsDeletedNull,Get");
				try
				{
					return m_TPhoneCallEntry.m_Deleted_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		#endregion

		#region CallbackRequesterID

		/// <summary>
		/// Raw value returned regardless of IsCallbackRequesterIDNull, like every other getter
		/// here.
		/// </summary>
		public virtual System.Int32 CallbackRequesterID
		{
			get
			{
				object mutex = MonitorEnter("CallbackRequesterID,Get");
				try
				{
					return m_TPhoneCallEntry.m_CallbackRequesterID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("CallbackRequesterID,Set");
				try
				{
					if (value.GetType().IsPrimitive == false && value.Equals(null))	throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
					m_TPhoneCallEntry.m_CallbackRequesterID = value; m_TPhoneCallEntry.m_CallbackRequesterID_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual bool IsCallbackRequesterIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsCallbackRequesterIDNull,Get");
				try
				{
					return m_TPhoneCallEntry.m_CallbackRequesterID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		#endregion

		#region DialedNumber

		/// <summary>
		/// Stored beside Number with its own flag and its own SetDialedNumberNull.
		/// </summary>
		public virtual System.String DialedNumber
		{
			get
			{
				object mutex = MonitorEnter("DialedNumber,Get");
				try
				{
					return m_TPhoneCallEntry.m_DialedNumber;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("DialedNumber,Set");
				try
				{
					if (value.GetType().IsPrimitive == false && value.Equals(null))	throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
					m_TPhoneCallEntry.m_DialedNumber = value; m_TPhoneCallEntry.m_DialedNumber_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual bool IsDialedNumberNull
		{
			get
			{
				object mutex = MonitorEnter("IsDialedNumberNull,Get");
				try
				{
					return m_TPhoneCallEntry.m_DialedNumber_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		#endregion

		#region DialedName

		/// <summary>
		/// Stored beside Name with its own flag and its own SetDialedNameNull.
		/// </summary>
		public virtual System.String DialedName
		{
			get
			{
				object mutex = MonitorEnter("DialedName,Get");
				try
				{
					return m_TPhoneCallEntry.m_DialedName;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("DialedName,Set");
				try
				{
					if (value.GetType().IsPrimitive == false && value.Equals(null))	throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
					m_TPhoneCallEntry.m_DialedName = value; m_TPhoneCallEntry.m_DialedName_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual bool IsDialedNameNull
		{
			get
			{
				object mutex = MonitorEnter("IsDialedNameNull,Get");
				try
				{
					return m_TPhoneCallEntry.m_DialedName_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		#endregion

		#region IppbxPhoneCallID

		/// <summary>
		/// Plain Int32 column with its own null flag, separate from PhoneCallID.
		/// </summary>
		public virtual System.Int32 IppbxPhoneCallID
		{
			get
			{
				object mutex = MonitorEnter("IppbxPhoneCallID,Get");
				try
				{
					return m_TPhoneCallEntry.m_IppbxPhoneCallID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("IppbxPhoneCallID,Set");
				try
				{
					if (value.GetType().IsPrimitive == false && value.Equals(null))	throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
					m_TPhoneCallEntry.m_IppbxPhoneCallID = value; m_TPhoneCallEntry.m_IppbxPhoneCallID_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		public virtual bool IsIppbxPhoneCallIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsIppbxPhoneCallIDNull,Get");
				try
				{
					return m_TPhoneCallEntry.m_IppbxPhoneCallID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		#endregion
		#endregion Properties

		#region Methods

		/// <summary>
		/// Replaces the transport object without locking; both constructors use it before any lock
		/// can exist.
		/// </summary>
		internal virtual void SetTransportObject(WSUser.TPhoneCallEntry TEntry)
		{
			m_TPhoneCallEntry = TEntry;
		} 

		/// <summary>
		/// Assigns NULL to this property.
		/// </summary>
		public virtual void SetNumberNull()
		{
			// Only raises the flag: the old string stays in the field and the Number getter still
			// returns it.
			object mutex = MonitorEnter("SetNumberNull");
			try
			{
				m_TPhoneCallEntry.m_Number_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Assigns NULL to this property.
		/// </summary>
		public virtual void SetNameNull()
		{
			// Only raises the flag; the previous Name value is left in place.
			object mutex = MonitorEnter("SetNameNull");
			try
			{
				m_TPhoneCallEntry.m_Name_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Assigns NULL to this property.
		/// </summary>
		public virtual void SetCallbackRequesterIDNull()
		{
			// Only raises the flag; the previous CallbackRequesterID value is left in place.
			object mutex = MonitorEnter("SetCallbackRequesterIDNull");
			try
			{
				m_TPhoneCallEntry.m_CallbackRequesterID_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Assigns NULL to this property.
		/// </summary>
		public virtual void SetDialedNumberNull()
		{
			// Only raises the flag; the previous DialedNumber value is left in place.
			object mutex = MonitorEnter("SetDialedNumberNull");
			try
			{
				m_TPhoneCallEntry.m_DialedNumber_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Assigns NULL to this property.
		/// </summary>
		public virtual void SetDialedNameNull()
		{
			// Only raises the flag; the previous DialedName value is left in place.
			object mutex = MonitorEnter("SetDialedNameNull");
			try
			{
				m_TPhoneCallEntry.m_DialedName_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Assigns NULL to this property.
		/// </summary>
		public virtual void SetIppbxPhoneCallIDNull()
		{
			// Only raises the flag; the previous IppbxPhoneCallID value is left in place.
			object mutex = MonitorEnter("SetIppbxPhoneCallIDNull");
			try
			{
				m_TPhoneCallEntry.m_IppbxPhoneCallID_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}


		/// <summary>
		/// Checks every property with CanBeNull=False for NULL value.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			// Checks DateTime, State, CallbackState and Deleted in that order and throws for the
			// first one still flagged null. A freshly constructed entry with only UserID set
			// therefore fails on "DateTime".
			object mutex = MonitorEnter("ValidateNotNullMembers");
			try
			{
				if (m_TPhoneCallEntry.m_DateTime_Is_Null) throw new SConfigDataException(SMessageResources.messInvalidNull, "DateTime");
				if (m_TPhoneCallEntry.m_State_Is_Null) throw new SConfigDataException(SMessageResources.messInvalidNull, "State");
				if (m_TPhoneCallEntry.m_CallbackState_Is_Null) throw new SConfigDataException(SMessageResources.messInvalidNull, "CallbackState");
				if (m_TPhoneCallEntry.m_Deleted_Is_Null) throw new SConfigDataException(SMessageResources.messInvalidNull, "Deleted");
			}
			finally
			{
				MonitorExit(mutex);
			}
		}


		/// <summary>
		/// Empty virtual hook, called only by the public constructor once all flags are null.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		}

		/// <summary>
		/// Return the key representation of this record as string.
		/// </summary>
		public override string ToString()
		{
			// Gives the key as text: PhoneCallID 42 with its flag cleared yields "42", and a
			// flagged-null ID falls back to SObjectID.
			object mutex = MonitorEnter("ToString");
			try
			{
				string returnValue = "";
				if (m_TPhoneCallEntry.m_PhoneCallID_Is_Null)
				{
					returnValue += SObjectID.ToString();
				}
				else
				{
					returnValue += m_TPhoneCallEntry.m_PhoneCallID.ToString();
				}
				
				return returnValue;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}


		/// <summary>
		/// Clone creates a copy of this entry where all values are copied. The new entry has its own ID.
		/// </summary>
		public virtual PhoneCallEntry Clone()
		{
			// The copy comes from the public constructor, so it has no UserEnum, no parent and an
			// empty DataRowId, and its accessors run unlocked. Each value is copied together with
			// its flag, including the PhoneCallID key.
			object mutex = MonitorEnter("Clone");
			try
			{
				PhoneCallEntry entry = new PhoneCallEntry();
				entry.m_TPhoneCallEntry.m_PhoneCallID_Is_Null=m_TPhoneCallEntry.m_PhoneCallID_Is_Null;
				entry.m_TPhoneCallEntry.m_PhoneCallID=m_TPhoneCallEntry.m_PhoneCallID;
				entry.m_TPhoneCallEntry.m_UserID_Is_Null=m_TPhoneCallEntry.m_UserID_Is_Null;
				entry.m_TPhoneCallEntry.m_UserID=m_TPhoneCallEntry.m_UserID;
				entry.m_TPhoneCallEntry.m_Number_Is_Null=m_TPhoneCallEntry.m_Number_Is_Null;
				entry.m_TPhoneCallEntry.m_Number=m_TPhoneCallEntry.m_Number;
				entry.m_TPhoneCallEntry.m_DateTime_Is_Null=m_TPhoneCallEntry.m_DateTime_Is_Null;
				entry.m_TPhoneCallEntry.m_DateTime=m_TPhoneCallEntry.m_DateTime;
				entry.m_TPhoneCallEntry.m_State_Is_Null=m_TPhoneCallEntry.m_State_Is_Null;
				entry.m_TPhoneCallEntry.m_State=m_TPhoneCallEntry.m_State;
				entry.m_TPhoneCallEntry.m_Name_Is_Null=m_TPhoneCallEntry.m_Name_Is_Null;
				entry.m_TPhoneCallEntry.m_Name=m_TPhoneCallEntry.m_Name;
				entry.m_TPhoneCallEntry.m_CallbackState_Is_Null=m_TPhoneCallEntry.m_CallbackState_Is_Null;
				entry.m_TPhoneCallEntry.m_CallbackState=m_TPhoneCallEntry.m_CallbackState;
				entry.m_TPhoneCallEntry.m_Deleted_Is_Null=m_TPhoneCallEntry.m_Deleted_Is_Null;
				entry.m_TPhoneCallEntry.m_Deleted=m_TPhoneCallEntry.m_Deleted;
				entry.m_TPhoneCallEntry.m_CallbackRequesterID_Is_Null=m_TPhoneCallEntry.m_CallbackRequesterID_Is_Null;
				entry.m_TPhoneCallEntry.m_CallbackRequesterID=m_TPhoneCallEntry.m_CallbackRequesterID;
				entry.m_TPhoneCallEntry.m_DialedNumber_Is_Null=m_TPhoneCallEntry.m_DialedNumber_Is_Null;
				entry.m_TPhoneCallEntry.m_DialedNumber=m_TPhoneCallEntry.m_DialedNumber;
				entry.m_TPhoneCallEntry.m_DialedName_Is_Null=m_TPhoneCallEntry.m_DialedName_Is_Null;
				entry.m_TPhoneCallEntry.m_DialedName=m_TPhoneCallEntry.m_DialedName;
				entry.m_TPhoneCallEntry.m_IppbxPhoneCallID_Is_Null=m_TPhoneCallEntry.m_IppbxPhoneCallID_Is_Null;
				entry.m_TPhoneCallEntry.m_IppbxPhoneCallID=m_TPhoneCallEntry.m_IppbxPhoneCallID;
				return entry;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Creates a string which contains descriptions and values of all members.
		/// </summary>
		public virtual string Verbose()
		{
			// Lists only UserID, DateTime, State, CallbackState and Deleted, one per line, writing
			// "DBNULL" for flagged columns. State and CallbackState print as their raw short
			// numbers, and DateTime prints as stored, in UTC.
			object mutex = MonitorEnter("Verbose");
			try
			{
				StringBuilder returnValue = new StringBuilder();
				if (m_TPhoneCallEntry.m_UserID_Is_Null)
				{
					returnValue.AppendLine("UserID: DBNULL");
				}
				else
				{
					returnValue.AppendLine("UserID: " + m_TPhoneCallEntry.m_UserID.ToString());
				}
				if (m_TPhoneCallEntry.m_DateTime_Is_Null)
				{
					returnValue.AppendLine("DateTime: DBNULL");
				}
				else
				{
					returnValue.AppendLine("DateTime: " + m_TPhoneCallEntry.m_DateTime.ToString());
				}
				if (m_TPhoneCallEntry.m_State_Is_Null)
				{
					returnValue.AppendLine("State: DBNULL");
				}
				else
				{
					returnValue.AppendLine("State: " + m_TPhoneCallEntry.m_State.ToString());
				}
				if (m_TPhoneCallEntry.m_CallbackState_Is_Null)
				{
					returnValue.AppendLine("CallbackState: DBNULL");
				}
				else
				{
					returnValue.AppendLine("CallbackState: " + m_TPhoneCallEntry.m_CallbackState.ToString());
				}
				if (m_TPhoneCallEntry.m_Deleted_Is_Null)
				{
					returnValue.AppendLine("Deleted: DBNULL");
				}
				else
				{
					returnValue.AppendLine("Deleted: " + m_TPhoneCallEntry.m_Deleted.ToString());
				}

				return returnValue.ToString();
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Allows an object to try to free resources and perform other cleanup operations before it is reclaimed by garbage collection.
		/// </summary>
		public virtual void Dispose()
		{
			// The mutex is captured before m_UserEnum is cleared, so MonitorExit still releases
			// the lock that was taken. Afterwards the enum is null and DataRowId is empty, so
			// later accessors run unlocked instead of throwing.
			object mutex = MonitorEnter("Dispose");
			try
			{
				m_UserEnum = null;
				parentEntry = null;
				m_TPhoneCallEntry.m_DataRowId = Guid.Empty;
				
				// to make sure that no trace outputs happens (the stack does not work after this)
				PTrace = null;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		#endregion Methods

		#region internal methods

		/// <summary>
		/// Returns the object the caller must pass to MonitorExit in its finally block. A null
		/// return means no lock was taken and MonitorExit does nothing.
		/// </summary>
		internal virtual object MonitorEnter(string methodName)
		{
			object mutex = m_UserEnum;
			if (mutex == null)
			{
				if (m_TPhoneCallEntry.m_DataRowId != Guid.Empty)
				{
					throw new TorroTia.Exceptions.SSystemCodeException("Enter Mutex with object=null is here not allowed.");
				}
				else
				{
					return null;
				}
			}

			// The wait tracer starts before Monitor.Enter, so its timer covers only the time spent
			// blocked on the shared UserEnum lock.
			PerfTracer PWaitLockTrace = new PerfTracer(this.GetType(), "W_" + methodName, this.ProxyNumber);
			System.Threading.Monitor.Enter(mutex);
			// end of wait time measurement
			PWaitLockTrace.EndTimer();

			// Start performance tracing. The end is done when Mutex is released.
			if (PTrace == null)
			{
				// only for the first locking of the class
				PTrace = new PerfTracer(this.GetType(), methodName, this.ProxyNumber);
			}
			else
			{
				// Monitor is re-entrant for the same thread, so a nested entry adds a level to the
				// running tracer instead of starting a second one. PTrace is only touched while
				// the lock is held, which serializes it across threads sharing the enum.
				PTrace.IncreaseLevel();
			}

			// trace all locking (only if mutex!=null)
			ClassTraceMT.TraceVerbose(string.Format("MonitorEnter: M:{0} TH:{1} T:{2} This:{3}",
				mutex.GetHashCode(),
				Thread.CurrentThread.ManagedThreadId,
				mutex.GetType().Name,
				this.GetType().Name));
			// The same UserEnum object is returned so that the matching MonitorExit releases
			// exactly this lock.
			return mutex;
		}

		/// <summary>
		/// A null mutex means MonitorEnter took no lock, so there is nothing to release or trace.
		/// </summary>
		internal virtual void MonitorExit(object mutex)
		{
			if (mutex == null) return;

			// trace all locking (only if mutex!=null)
			if (PTrace != null && PTrace.EndTimer())
			{
				// The last unlock has leaved the class.
				PTrace = null;
			}
			// PTrace is ended and cleared before the lock is released, while no other thread can
			// touch it; once the outermost level ends, the next MonitorEnter starts a fresh
			// tracer.
			System.Threading.Monitor.Exit(mutex);
			// The exit is logged after the release, using the same hash code, thread and type
			// fields as the matching MonitorEnter line.
			ClassTraceMT.TraceVerbose(string.Format("MonitorExit: M:{0} TH:{1} T:{2} This:{3}",
				mutex.GetHashCode(),
				Thread.CurrentThread.ManagedThreadId,
				mutex.GetType().Name,
				this.GetType().Name));
		}

		#endregion internal methods

		#region Class members

		// Non-ThreadMutx Version
		protected static STraceInfo ClassTrace = new STraceInfo(TorroTia.Tracing.TraceModules.mPhoneCallEnum, typeof(PhoneCallEntry));
		
		// ThreadMutx Version
		protected static STraceInfo ClassTraceMT = new STraceInfo("PhoneCallEnum_MT", typeof(PhoneCallEntry));
		
		#endregion
		
	}
}
