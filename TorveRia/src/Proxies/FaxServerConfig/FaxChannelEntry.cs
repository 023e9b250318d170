using System;
using System.Text;
using TFaxChannelEntry = TorveRia.WSFaxServerConfig.TFaxChannelEnum.TFaxChannelEntry;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.FaxServerConfig
{
    ///<summary>This object encapsulates one record of the DB table FaxChannels</summary>
	public  class FaxChannelEntry : SObject, IDisposable 
	{
		#region static standard insert code
		/// <summary>
		/// Trace handle shared by all instances of this class.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SWCConfigDataClientLib, typeof(FaxChannelEntry)); 
		#endregion // static standard insert code

		/// <summary>
		/// Holds every field value together with its _Is_Null flag. A value is meaningful only
		/// while its flag is false.
		/// </summary>
		internal TFaxChannelEntry m_TFaxChannelEntry;

		///<summary>Constructor to initialize entry</summary>
		public FaxChannelEntry() 
		{
			// Must be null before the default setters run: each setter locks through MonitorEnter,
			// which only allows a null enum while the row id is Guid.Empty.
			m_FaxServerConfigEnum = null;
			SetTransportObject( new TFaxChannelEntry());

			m_TFaxChannelEntry.m_ChannelID_Is_Null = true;
			m_TFaxChannelEntry.m_ServerID_Is_Null = true;
			m_TFaxChannelEntry.m_Name_Is_Null = true;
			m_TFaxChannelEntry.m_Description_Is_Null = true;
			m_TFaxChannelEntry.m_Status_Is_Null = true;
			m_TFaxChannelEntry.m_StatusString_Is_Null = true;
			m_TFaxChannelEntry.m_SendMode_Is_Null = true;
			m_TFaxChannelEntry.m_ReceiveMode_Is_Null = true;
			m_TFaxChannelEntry.m_StationID_Is_Null = true;
			m_TFaxChannelEntry.m_ReservationMode_Is_Null = true;
			m_TFaxChannelEntry.m_ReservedNumbers_Is_Null = true;
			m_TFaxChannelEntry.m_DefaultNumbers_Is_Null = true;
			// Guid.Empty marks the entry as not bound to a data row, which lets MonitorEnter run
			// without a parent enum.
			m_TFaxChannelEntry.m_DataRowId = System.Guid.Empty;
			// Runs after the null flags are set, so fields that have defaults end up not null.
			// Name, Description, ChannelID and ServerID stay null, and ValidateNotNullMembers
			// fails on Name until it is assigned.
			SetDefaultValues();
		}
		
		/// <summary>
		/// Wraps a transport object received from the enum as is; the null flags and values are not
		/// reset or defaulted, so they reflect the received data.
		/// </summary>
		internal FaxChannelEntry( FaxServerConfigEnum inFaxServerConfigEnum, TFaxChannelEntry TEntry )
		{
			m_FaxServerConfigEnum = inFaxServerConfigEnum;
			// The transport object is held by reference, not copied, so changes through this entry
			// change the object the enum passed in.
			SetTransportObject(TEntry);
		}

		/// <summary>
		/// Exposes the same transport instance, not a copy.
		/// </summary>
		internal virtual TFaxChannelEntry TFaxChannelsEntry
		{
			get { return m_TFaxChannelEntry; }
		}

		internal FaxServerConfigEntry parentEntry;

		///<summary>Gets parent as object of type FaxServerConfigEntry under which this member is contained</summary>
		public virtual FaxServerConfigEntry ParentEntry 
		{ 
			get 
			{
				object mutex = MonitorEnter("ParentEntry,Get"); try 
				{
					return parentEntry;
				} 
				finally {MonitorExit(mutex);}
			}
		} 

		internal FaxServerConfigEnum m_FaxServerConfigEnum;
		/// <summary> Returns the ProxyNumber of the parent FaxServerConfigEnum or 0 if unkown </summary>
		protected virtual Int64 ProxyNumber 
		{
			get 
			{
				// 0 stands for an unknown proxy while the entry is detached from any enum.
				if( m_FaxServerConfigEnum == null ) 
				{
					return 0;
				}
				else 
				{
					return m_FaxServerConfigEnum.ProxyNumber;
				}
			}
		}
		
		///<summary>Gets Field ChannelID<summary>
		///<remarks>
		///<para> Order: 1 </para>
		///<para> PK: true </para>
		///<para> Null: No </para>
		///<para> Type: Int32 </para>
		///<para> Length: 4 </para>
		///<para> FieldDBDefValue: </para>
		///<para> DBDefRefKeyIdx: -1 </para>
		///</remarks>
		public virtual int ChannelID
		{
			// ChannelID has no setter. It is filled only from the transport object or by Clone and
			// ApplyData never copies it, so applying data keeps this entry's own key.
			get
			{
				object mutex = MonitorEnter("ChannelID,Get"); try {
					return m_TFaxChannelEntry.m_ChannelID;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Is true if field ChannelID is Null</summary>
		public virtual bool IsChannelIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsChannelIDNull,Get"); try {
					return m_TFaxChannelEntry.m_ChannelID_Is_Null;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Gets Field ServerID<summary>
		///<remarks>
		///<para> Order: 2 </para>
		///<para> PK: true </para>
		///<para> Null: No </para>
		///<para> Type: Int32 </para>
		///<para> Length: 4 </para>
		///<para> FieldDBDefValue: </para>
		///<para> DBDefRefKeyIdx: -1 </para>
		///</remarks>
		public virtual int ServerID
		{
			get
			{
				object mutex = MonitorEnter("ServerID,Get"); try {
					return m_TFaxChannelEntry.m_ServerID;
				} 
				finally {MonitorExit(mutex);}
			}
			set 
			{
				object mutex = MonitorEnter("ServerID,Set"); try {
					m_TFaxChannelEntry.m_ServerID = value;
					m_TFaxChannelEntry.m_ServerID_Is_Null = false;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Is true if field ServerID is Null</summary>
		public virtual bool IsServerIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsServerIDNull,Get"); try {
					return m_TFaxChannelEntry.m_ServerID_Is_Null;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Gets Field Name<summary>
		///<remarks>
		///<para> Order: 3 </para>
		///<para> PK: false </para>
		///<para> Null: No </para>
		///<para> Type: String </para>
		///<para> Length: 64 </para>
		///<para> FieldDBDefValue: </para>
		///<para> DBDefRefKeyIdx: -1 </para>
		///</remarks>
		public virtual string Name
		{
			get
			{
				object mutex = MonitorEnter("Name,Get"); try {
					return m_TFaxChannelEntry.m_Name;
				} 
				finally {MonitorExit(mutex);}
			}
			set 
			{
				object mutex = MonitorEnter("Name,Set"); try {
					// Null is refused so that the value and the null flag cannot disagree;
					// clearing a field must go through its Set...Null method. Name has no such
					// method, so once set it cannot be made null again.
					if( value == null)
					{
						throw new SBaseException("Use SetNull() Method");
					}
					m_TFaxChannelEntry.m_Name = value;
					m_TFaxChannelEntry.m_Name_Is_Null = false;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Is true if field Name is Null</summary>
		public virtual bool IsNameNull
		{
			get
			{
				object mutex = MonitorEnter("IsNameNull,Get"); try {
					return m_TFaxChannelEntry.m_Name_Is_Null;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Gets Field Description<summary>
		///<remarks>
		///<para> Order: 4 </para>
		///<para> PK: false </para>
		///<para> Null: Yes </para>
		///<para> Type: String </para>
		///<para> Length: 255 </para>
		///<para> FieldDBDefValue:  </para>
		///<para> DBDefRefKeyIdx: -1 </para>
		///</remarks>
		public virtual string Description
		{
			get
			{
				object mutex = MonitorEnter("Description,Get"); try {
					return m_TFaxChannelEntry.m_Description;
				} 
				finally {MonitorExit(mutex);}
			}
			set 
			{
				object mutex = MonitorEnter("Description,Set"); try {
					if( value == null)
					{
						throw new SBaseException("Use SetNull() Method");
					}
					m_TFaxChannelEntry.m_Description = value;
					m_TFaxChannelEntry.m_Description_Is_Null = false;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Is true if field Description is Null</summary>
		public virtual bool IsDescriptionNull
		{
			get
			{
				object mutex = MonitorEnter("IsDescriptionNull,Get"); try {
					return m_TFaxChannelEntry.m_Description_Is_Null;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Gets Field Status<summary>
		///<remarks>
		///<para> Order: 5 </para>
		///<para> PK: false </para>
		///<para> Null: No </para>
		///<para> Type: EFaxChannelStatus </para>
		///<para> Length: 4 </para>
		///<para> FieldDBDefValue:  </para>
		///<para> DBDefRefKeyIdx: -1 </para>
		///</remarks>
		public virtual EFaxChannelStatus Status
		{
			get
			{
				object mutex = MonitorEnter("Status,Get"); try {
					// The stored int is cast without a range check, so an unknown number from the
					// transport object comes back as an undefined enum value.
					return (EFaxChannelStatus)m_TFaxChannelEntry.m_Status;
				} 
				finally {MonitorExit(mutex);}
			}
			set 
			{
				object mutex = MonitorEnter("Status,Set"); try {
					// Stored as int in the transport object; any value of the enum type, defined
					// or not, is accepted.
					m_TFaxChannelEntry.m_Status = (int)value;
					m_TFaxChannelEntry.m_Status_Is_Null = false;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Is true if field Status is Null</summary>
		public virtual bool IsStatusNull
		{
			get
			{
				object mutex = MonitorEnter("IsStatusNull,Get"); try {
					return m_TFaxChannelEntry.m_Status_Is_Null;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Gets Field StatusString<summary>
		///<remarks>
		///<para> Order: 6 </para>
		///<para> PK: false </para>
		///<para> Null: No </para>
		///<para> Type: String </para>
		///<para> Length: 255 </para>
		///<para> FieldDBDefValue: &apos;&apos; </para>
		///<para> DBDefRefKeyIdx: -1 </para>
		///</remarks>
		public virtual string StatusString
		{
			get
			{
				object mutex = MonitorEnter("StatusString,Get"); try {
					return m_TFaxChannelEntry.m_StatusString;
				} 
				finally {MonitorExit(mutex);}
			}
			set 
			{
				object mutex = MonitorEnter("StatusString,Set"); try {
					if( value == null)
					{
						throw new SBaseException("Use SetNull() Method");
					}
					m_TFaxChannelEntry.m_StatusString = value;
					m_TFaxChannelEntry.m_StatusString_Is_Null = false;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Is true if field StatusString is Null</summary>
		public virtual bool IsStatusStringNull
		{
			get
			{
				object mutex = MonitorEnter("IsStatusStringNull,Get"); try {
					return m_TFaxChannelEntry.m_StatusString_Is_Null;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Gets Field SendMode<summary>
		///<remarks>
		///<para> Order: 7 </para>
		///<para> PK: false </para>
		///<para> Null: No </para>
		///<para> Type: Boolean </para>
		///<para> Length: 1 </para>
		///<para> FieldDBDefValue:  </para>
		///<para> DBDefRefKeyIdx: -1 </para>
		///</remarks>
		public virtual bool SendMode
		{
			get
			{
				object mutex = MonitorEnter("SendMode,Get"); try {
					return m_TFaxChannelEntry.m_SendMode;
				} 
				finally {MonitorExit(mutex);}
			}
			set 
			{
				object mutex = MonitorEnter("SendMode,Set"); try {
					m_TFaxChannelEntry.m_SendMode = value;
					m_TFaxChannelEntry.m_SendMode_Is_Null = false;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Is true if field SendMode is Null</summary>
		public virtual bool IsSendModeNull
		{
			get
			{
				object mutex = MonitorEnter("IsSendModeNull,Get"); try {
					return m_TFaxChannelEntry.m_SendMode_Is_Null;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Gets Field ReceiveMode<summary>
		///<remarks>
		///<para> Order: 8 </para>
		///<para> PK: false </para>
		///<para> Null: No </para>
		///<para> Type: Boolean </para>
		///<para> Length: 1 </para>
		///<para> FieldDBDefValue:  </para>
		///<para> DBDefRefKeyIdx: -1 </para>
		///</remarks>
		public virtual bool ReceiveMode
		{
			get
			{
				object mutex = MonitorEnter("ReceiveMode,Get"); try {
					return m_TFaxChannelEntry.m_ReceiveMode;
				} 
				finally {MonitorExit(mutex);}
			}
			set 
			{
				object mutex = MonitorEnter("ReceiveMode,Set"); try {
					m_TFaxChannelEntry.m_ReceiveMode = value;
					m_TFaxChannelEntry.m_ReceiveMode_Is_Null = false;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Is true if field ReceiveMode is Null</summary>
		public virtual bool IsReceiveModeNull
		{
			get
			{
				object mutex = MonitorEnter("IsReceiveModeNull,Get"); try {
					return m_TFaxChannelEntry.m_ReceiveMode_Is_Null;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Gets Field StationID<summary>
		///<remarks>
		///<para> Order: 9 </para>
		///<para> PK: false </para>
		///<para> Null: No </para>
		///<para> Type: String </para>
		///<para> Length: 128 </para>
		///<para> FieldDBDefValue: &apos;&apos; </para>
		///<para> DBDefRefKeyIdx: -1 </para>
		///</remarks>
		public virtual string StationID
		{
			get
			{
				object mutex = MonitorEnter("StationID,Get"); try {
					return m_TFaxChannelEntry.m_StationID;
				} 
				finally {MonitorExit(mutex);}
			}
			set 
			{
				object mutex = MonitorEnter("StationID,Set"); try {
					if( value == null)
					{
						throw new SBaseException("Use SetNull() Method");
					}
					m_TFaxChannelEntry.m_StationID = value;
					m_TFaxChannelEntry.m_StationID_Is_Null = false;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Is true if field StationID is Null</summary>
		public virtual bool IsStationIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsStationIDNull,Get"); try {
					return m_TFaxChannelEntry.m_StationID_Is_Null;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Gets Field ReservationMode<summary>
		///<remarks>
		///<para> Order: 10 </para>
		///<para> PK: false </para>
		///<para> Null: No </para>
		///<para> Type: EFaxChannelReservationMode </para>
		///<para> Length: 4 </para>
		///<para> FieldDBDefValue:  </para>
		///<para> DBDefRefKeyIdx: -1 </para>
		///</remarks>
		public virtual EFaxChannelReservationMode ReservationMode
		{
			get
			{
				object mutex = MonitorEnter("ReservationMode,Get"); try {
					return (EFaxChannelReservationMode)m_TFaxChannelEntry.m_ReservationMode;
				} 
				finally {MonitorExit(mutex);}
			}
			set 
			{
				object mutex = MonitorEnter("ReservationMode,Set"); try {
					m_TFaxChannelEntry.m_ReservationMode = (int)value;
					m_TFaxChannelEntry.m_ReservationMode_Is_Null = false;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Is true if field ReservationMode is Null</summary>
		public virtual bool IsReservationModeNull
		{
			get
			{
				object mutex = MonitorEnter("IsReservationModeNull,Get"); try {
					return m_TFaxChannelEntry.m_ReservationMode_Is_Null;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Gets Field ReservedNumbers<summary>
		///<remarks>
		///<para> Order: 11 </para>
		///<para> PK: false </para>
		///<para> Null: No </para>
		///<para> Type: String </para>
		///<para> Length: 255 </para>
		///<para> FieldDBDefValue: &apos;&apos; </para>
		///<para> DBDefRefKeyIdx: -1 </para>
		///</remarks>
		public virtual string ReservedNumbers
		{
			get
			{
				object mutex = MonitorEnter("ReservedNumbers,Get"); try {
					return m_TFaxChannelEntry.m_ReservedNumbers;
				} 
				finally {MonitorExit(mutex);}
			}
			set 
			{
				object mutex = MonitorEnter("ReservedNumbers,Set"); try {
					if( value == null)
					{
						throw new SBaseException("Use SetNull() Method");
					}
					m_TFaxChannelEntry.m_ReservedNumbers = value;
					m_TFaxChannelEntry.m_ReservedNumbers_Is_Null = false;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Is true if field ReservedNumbers is Null</summary>
		public virtual bool IsReservedNumbersNull
		{
			get
			{
				object mutex = MonitorEnter("IsReservedNumbersNull,Get"); try {
					return m_TFaxChannelEntry.m_ReservedNumbers_Is_Null;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Gets Field DefaultNumbers<summary>
		///<remarks>
		///<para> Order: 12 </para>
		///<para> PK: false </para>
		///<para> Null: No </para>
		///<para> Type: String </para>
		///<para> Length: 255 </para>
		///<para> FieldDBDefValue: &apos;&apos; </para>
		///<para> DBDefRefKeyIdx: -1 </para>
		///</remarks>
		public virtual string DefaultNumbers
		{
			get
			{
				object mutex = MonitorEnter("DefaultNumbers,Get"); try {
					return m_TFaxChannelEntry.m_DefaultNumbers;
				} 
				finally {MonitorExit(mutex);}
			}
			set 
			{
				object mutex = MonitorEnter("DefaultNumbers,Set"); try {
					if( value == null)
					{
						throw new SBaseException("Use SetNull() Method");
					}
					m_TFaxChannelEntry.m_DefaultNumbers = value;
					m_TFaxChannelEntry.m_DefaultNumbers_Is_Null = false;
				} 
				finally {MonitorExit(mutex);}
			}
		}
		///<summary>Is true if field DefaultNumbers is Null</summary>
		public virtual bool IsDefaultNumbersNull
		{
			get
			{
				object mutex = MonitorEnter("IsDefaultNumbersNull,Get"); try {
					return m_TFaxChannelEntry.m_DefaultNumbers_Is_Null;
				} 
				finally {MonitorExit(mutex);}
			}
		}

		///<summary>Sets the transportOBJ of this object</summary>
		internal virtual void SetTransportObject(TFaxChannelEntry TEntry)
		{
			m_TFaxChannelEntry = TEntry;
		}
		///<summary>Sets Field Description to Null<summary>
		///<remarks>
		///DB-Field: Description<para>
		///@see IsDescriptionNull
		///</remarks>
		public virtual void SetDescriptionNull()
		{
			object mutex = MonitorEnter("SetDescriptionNull"); try {
				// Only the flag is set; the old text stays in m_Description and is hidden by the
				// flag, and ApplyData and Clone copy it along.
				m_TFaxChannelEntry.m_Description_Is_Null = true;
			} 
			finally {MonitorExit(mutex);}
		}
		///<summary>Sets Field Status to DefaultValue<summary>
		///<remarks>
		///DB-Field: Status<para>
		///@see FieldDefValue
		///</remarks>
		public virtual void SetStatusDefaultValue()
		{
			object mutex = MonitorEnter("SetStatusDefaultValue"); try {
				// Intermediate is the client-side default.
				Status = EFaxChannelStatus.Intermediate;
			} 
			finally {MonitorExit(mutex);}
		}
		///<summary>Sets Field StatusString to DefaultValue<summary>
		///<remarks>
		///DB-Field: StatusString<para>
		///@see FieldDefValue = &apos;&apos;
		///</remarks>
		public virtual void SetStatusStringDefaultValue()
		{
			object mutex = MonitorEnter("SetStatusStringDefaultValue"); try {
				// Stores the two-character text of two single quotes, taken literally from the
				// database default expression, not an empty string. The same holds for StationID,
				// ReservedNumbers and DefaultNumbers.
				StatusString = "''";
			} 
			finally {MonitorExit(mutex);}
		}
		///<summary>Sets Field SendMode to DefaultValue<summary>
		///<remarks>
		///DB-Field: SendMode<para>
		///@see FieldDefValue
		///</remarks>
		public virtual void SetSendModeDefaultValue()
		{
			object mutex = MonitorEnter("SetSendModeDefaultValue"); try {
				SendMode = false;
			} 
			finally {MonitorExit(mutex);}
		}
		///<summary>Sets Field ReceiveMode to DefaultValue<summary>
		///<remarks>
		///DB-Field: ReceiveMode<para>
		///@see FieldDefValue
		///</remarks>
		public virtual void SetReceiveModeDefaultValue()
		{
			object mutex = MonitorEnter("SetReceiveModeDefaultValue"); try {
				ReceiveMode = false;
			} 
			finally {MonitorExit(mutex);}
		}
		///<summary>Sets Field StationID to DefaultValue<summary>
		///<remarks>
		///DB-Field: StationID<para>
		///@see FieldDefValue = &apos;&apos;
		///</remarks>
		public virtual void SetStationIDDefaultValue()
		{
			object mutex = MonitorEnter("SetStationIDDefaultValue"); try {
				StationID = "''";
			} 
			finally {MonitorExit(mutex);}
		}
		///<summary>Sets Field StationID to Null<summary>
		///<remarks>
		///DB-Field: StationID<para>
		///@see IsStationIDNull
		///</remarks>
		public virtual void SetStationIDNull()
		{
			object mutex = MonitorEnter("SetStationIDNull"); try {
				m_TFaxChannelEntry.m_StationID_Is_Null = true;
			} 
			finally {MonitorExit(mutex);}
		}
		///<summary>Sets Field ReservationMode to DefaultValue<summary>
		///<remarks>
		///DB-Field: ReservationMode<para>
		///@see FieldDefValue
		///</remarks>
		public virtual void SetReservationModeDefaultValue()
		{
			object mutex = MonitorEnter("SetReservationModeDefaultValue"); try {
				ReservationMode = EFaxChannelReservationMode.NoNumberReservation;
			} 
			finally {MonitorExit(mutex);}
		}
		///<summary>Sets Field ReservedNumbers to DefaultValue<summary>
		///<remarks>
		///DB-Field: ReservedNumbers<para>
		///@see FieldDefValue = &apos;&apos;
		///</remarks>
		public virtual void SetReservedNumbersDefaultValue()
		{
			object mutex = MonitorEnter("SetReservedNumbersDefaultValue"); try {
				ReservedNumbers = "''";
			} 
			finally {MonitorExit(mutex);}
		}
		///<summary>Sets Field ReservedNumbers to Null<summary>
		///<remarks>
		///DB-Field: ReservedNumbers<para>
		///@see IsReservedNumbersNull
		///</remarks>
		public virtual void SetReservedNumbersNull()
		{
			object mutex = MonitorEnter("SetReservedNumbersNull"); try {
				m_TFaxChannelEntry.m_ReservedNumbers_Is_Null = true;
			} 
			finally {MonitorExit(mutex);}
		}
		///<summary>Sets Field DefaultNumbers to DefaultValue<summary>
		///<remarks>
		///DB-Field: DefaultNumbers<para>
		///@see FieldDefValue = &apos;&apos;
		///</remarks>
		public virtual void SetDefaultNumbersDefaultValue()
		{
			object mutex = MonitorEnter("SetDefaultNumbersDefaultValue"); try {
				DefaultNumbers = "''";
			} 
			finally {MonitorExit(mutex);}
		}
		///<summary>Sets Field DefaultNumbers to Null<summary>
		///<remarks>
		///DB-Field: DefaultNumbers<para>
		///@see IsDefaultNumbersNull
		///</remarks>
		public virtual void SetDefaultNumbersNull()
		{
			object mutex = MonitorEnter("SetDefaultNumbersNull"); try {
				m_TFaxChannelEntry.m_DefaultNumbers_Is_Null = true;
			} 
			finally {MonitorExit(mutex);}
		}
		
		///<summary> Applies the data of the Entry to this entry.</summary>
		public virtual void ApplyData(FaxChannelEntry entry)
		{
			object mutex = MonitorEnter("ApplyData"); try {

				// Every field except ChannelID is copied, flag next to value. Strings are shared
				// references, which is harmless because they are immutable. A null entry causes a
				// NullReferenceException. Only this entry's lock is held, so the source is read
				// without taking its lock.
				m_TFaxChannelEntry.m_ServerID_Is_Null = entry.m_TFaxChannelEntry.m_ServerID_Is_Null;
				m_TFaxChannelEntry.m_ServerID = entry.m_TFaxChannelEntry.m_ServerID;
				m_TFaxChannelEntry.m_Name_Is_Null = entry.m_TFaxChannelEntry.m_Name_Is_Null;
				m_TFaxChannelEntry.m_Name = entry.m_TFaxChannelEntry.m_Name;
				m_TFaxChannelEntry.m_Description_Is_Null = entry.m_TFaxChannelEntry.m_Description_Is_Null;
				m_TFaxChannelEntry.m_Description = entry.m_TFaxChannelEntry.m_Description;
				m_TFaxChannelEntry.m_Status_Is_Null = entry.m_TFaxChannelEntry.m_Status_Is_Null;
				m_TFaxChannelEntry.m_Status = entry.m_TFaxChannelEntry.m_Status;
				m_TFaxChannelEntry.m_StatusString_Is_Null = entry.m_TFaxChannelEntry.m_StatusString_Is_Null;
				m_TFaxChannelEntry.m_StatusString = entry.m_TFaxChannelEntry.m_StatusString;
				m_TFaxChannelEntry.m_SendMode_Is_Null = entry.m_TFaxChannelEntry.m_SendMode_Is_Null;
				m_TFaxChannelEntry.m_SendMode = entry.m_TFaxChannelEntry.m_SendMode;
				m_TFaxChannelEntry.m_ReceiveMode_Is_Null = entry.m_TFaxChannelEntry.m_ReceiveMode_Is_Null;
				m_TFaxChannelEntry.m_ReceiveMode = entry.m_TFaxChannelEntry.m_ReceiveMode;
				m_TFaxChannelEntry.m_StationID_Is_Null = entry.m_TFaxChannelEntry.m_StationID_Is_Null;
				m_TFaxChannelEntry.m_StationID = entry.m_TFaxChannelEntry.m_StationID;
				m_TFaxChannelEntry.m_ReservationMode_Is_Null = entry.m_TFaxChannelEntry.m_ReservationMode_Is_Null;
				m_TFaxChannelEntry.m_ReservationMode = entry.m_TFaxChannelEntry.m_ReservationMode;
				m_TFaxChannelEntry.m_ReservedNumbers_Is_Null = entry.m_TFaxChannelEntry.m_ReservedNumbers_Is_Null;
				m_TFaxChannelEntry.m_ReservedNumbers = entry.m_TFaxChannelEntry.m_ReservedNumbers;
				m_TFaxChannelEntry.m_DefaultNumbers_Is_Null = entry.m_TFaxChannelEntry.m_DefaultNumbers_Is_Null;
				m_TFaxChannelEntry.m_DefaultNumbers = entry.m_TFaxChannelEntry.m_DefaultNumbers;
			}
			finally {MonitorExit(mutex);}
		}

		///<summary> Validates whether the values are set for members which do not allow a null value.</summary>
		public virtual void ValidateNotNullMembers()
		{
			object mutex = MonitorEnter("ValidateNotNullMembers"); try {
				// Checks run in field order and stop at the first null field, so only one missing
				// field is reported per call. Description, StationID, ReservedNumbers and
				// DefaultNumbers may be null and are not checked. ChannelID and ServerID are not
				// checked either.
				if(m_TFaxChannelEntry.m_Name_Is_Null) {
					throw new SConfigDataException(SMessageResources.SConfigClient_DataFieldIsNull,"Name");
				}
				if(m_TFaxChannelEntry.m_Status_Is_Null) {
					throw new SConfigDataException(SMessageResources.SConfigClient_DataFieldIsNull,"Status");
				}
				if(m_TFaxChannelEntry.m_StatusString_Is_Null) {
					throw new SConfigDataException(SMessageResources.SConfigClient_DataFieldIsNull,"StatusString");
				}
				if(m_TFaxChannelEntry.m_SendMode_Is_Null) {
					throw new SConfigDataException(SMessageResources.SConfigClient_DataFieldIsNull,"SendMode");
				}
				if(m_TFaxChannelEntry.m_ReceiveMode_Is_Null) {
					throw new SConfigDataException(SMessageResources.SConfigClient_DataFieldIsNull,"ReceiveMode");
				}
				if(m_TFaxChannelEntry.m_ReservationMode_Is_Null) {
					throw new SConfigDataException(SMessageResources.SConfigClient_DataFieldIsNull,"ReservationMode");
				}
			}
			finally {MonitorExit(mutex);}
		}
		///<summary> Sets the default values of all members</summary>
		public virtual void SetDefaultValues()
		{
			// Each setter below takes the lock again. Monitor is re-entrant, so holding the outer
			// lock here does not deadlock.
			object mutex = MonitorEnter("SetDefaultValues"); try {
				SetStatusDefaultValue();
				SetStatusStringDefaultValue();
				SetSendModeDefaultValue();
				SetReceiveModeDefaultValue();
				SetStationIDDefaultValue();
				SetReservationModeDefaultValue();
				SetReservedNumbersDefaultValue();
				SetDefaultNumbersDefaultValue();
			}
			finally {MonitorExit(mutex);}
		}
		///<summary> Returns a Kurztext</summary>
		public override string ToString()
		{
			object mutex = MonitorEnter("ToString"); try {
				String outStr = "";
				// Falls back to the SObjectID while no ChannelID is assigned, for example on an
				// entry that has not yet been stored.
				if(m_TFaxChannelEntry.m_ChannelID_Is_Null)
					outStr += this.SObjectID;
				else 
					outStr += m_TFaxChannelEntry.m_ChannelID;
				return outStr;
			}
			finally {MonitorExit(mutex);}
		}
		///<summary>Clones this entry. The cloned entry is detached and contains no references to the original one.
		///</summary>
		public virtual FaxChannelEntry Clone()
		{
			object mutex = MonitorEnter("Clone"); try {
				// The clone starts with its own transport object and defaults, then every field,
				// including ChannelID, is copied over. The clone has no enum, no parent and an
				// empty row id, so it locks nothing and is independent of this entry.
				FaxChannelEntry cloneEntry = new FaxChannelEntry();
				
				cloneEntry.m_TFaxChannelEntry.m_ChannelID_Is_Null = m_TFaxChannelEntry.m_ChannelID_Is_Null;
				cloneEntry.m_TFaxChannelEntry.m_ChannelID = m_TFaxChannelEntry.m_ChannelID;
				cloneEntry.m_TFaxChannelEntry.m_ServerID_Is_Null = m_TFaxChannelEntry.m_ServerID_Is_Null;
				cloneEntry.m_TFaxChannelEntry.m_ServerID = m_TFaxChannelEntry.m_ServerID;
				cloneEntry.m_TFaxChannelEntry.m_Name_Is_Null = m_TFaxChannelEntry.m_Name_Is_Null;
				cloneEntry.m_TFaxChannelEntry.m_Name = m_TFaxChannelEntry.m_Name;
				cloneEntry.m_TFaxChannelEntry.m_Description_Is_Null = m_TFaxChannelEntry.m_Description_Is_Null;
				cloneEntry.m_TFaxChannelEntry.m_Description = m_TFaxChannelEntry.m_Description;
				cloneEntry.m_TFaxChannelEntry.m_Status_Is_Null = m_TFaxChannelEntry.m_Status_Is_Null;
				cloneEntry.m_TFaxChannelEntry.m_Status = m_TFaxChannelEntry.m_Status;
				cloneEntry.m_TFaxChannelEntry.m_StatusString_Is_Null = m_TFaxChannelEntry.m_StatusString_Is_Null;
				cloneEntry.m_TFaxChannelEntry.m_StatusString = m_TFaxChannelEntry.m_StatusString;
				cloneEntry.m_TFaxChannelEntry.m_SendMode_Is_Null = m_TFaxChannelEntry.m_SendMode_Is_Null;
				cloneEntry.m_TFaxChannelEntry.m_SendMode = m_TFaxChannelEntry.m_SendMode;
				cloneEntry.m_TFaxChannelEntry.m_ReceiveMode_Is_Null = m_TFaxChannelEntry.m_ReceiveMode_Is_Null;
				cloneEntry.m_TFaxChannelEntry.m_ReceiveMode = m_TFaxChannelEntry.m_ReceiveMode;
				cloneEntry.m_TFaxChannelEntry.m_StationID_Is_Null = m_TFaxChannelEntry.m_StationID_Is_Null;
				cloneEntry.m_TFaxChannelEntry.m_StationID = m_TFaxChannelEntry.m_StationID;
				cloneEntry.m_TFaxChannelEntry.m_ReservationMode_Is_Null = m_TFaxChannelEntry.m_ReservationMode_Is_Null;
				cloneEntry.m_TFaxChannelEntry.m_ReservationMode = m_TFaxChannelEntry.m_ReservationMode;
				cloneEntry.m_TFaxChannelEntry.m_ReservedNumbers_Is_Null = m_TFaxChannelEntry.m_ReservedNumbers_Is_Null;
				cloneEntry.m_TFaxChannelEntry.m_ReservedNumbers = m_TFaxChannelEntry.m_ReservedNumbers;
				cloneEntry.m_TFaxChannelEntry.m_DefaultNumbers_Is_Null = m_TFaxChannelEntry.m_DefaultNumbers_Is_Null;
				cloneEntry.m_TFaxChannelEntry.m_DefaultNumbers = m_TFaxChannelEntry.m_DefaultNumbers;
				return cloneEntry;
			}
			finally {MonitorExit(mutex);}
		}
		///<summary>Returns a verbose string of this object's state.
		///</summary>
		public virtual String Verbose()
		{
			object mutex = MonitorEnter("Verbose"); try {
				StringBuilder verbose = new StringBuilder();
				// Each field prints DBNULL while its flag is set, whatever value is stored behind
				// it.
				if(m_TFaxChannelEntry.m_ChannelID_Is_Null)
					verbose.AppendLine("ChannelID: DBNULL");
				else 
					verbose.AppendLine("ChannelID: " + m_TFaxChannelEntry.m_ChannelID.ToString());
				if(m_TFaxChannelEntry.m_ServerID_Is_Null)
					verbose.AppendLine("ServerID: DBNULL");
				else 
					verbose.AppendLine("ServerID: " + m_TFaxChannelEntry.m_ServerID.ToString());
				if(m_TFaxChannelEntry.m_Name_Is_Null)
					verbose.AppendLine("Name: DBNULL");
				else 
					verbose.AppendLine("Name: " + m_TFaxChannelEntry.m_Name.ToString());
				if(m_TFaxChannelEntry.m_Description_Is_Null)
					verbose.AppendLine("Description: DBNULL");
				else 
					verbose.AppendLine("Description: " + m_TFaxChannelEntry.m_Description.ToString());
				if(m_TFaxChannelEntry.m_Status_Is_Null)
					verbose.AppendLine("Status: DBNULL");
				else 
					verbose.AppendLine("Status: " + m_TFaxChannelEntry.m_Status.ToString());
				if(m_TFaxChannelEntry.m_StatusString_Is_Null)
					verbose.AppendLine("StatusString: DBNULL");
				else 
					verbose.AppendLine("StatusString: " + m_TFaxChannelEntry.m_StatusString.ToString());
				if(m_TFaxChannelEntry.m_SendMode_Is_Null)
					verbose.AppendLine("SendMode: DBNULL");
				else 
					verbose.AppendLine("SendMode: " + m_TFaxChannelEntry.m_SendMode.ToString());
				if(m_TFaxChannelEntry.m_ReceiveMode_Is_Null)
					verbose.AppendLine("ReceiveMode: DBNULL");
				else 
					verbose.AppendLine("ReceiveMode: " + m_TFaxChannelEntry.m_ReceiveMode.ToString());
				if(m_TFaxChannelEntry.m_StationID_Is_Null)
					verbose.AppendLine("StationID: DBNULL");
				else 
					verbose.AppendLine("StationID: " + m_TFaxChannelEntry.m_StationID.ToString());
				if(m_TFaxChannelEntry.m_ReservationMode_Is_Null)
					verbose.AppendLine("ReservationMode: DBNULL");
				else 
					verbose.AppendLine("ReservationMode: " + m_TFaxChannelEntry.m_ReservationMode.ToString());
				if(m_TFaxChannelEntry.m_ReservedNumbers_Is_Null)
					verbose.AppendLine("ReservedNumbers: DBNULL");
				else 
					verbose.AppendLine("ReservedNumbers: " + m_TFaxChannelEntry.m_ReservedNumbers.ToString());
				if(m_TFaxChannelEntry.m_DefaultNumbers_Is_Null)
					verbose.AppendLine("DefaultNumbers: DBNULL");
				else 
					verbose.AppendLine("DefaultNumbers: " + m_TFaxChannelEntry.m_DefaultNumbers.ToString());
				return verbose.ToString();
			}
			finally {MonitorExit(mutex);}
		}
		
		public virtual void Dispose()
		{
			// Dispose takes the lock before clearing m_FaxServerConfigEnum; the finally still
			// exits the object captured at entry.
			object mutex = MonitorEnter("Dispose"); try {
				m_FaxServerConfigEnum = null;
				parentEntry = null;
				// Clearing the row id together with the enum keeps MonitorEnter from throwing on
				// later calls against this disposed entry.
				m_TFaxChannelEntry.m_DataRowId = System.Guid.Empty;
			}
			finally {MonitorExit(mutex);}
		}
		
		/// <summary>
		/// Locking uses the parent FaxServerConfigEnum as the shared monitor, so every entry of one
		/// enum is serialized with it. A detached entry (no enum) runs unlocked, but only while
		/// m_DataRowId is Guid.Empty; an entry that still carries a row id without an enum throws,
		/// because it would otherwise touch shared data unlocked.
		/// </summary>
		internal virtual object MonitorEnter(string methodName)
		{ 
			// The enum is read once here, so exit releases the same object even if
			// m_FaxServerConfigEnum is cleared in between, as Dispose does.
			object mutex = m_FaxServerConfigEnum;
			if (mutex != null)
				System.Threading.Monitor.Enter(mutex);
			else
			{
				if (m_TFaxChannelEntry.m_DataRowId != System.Guid.Empty)
					throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
			}
			// The returned object must be passed back to MonitorExit unchanged; a null return
			// means no lock was taken.
			return mutex;
		}
		
		/// <summary>
		/// Accepts null so callers can always call this in finally, whether or not MonitorEnter
		/// took a lock.
		/// </summary>
		internal virtual void MonitorExit(object mutex)
		{
			if (mutex != null)
				System.Threading.Monitor.Exit(mutex); 
		}
	}
}
