/*
 * Holds one port-device record as values in a web-service transport object, and pairs each value
 * with an _Is_Null flag. The public constructor creates a new transport object with every flag
 * set. The internal constructor wraps a received object as it stands. Setters store a value and
 * clear its flag, but getters return the stored value whatever the flag says, so callers check the
 * matching Is...Null property first. ValidateNotNullMembers, ToString, Verbose, Clone and
 * ApplyData all read the flags to decide whether a field counts as set, while Dispose only resets
 * the row id.
 */
namespace TorveRia.Proxies.IppbxServer
{
	using System;
	using TorveRia.Proxies.ComplexDataTypes;
	using TorroTia.Exceptions;
	using TorroTia.Tracing;


	public class CurrentPortDeviceEntry : SObject,IDisposable
	{
		/// <summary>
		/// Static trace descriptors shared by every instance: the first is registered under a trace
		/// module constant, the second under a fixed name string.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.modSConfDataTrc,typeof(CurrentPortDeviceEntry));
		protected static STraceInfo ClassTraceMT = new STraceInfo("CurrentPortDevicesFacade_MT", typeof(CurrentPortDeviceEntry));
		/// <summary>
		/// The single holder of all field values and null flags; every property, copy and
		/// validation method reads or writes it directly, and SetTransportObject replaces it.
		/// </summary>
		internal WSIppbxServerFacade.TCurrentPortDeviceEnum.TCurrentPortDeviceEntry m_TCurrentPortDeviceEntry;

		/// <summary>
		/// Sets every null flag before SetDefaultValues runs, so a new entry reports all fields as
		/// null unless an override assigns some of them through the setters.
		/// </summary>
		public CurrentPortDeviceEntry() : base()
		{
			SetTransportObject(new WSIppbxServerFacade.TCurrentPortDeviceEnum.TCurrentPortDeviceEntry());
			m_TCurrentPortDeviceEntry.m_EntryID_Is_Null =true;
			m_TCurrentPortDeviceEntry.m_PortID_Is_Null =true;
			m_TCurrentPortDeviceEntry.m_Version_Is_Null =true;
			m_TCurrentPortDeviceEntry.m_IPAddress_Is_Null =true;
			m_TCurrentPortDeviceEntry.m_MACAddress_Is_Null =true;
			m_TCurrentPortDeviceEntry.m_LoginTime_Is_Null =true;
			m_TCurrentPortDeviceEntry.m_DeviceType_Is_Null =true;
			m_TCurrentPortDeviceEntry.m_CTIMaster_Is_Null =true;
			m_TCurrentPortDeviceEntry.m_Server_Is_Null =true;
			m_TCurrentPortDeviceEntry.m_LastSignOfLife_Is_Null =true;
			// The row id is reset to Guid.Empty here and again in Dispose; neither Clone nor
			// ApplyData copies it, so a clone keeps Guid.Empty and ApplyData leaves this entry's
			// row id unchanged.
			m_TCurrentPortDeviceEntry.m_DataRowId = System.Guid.Empty;
			// SetDefaultValues is virtual, so a derived override runs here before the derived
			// constructor body, and it sees the flags already set to null.
			SetDefaultValues();
		}

		
		/// <summary>
		/// Wraps a transport object as received, without resetting flags or calling
		/// SetDefaultValues, so each null flag keeps the value the sender set; the collection's
		/// array constructor builds its entries this way.
		/// </summary>
		internal CurrentPortDeviceEntry(WSIppbxServerFacade.TCurrentPortDeviceEnum.TCurrentPortDeviceEntry TEntry) : base()
		{
			SetTransportObject(TEntry);
		}

		
		internal virtual WSIppbxServerFacade.TCurrentPortDeviceEnum.TCurrentPortDeviceEntry TCurrentPortDevicesEntry
		{
			get
			{
				return m_TCurrentPortDeviceEntry;
			}
		}

		/// <summary>
		/// Returns 0 here; it is virtual so a derived class can return its own number.
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				return 0;
			}
		}

		public virtual System.Guid EntryID
		{
			get
			{
				return m_TCurrentPortDeviceEntry.m_EntryID;
			}
			
			set
			{
				// Guid is not a primitive type, so the Equals(null) test runs, but a Guid value
				// never equals null, so every value is stored and the EntryID flag is cleared.
				if (typeof(System.Guid).IsPrimitive == false && value.Equals(null))
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TCurrentPortDeviceEntry.m_EntryID = value;
				m_TCurrentPortDeviceEntry.m_EntryID_Is_Null = false;
			}
			
		}

		public virtual bool IsEntryIDNull
		{
			get
			{
				return m_TCurrentPortDeviceEntry.m_EntryID_Is_Null;
			}
		}

		public virtual int PortID
		{
			get
			{
				return m_TCurrentPortDeviceEntry.m_PortID;
			}
			
			set
			{
				// int is primitive, so the condition short-circuits and any value, including 0, is
				// stored; 0 is still distinct from the null state, which only the flag records.
				if (typeof(int).IsPrimitive == false && value.Equals(null))
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TCurrentPortDeviceEntry.m_PortID = value;
				m_TCurrentPortDeviceEntry.m_PortID_Is_Null = false;
			}
			
		}

		public virtual bool IsPortIDNull
		{
			get
			{
				return m_TCurrentPortDeviceEntry.m_PortID_Is_Null;
			}
		}

		public virtual string Version
		{
			get
			{
				return m_TCurrentPortDeviceEntry.m_Version;
			}
			
			set
			{
				// For any non-null string, Equals(null) is false, so the value is stored and the
				// Version flag cleared.
				if (typeof(string).IsPrimitive == false && value.Equals(null))
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TCurrentPortDeviceEntry.m_Version = value;
				m_TCurrentPortDeviceEntry.m_Version_Is_Null = false;
			}
			
		}

		public virtual bool IsVersionNull
		{
			get
			{
				return m_TCurrentPortDeviceEntry.m_Version_Is_Null;
			}
		}

		public virtual string IPAddress
		{
			get
			{
				return m_TCurrentPortDeviceEntry.m_IPAddress;
			}
			
			set
			{
				if (typeof(string).IsPrimitive == false && value.Equals(null))
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TCurrentPortDeviceEntry.m_IPAddress = value;
				m_TCurrentPortDeviceEntry.m_IPAddress_Is_Null = false;
			}
			
		}

		public virtual bool IsIPAddressNull
		{
			get
			{
				return m_TCurrentPortDeviceEntry.m_IPAddress_Is_Null;
			}
		}

		public virtual string MACAddress
		{
			get
			{
				return m_TCurrentPortDeviceEntry.m_MACAddress;
			}
			
			set
			{
				if (typeof(string).IsPrimitive == false && value.Equals(null))
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TCurrentPortDeviceEntry.m_MACAddress = value;
				m_TCurrentPortDeviceEntry.m_MACAddress_Is_Null = false;
			}
			
		}

		public virtual bool IsMACAddressNull
		{
			get
			{
				return m_TCurrentPortDeviceEntry.m_MACAddress_Is_Null;
			}
		}

		public virtual SDateTime LoginTime
		{
			get
			{
				// Builds a new SDateTime from the stored date on every read, even when
				// IsLoginTimeNull is true, in which case the date is whatever was last assigned or
				// received.
				return new SDateTime(m_TCurrentPortDeviceEntry.m_LoginTime);
			}
			
			set
			{
				if (typeof(SDateTime).IsPrimitive == false && value.Equals(null))
				{
					throw new SBaseException("Use SetNull() Method");
				}
				
				// Only the DateTime inside the SDateTime is kept in the transport object.
				m_TCurrentPortDeviceEntry.m_LoginTime = value.DateTime;
				m_TCurrentPortDeviceEntry.m_LoginTime_Is_Null = false;
			}
			
		}

		public virtual bool IsLoginTimeNull
		{
			get
			{
				return m_TCurrentPortDeviceEntry.m_LoginTime_Is_Null;
			}
		}

		public virtual DeviceType DeviceType
		{
			get
			{
				// The stored int is cast back to the enum; C# accepts an int that matches no named
				// DeviceType member, so such a value comes back as that number instead of failing.
				return (DeviceType) m_TCurrentPortDeviceEntry.m_DeviceType;
			}
			
			set
			{
				// GetType() boxes the enum, an enum type is not primitive, and a boxed enum never
				// equals null, so every value passes this check and is stored.
				if (value.GetType().IsPrimitive == false && value.Equals(null))
				{
					throw new SBaseException("Use SetNull() Method");
				}

				// Stored as the enum's number, e.g. a member whose value is 2 is kept as 2, and
				// Verbose later prints that number rather than the member name.
				m_TCurrentPortDeviceEntry.m_DeviceType = (int) value;
				m_TCurrentPortDeviceEntry.m_DeviceType_Is_Null = false;
			}
			
		}

		public virtual bool IsDeviceTypeNull
		{
			get
			{
				return m_TCurrentPortDeviceEntry.m_DeviceType_Is_Null;
			}
		}

		public virtual bool CTIMaster
		{
			get
			{
				return m_TCurrentPortDeviceEntry.m_CTIMaster;
			}
			
			set
			{
				// bool is primitive, so the check short-circuits and false is stored as a real
				// value with its flag cleared.
				if (typeof(bool).IsPrimitive == false && value.Equals(null))
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TCurrentPortDeviceEntry.m_CTIMaster = value;
				m_TCurrentPortDeviceEntry.m_CTIMaster_Is_Null = false;
			}
			
		}

		public virtual bool IsCTIMasterNull
		{
			get
			{
				return m_TCurrentPortDeviceEntry.m_CTIMaster_Is_Null;
			}
		}

		public virtual string Server
		{
			get
			{
				return m_TCurrentPortDeviceEntry.m_Server;
			}
			
			set
			{
				if (typeof(string).IsPrimitive == false && value.Equals(null))
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TCurrentPortDeviceEntry.m_Server = value;
				m_TCurrentPortDeviceEntry.m_Server_Is_Null = false;
			}
			
		}

		public virtual bool IsServerNull
		{
			get
			{
				return m_TCurrentPortDeviceEntry.m_Server_Is_Null;
			}
		}

		public virtual SDateTime LastSignOfLife
		{
			get
			{
				// Same behaviour as LoginTime: a new SDateTime is built on every read, regardless
				// of the null flag.
				return new SDateTime(m_TCurrentPortDeviceEntry.m_LastSignOfLife);
			}
			
			set
			{
				if (typeof(SDateTime).IsPrimitive == false && value.Equals(null))
				{
					throw new SBaseException("Use SetNull() Method");
				}
				
				m_TCurrentPortDeviceEntry.m_LastSignOfLife = value.DateTime;
				m_TCurrentPortDeviceEntry.m_LastSignOfLife_Is_Null = false;
			}
			
		}

		public virtual bool IsLastSignOfLifeNull
		{
			get
			{
				return m_TCurrentPortDeviceEntry.m_LastSignOfLife_Is_Null;
			}
		}

		
		/// <summary>
		/// Replaces the holder outright without touching its flags; all later reads and writes go
		/// to the new object.
		/// </summary>
		internal virtual void SetTransportObject(WSIppbxServerFacade.TCurrentPortDeviceEnum.TCurrentPortDeviceEntry TEntry)
		{
			m_TCurrentPortDeviceEntry = TEntry;
		}

		/// <summary>
		/// Copies each flag and value from entry's transport object into this entry's own, field by
		/// field, so this entry keeps its holder and row id. A field that is null in entry becomes
		/// null here even if this entry had set it. entry must not be null, or the first read
		/// throws NullReferenceException.
		/// </summary>
		public virtual void ApplyData(CurrentPortDeviceEntry entry)
		{
			 //local copy
			m_TCurrentPortDeviceEntry.m_EntryID_Is_Null = entry.m_TCurrentPortDeviceEntry.m_EntryID_Is_Null;

			m_TCurrentPortDeviceEntry.m_EntryID = entry.m_TCurrentPortDeviceEntry.m_EntryID;

			 //local copy
			m_TCurrentPortDeviceEntry.m_PortID_Is_Null = entry.m_TCurrentPortDeviceEntry.m_PortID_Is_Null;

			m_TCurrentPortDeviceEntry.m_PortID = entry.m_TCurrentPortDeviceEntry.m_PortID;

			 //local copy
			m_TCurrentPortDeviceEntry.m_Version_Is_Null = entry.m_TCurrentPortDeviceEntry.m_Version_Is_Null;

			m_TCurrentPortDeviceEntry.m_Version = entry.m_TCurrentPortDeviceEntry.m_Version;

			 //local copy
			m_TCurrentPortDeviceEntry.m_IPAddress_Is_Null = entry.m_TCurrentPortDeviceEntry.m_IPAddress_Is_Null;

			m_TCurrentPortDeviceEntry.m_IPAddress = entry.m_TCurrentPortDeviceEntry.m_IPAddress;

			 //local copy
			m_TCurrentPortDeviceEntry.m_MACAddress_Is_Null = entry.m_TCurrentPortDeviceEntry.m_MACAddress_Is_Null;

			m_TCurrentPortDeviceEntry.m_MACAddress = entry.m_TCurrentPortDeviceEntry.m_MACAddress;

			 //local copy
			m_TCurrentPortDeviceEntry.m_LoginTime_Is_Null = entry.m_TCurrentPortDeviceEntry.m_LoginTime_Is_Null;

			m_TCurrentPortDeviceEntry.m_LoginTime = entry.m_TCurrentPortDeviceEntry.m_LoginTime;
			
			 //local copy
			m_TCurrentPortDeviceEntry.m_DeviceType_Is_Null = entry.m_TCurrentPortDeviceEntry.m_DeviceType_Is_Null;

			m_TCurrentPortDeviceEntry.m_DeviceType = entry.m_TCurrentPortDeviceEntry.m_DeviceType;

			 //local copy
			m_TCurrentPortDeviceEntry.m_CTIMaster_Is_Null = entry.m_TCurrentPortDeviceEntry.m_CTIMaster_Is_Null;

			m_TCurrentPortDeviceEntry.m_CTIMaster = entry.m_TCurrentPortDeviceEntry.m_CTIMaster;

			 //local copy
			m_TCurrentPortDeviceEntry.m_Server_Is_Null = entry.m_TCurrentPortDeviceEntry.m_Server_Is_Null;

			m_TCurrentPortDeviceEntry.m_Server = entry.m_TCurrentPortDeviceEntry.m_Server;

			 //local copy
			m_TCurrentPortDeviceEntry.m_LastSignOfLife_Is_Null = entry.m_TCurrentPortDeviceEntry.m_LastSignOfLife_Is_Null;

			m_TCurrentPortDeviceEntry.m_LastSignOfLife = entry.m_TCurrentPortDeviceEntry.m_LastSignOfLife;
		}

		/// <summary>
		/// Checks flags in declaration order and throws SConfigDataException only for the first
		/// null field, with that field's name as the single message argument. Example: with PortID
		/// and Server both null, the message names PortID, and Server is not reported.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			if (m_TCurrentPortDeviceEntry.m_EntryID_Is_Null == true)
			{
				object[] Args1 = new object[1];
				Args1[0] = "EntryID";
				
				throw new SConfigDataException(SMessageResources.IDS_ERR_DB_MESSAGE, Args1);
			}

			if (m_TCurrentPortDeviceEntry.m_PortID_Is_Null == true)
			{
				object[] Args2 = new object[1];
				Args2[0] = "PortID";
				
				throw new SConfigDataException(SMessageResources.IDS_ERR_DB_MESSAGE, Args2);
			}

			if (m_TCurrentPortDeviceEntry.m_Version_Is_Null == true)
			{
				object[] Args3 = new object[1];
				Args3[0] = "Version";
				
				throw new SConfigDataException(SMessageResources.IDS_ERR_DB_MESSAGE, Args3);
			}

			if (m_TCurrentPortDeviceEntry.m_IPAddress_Is_Null == true)
			{
				object[] Args4 = new object[1];
				Args4[0] = "IPAddress";
				
				throw new SConfigDataException(SMessageResources.IDS_ERR_DB_MESSAGE, Args4);
			}

			if (m_TCurrentPortDeviceEntry.m_MACAddress_Is_Null == true)
			{
				object[] Args5 = new object[1];
				Args5[0] = "MACAddress";
				
				throw new SConfigDataException(SMessageResources.IDS_ERR_DB_MESSAGE, Args5);
			}

			if (m_TCurrentPortDeviceEntry.m_LoginTime_Is_Null == true)
			{
				object[] Args6 = new object[1];
				Args6[0] = "LoginTime";
				
				throw new SConfigDataException(SMessageResources.IDS_ERR_DB_MESSAGE, Args6);
			}

			if (m_TCurrentPortDeviceEntry.m_DeviceType_Is_Null == true)
			{
				object[] Args7 = new object[1];
				Args7[0] = "DeviceType";
				
				throw new SConfigDataException(SMessageResources.IDS_ERR_DB_MESSAGE, Args7);
			}

			if (m_TCurrentPortDeviceEntry.m_CTIMaster_Is_Null == true)
			{
				object[] Args8 = new object[1];
				Args8[0] = "CTIMaster";
				
				throw new SConfigDataException(SMessageResources.IDS_ERR_DB_MESSAGE, Args8);
			}

			if (m_TCurrentPortDeviceEntry.m_Server_Is_Null == true)
			{
				object[] Args9 = new object[1];
				Args9[0] = "Server";
				
				throw new SConfigDataException(SMessageResources.IDS_ERR_DB_MESSAGE, Args9);
			}

			if (m_TCurrentPortDeviceEntry.m_LastSignOfLife_Is_Null == true)
			{
				object[] Args10 = new object[1];
				Args10[0] = "LastSignOfLife";
				
				throw new SConfigDataException(SMessageResources.IDS_ERR_DB_MESSAGE, Args10);
			}

		}

		/// <summary>
		/// Empty hook called at the end of the public constructor; an override can assign fields
		/// through the setters, which clears their flags.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		}

		/// <summary>
		/// When EntryID is set, returns it in Guid's default hyphenated form, the same key text the
		/// collection's primary-key lookup builds; when the EntryID flag is set, it falls back to
		/// the base class's SObjectID instead.
		/// </summary>
		public override string ToString()
		{
			string oid_s;
			oid_s = "";

			if (m_TCurrentPortDeviceEntry.m_EntryID_Is_Null == true)
			{
				oid_s = oid_s + SObjectID.ToString();
			}
			else
			{
				oid_s = oid_s + m_TCurrentPortDeviceEntry.m_EntryID.ToString();
			}

			return oid_s;
		}

		/// <summary>
		/// Creates a CurrentPortDeviceEntry, not a derived type, then copies every flag and value
		/// into the new entry's own transport object; the copy's row id stays Guid.Empty.
		/// </summary>
		public virtual CurrentPortDeviceEntry Clone()
		{
			CurrentPortDeviceEntry copyEntry;
			copyEntry = new CurrentPortDeviceEntry();

			copyEntry.m_TCurrentPortDeviceEntry.m_EntryID_Is_Null = m_TCurrentPortDeviceEntry.m_EntryID_Is_Null;

			copyEntry.m_TCurrentPortDeviceEntry.m_EntryID = m_TCurrentPortDeviceEntry.m_EntryID;

			copyEntry.m_TCurrentPortDeviceEntry.m_PortID_Is_Null = m_TCurrentPortDeviceEntry.m_PortID_Is_Null;

			copyEntry.m_TCurrentPortDeviceEntry.m_PortID = m_TCurrentPortDeviceEntry.m_PortID;

			copyEntry.m_TCurrentPortDeviceEntry.m_Version_Is_Null = m_TCurrentPortDeviceEntry.m_Version_Is_Null;

			copyEntry.m_TCurrentPortDeviceEntry.m_Version = m_TCurrentPortDeviceEntry.m_Version;

			copyEntry.m_TCurrentPortDeviceEntry.m_IPAddress_Is_Null = m_TCurrentPortDeviceEntry.m_IPAddress_Is_Null;

			copyEntry.m_TCurrentPortDeviceEntry.m_IPAddress = m_TCurrentPortDeviceEntry.m_IPAddress;

			copyEntry.m_TCurrentPortDeviceEntry.m_MACAddress_Is_Null = m_TCurrentPortDeviceEntry.m_MACAddress_Is_Null;

			copyEntry.m_TCurrentPortDeviceEntry.m_MACAddress = m_TCurrentPortDeviceEntry.m_MACAddress;

			copyEntry.m_TCurrentPortDeviceEntry.m_LoginTime_Is_Null = m_TCurrentPortDeviceEntry.m_LoginTime_Is_Null;

			copyEntry.m_TCurrentPortDeviceEntry.m_LoginTime = m_TCurrentPortDeviceEntry.m_LoginTime;

			copyEntry.m_TCurrentPortDeviceEntry.m_DeviceType_Is_Null = m_TCurrentPortDeviceEntry.m_DeviceType_Is_Null;

			copyEntry.m_TCurrentPortDeviceEntry.m_DeviceType = m_TCurrentPortDeviceEntry.m_DeviceType;

			copyEntry.m_TCurrentPortDeviceEntry.m_CTIMaster_Is_Null = m_TCurrentPortDeviceEntry.m_CTIMaster_Is_Null;

			copyEntry.m_TCurrentPortDeviceEntry.m_CTIMaster = m_TCurrentPortDeviceEntry.m_CTIMaster;

			copyEntry.m_TCurrentPortDeviceEntry.m_Server_Is_Null = m_TCurrentPortDeviceEntry.m_Server_Is_Null;

			copyEntry.m_TCurrentPortDeviceEntry.m_Server = m_TCurrentPortDeviceEntry.m_Server;

			copyEntry.m_TCurrentPortDeviceEntry.m_LastSignOfLife_Is_Null = m_TCurrentPortDeviceEntry.m_LastSignOfLife_Is_Null;

			copyEntry.m_TCurrentPortDeviceEntry.m_LastSignOfLife = m_TCurrentPortDeviceEntry.m_LastSignOfLife;

			return copyEntry;
		}
		/// <summary>
		/// Writes one line per field in declaration order: DBNULL when the field's flag is set,
		/// otherwise the value's ToString. For example, PortID 5 gives the line PortID: 5. Dates
		/// use the default DateTime ToString, so their text follows the current culture.
		/// </summary>
		public virtual string Verbose()
		{
			System.Text.StringBuilder ClassVerboseMembers = new System.Text.StringBuilder();
	
			if (m_TCurrentPortDeviceEntry.m_EntryID_Is_Null == true)
			{
				ClassVerboseMembers.AppendLine("EntryID: DBNULL");
			}
			else
			{
				ClassVerboseMembers.AppendLine("EntryID: " + m_TCurrentPortDeviceEntry.m_EntryID.ToString());
			}

			if (m_TCurrentPortDeviceEntry.m_PortID_Is_Null == true)
			{
				ClassVerboseMembers.AppendLine("PortID: DBNULL");
			}
			else
			{
				ClassVerboseMembers.AppendLine("PortID: " + m_TCurrentPortDeviceEntry.m_PortID.ToString());
			}

			if (m_TCurrentPortDeviceEntry.m_Version_Is_Null == true)
			{
				ClassVerboseMembers.AppendLine("Version: DBNULL");
			}
			else
			{
				ClassVerboseMembers.AppendLine("Version: " + m_TCurrentPortDeviceEntry.m_Version.ToString());
			}

			if (m_TCurrentPortDeviceEntry.m_IPAddress_Is_Null == true)
			{
				ClassVerboseMembers.AppendLine("IPAddress: DBNULL");
			}
			else
			{
				ClassVerboseMembers.AppendLine("IPAddress: " + m_TCurrentPortDeviceEntry.m_IPAddress.ToString());
			}

			if (m_TCurrentPortDeviceEntry.m_MACAddress_Is_Null == true)
			{
				ClassVerboseMembers.AppendLine("MACAddress: DBNULL");
			}
			else
			{
				ClassVerboseMembers.AppendLine("MACAddress: " + m_TCurrentPortDeviceEntry.m_MACAddress.ToString());
			}

			if (m_TCurrentPortDeviceEntry.m_LoginTime_Is_Null == true)
			{
				ClassVerboseMembers.AppendLine("LoginTime: DBNULL");
			}
			else
			{
				ClassVerboseMembers.AppendLine("LoginTime: " + m_TCurrentPortDeviceEntry.m_LoginTime.ToString());
			}

			if (m_TCurrentPortDeviceEntry.m_DeviceType_Is_Null == true)
			{
				ClassVerboseMembers.AppendLine("DeviceType: DBNULL");
			}
			else
			{
				ClassVerboseMembers.AppendLine("DeviceType: " + m_TCurrentPortDeviceEntry.m_DeviceType.ToString());
			}

			if (m_TCurrentPortDeviceEntry.m_CTIMaster_Is_Null == true)
			{
				ClassVerboseMembers.AppendLine("CTIMaster: DBNULL");
			}
			else
			{
				ClassVerboseMembers.AppendLine("CTIMaster: " + m_TCurrentPortDeviceEntry.m_CTIMaster.ToString());
			}

			if (m_TCurrentPortDeviceEntry.m_Server_Is_Null == true)
			{
				ClassVerboseMembers.AppendLine("Server: DBNULL");
			}
			else
			{
				ClassVerboseMembers.AppendLine("Server: " + m_TCurrentPortDeviceEntry.m_Server.ToString());
			}

			if (m_TCurrentPortDeviceEntry.m_LastSignOfLife_Is_Null == true)
			{
				ClassVerboseMembers.AppendLine("LastSignOfLife: DBNULL");
			}
			else
			{
				ClassVerboseMembers.AppendLine("LastSignOfLife: " + m_TCurrentPortDeviceEntry.m_LastSignOfLife.ToString());
			}
			return ClassVerboseMembers.ToString();
		}

		/// <summary>
		/// Only resets the row id; values, flags and the transport object stay in place, so the
		/// entry can still be read after Dispose.
		/// </summary>
		public virtual void Dispose()
		{
			m_TCurrentPortDeviceEntry.m_DataRowId = System.Guid.Empty;
		}
	}
}
