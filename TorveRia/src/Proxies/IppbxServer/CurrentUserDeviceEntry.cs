/*
 * Wraps one transport record of ten device-session fields (entry ID, user, version, IP and MAC
 * address, login time, device type, CTI master flag, server, last sign of life), each paired with
 * an _Is_Null flag that marks it as database null. The public constructor builds a fresh record
 * with every flag set and then calls SetDefaultValues, while the internal constructor adopts a
 * record received from the facade as it is. Property setters write the value and clear its flag,
 * but getters return the stored value whatever the flag says, so callers check the matching
 * Is...Null property first. ApplyData and Clone copy all ten value/flag pairs,
 * ValidateNotNullMembers requires every flag to be cleared, and Verbose prints the record with
 * DBNULL for flagged fields.
 */
using System;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer
{
	public class CurrentUserDeviceEntry : SObject, IDisposable
	{
		#region TraceInfo

		/// <summary>
		/// Both trace descriptors are static, so every instance shares them; the second is
		/// registered under its own name string rather than a TraceModules constant.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CTI_SERVICE_CONFIG_API, typeof(CurrentUserDeviceEntry));
		protected static STraceInfo ClassTraceMT = new STraceInfo("CurrentUserDevicesFacade_MT", typeof(CurrentUserDeviceEntry));

		#endregion

		/// <summary>
		/// The wrapped record; every property, copy and validation method reads or writes its
		/// fields directly, and SetTransportObject is the only place the field is assigned.
		/// </summary>
		internal TCurrentUserDeviceEnum.TCurrentUserDeviceEntry m_TCurrentUserDeviceEntry;

		#region Constructors & Destructor

		public CurrentUserDeviceEntry()
		{
			// The record must exist before the flag assignments below; all ten flags start true,
			// so an entry built here fails ValidateNotNullMembers until every property has been
			// assigned.
			SetTransportObject(new TCurrentUserDeviceEnum.TCurrentUserDeviceEntry());

			m_TCurrentUserDeviceEntry.m_EntryID_Is_Null = true;
			m_TCurrentUserDeviceEntry.m_UserID_Is_Null = true;
			m_TCurrentUserDeviceEntry.m_Version_Is_Null = true;
			m_TCurrentUserDeviceEntry.m_IPAddress_Is_Null = true;
			m_TCurrentUserDeviceEntry.m_MACAddress_Is_Null = true;
			m_TCurrentUserDeviceEntry.m_LoginTime_Is_Null = true;
			m_TCurrentUserDeviceEntry.m_DeviceType_Is_Null = true;
			m_TCurrentUserDeviceEntry.m_CTIMaster_Is_Null = true;
			m_TCurrentUserDeviceEntry.m_Server_Is_Null = true;
			m_TCurrentUserDeviceEntry.m_LastSignOfLife_Is_Null = true;

			// m_DataRowId starts as Guid.Empty, the same value Dispose resets it to; neither Clone
			// nor ApplyData copies it.
			m_TCurrentUserDeviceEntry.m_DataRowId = Guid.Empty;
			// SetDefaultValues runs after every flag is set, so an override that assigns
			// properties through their setters clears exactly the flags of the fields it fills;
			// being a virtual call from a constructor, it runs before the body of any derived
			// constructor.
			SetDefaultValues();
		}

		/// <summary>
		/// Adopts a record that already carries its own values and null flags; nothing is reset and
		/// SetDefaultValues is not called.
		/// </summary>
		internal CurrentUserDeviceEntry(TCurrentUserDeviceEnum.TCurrentUserDeviceEntry TEntry)
		{
			SetTransportObject(TEntry);
		}

		#endregion

		#region Transport Object Handling

		/// <summary>
		/// Exposes the wrapped record to internal code as it is, null flags included, with no
		/// validation.
		/// </summary>
		internal virtual TCurrentUserDeviceEnum.TCurrentUserDeviceEntry TCurrentUserDevicesEntry
		{
			get { return m_TCurrentUserDeviceEntry; }
		}

		/// <summary>
		/// Always 0 here; a derived proxy can override it.
		/// </summary>
		protected virtual Int64 ProxyNumber
		{
			get { return 0; }
		}

		#endregion

		#region Properties

		public virtual System.Guid EntryID
		{
			get { return m_TCurrentUserDeviceEntry.m_EntryID; }
			set
			{
				// The IsPrimitive test skips the null guard for primitive types such as Int32 and
				// Boolean; any value that gets past it is stored and clears m_EntryID_Is_Null, so
				// IsEntryIDNull turns false.
				if (!typeof(System.Guid).IsPrimitive && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
				m_TCurrentUserDeviceEntry.m_EntryID = value;
				m_TCurrentUserDeviceEntry.m_EntryID_Is_Null = false;
			}
		}

		/// <summary>
		/// True from the public constructor until EntryID is assigned; while it holds, ToString
		/// falls back to SObjectID.
		/// </summary>
		public virtual bool IsEntryIDNull
		{
			get { return m_TCurrentUserDeviceEntry.m_EntryID_Is_Null; }
		}

		public virtual Int32 UserID
		{
			get { return m_TCurrentUserDeviceEntry.m_UserID; }
			set
			{
				if (!typeof(System.Int32).IsPrimitive && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
				m_TCurrentUserDeviceEntry.m_UserID = value;
				m_TCurrentUserDeviceEntry.m_UserID_Is_Null = false;
			}
		}

		public virtual bool IsUserIDNull
		{
			get { return m_TCurrentUserDeviceEntry.m_UserID_Is_Null; }
		}

		public virtual String Version
		{
			get { return m_TCurrentUserDeviceEntry.m_Version; }
			set
			{
				if (!typeof(System.String).IsPrimitive && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
				m_TCurrentUserDeviceEntry.m_Version = value;
				m_TCurrentUserDeviceEntry.m_Version_Is_Null = false;
			}
		}

		public virtual bool IsVersionNull
		{
			get { return m_TCurrentUserDeviceEntry.m_Version_Is_Null; }
		}

		public virtual String IPAddress
		{
			get { return m_TCurrentUserDeviceEntry.m_IPAddress; }
			set
			{
				if (!typeof(System.String).IsPrimitive && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
				m_TCurrentUserDeviceEntry.m_IPAddress = value;
				m_TCurrentUserDeviceEntry.m_IPAddress_Is_Null = false;
			}
		}

		public virtual bool IsIPAddressNull
		{
			get { return m_TCurrentUserDeviceEntry.m_IPAddress_Is_Null; }
		}

		public virtual String MACAddress
		{
			get { return m_TCurrentUserDeviceEntry.m_MACAddress; }
			set
			{
				if (!typeof(System.String).IsPrimitive && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
				m_TCurrentUserDeviceEntry.m_MACAddress = value;
				m_TCurrentUserDeviceEntry.m_MACAddress_Is_Null = false;
			}
		}

		public virtual bool IsMACAddressNull
		{
			get { return m_TCurrentUserDeviceEntry.m_MACAddress_Is_Null; }
		}

		public virtual ComplexDataTypes.SDateTime LoginTime
		{
			// Only the DateTime part of an SDateTime is kept in the record; each get builds a new
			// SDateTime around the stored value, so every call returns a fresh object.
			get { return new ComplexDataTypes.SDateTime(m_TCurrentUserDeviceEntry.m_LoginTime); }
			set
			{
				if (!typeof(ComplexDataTypes.SDateTime).IsPrimitive && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
				m_TCurrentUserDeviceEntry.m_LoginTime = value.DateTime;
				m_TCurrentUserDeviceEntry.m_LoginTime_Is_Null = false;
			}
		}

		public virtual bool IsLoginTimeNull
		{
			get { return m_TCurrentUserDeviceEntry.m_LoginTime_Is_Null; }
		}

		public virtual DeviceType DeviceType
		{
			// The record holds the device type as an int; the getter casts it back to the
			// DeviceType enum and the setter stores (int)value, so an int with no matching member
			// comes back as an unnamed enum value.
			get { return (DeviceType)m_TCurrentUserDeviceEntry.m_DeviceType; }
			set
			{
				if (!typeof(DeviceType).IsPrimitive && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
				m_TCurrentUserDeviceEntry.m_DeviceType = (int)value;
				m_TCurrentUserDeviceEntry.m_DeviceType_Is_Null = false;
			}
		}

		public virtual bool IsDeviceTypeNull
		{
			get { return m_TCurrentUserDeviceEntry.m_DeviceType_Is_Null; }
		}

		public virtual Boolean CTIMaster
		{
			get { return m_TCurrentUserDeviceEntry.m_CTIMaster; }
			set
			{
				if (!typeof(System.Boolean).IsPrimitive && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
				m_TCurrentUserDeviceEntry.m_CTIMaster = value;
				m_TCurrentUserDeviceEntry.m_CTIMaster_Is_Null = false;
			}
		}

		public virtual bool IsCTIMasterNull
		{
			get { return m_TCurrentUserDeviceEntry.m_CTIMaster_Is_Null; }
		}

		public virtual String Server
		{
			get { return m_TCurrentUserDeviceEntry.m_Server; }
			set
			{
				if (!typeof(System.String).IsPrimitive && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
				m_TCurrentUserDeviceEntry.m_Server = value;
				m_TCurrentUserDeviceEntry.m_Server_Is_Null = false;
			}
		}

		public virtual bool IsServerNull
		{
			get { return m_TCurrentUserDeviceEntry.m_Server_Is_Null; }
		}

		public virtual ComplexDataTypes.SDateTime LastSignOfLife
		{
			// Same handling as LoginTime: a new SDateTime per get, and only value.DateTime is
			// stored on set.
			get { return new ComplexDataTypes.SDateTime(m_TCurrentUserDeviceEntry.m_LastSignOfLife); }
			set
			{
				if (!typeof(ComplexDataTypes.SDateTime).IsPrimitive && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
				m_TCurrentUserDeviceEntry.m_LastSignOfLife = value.DateTime;
				m_TCurrentUserDeviceEntry.m_LastSignOfLife_Is_Null = false;
			}
		}

		public virtual bool IsLastSignOfLifeNull
		{
			get { return m_TCurrentUserDeviceEntry.m_LastSignOfLife_Is_Null; }
		}

		#endregion

		#region Internal Methods

		/// <summary>
		/// Replaces the wrapped record; both constructors go through here, so a derived override of
		/// this method also runs during construction.
		/// </summary>
		internal virtual void SetTransportObject(TCurrentUserDeviceEnum.TCurrentUserDeviceEntry TEntry)
		{
			m_TCurrentUserDeviceEntry = TEntry;
		}

		#endregion

		/// <summary>
		/// Copies every value together with its null flag, so a field that is null in entry becomes
		/// null here even if it held a value; m_DataRowId is left unchanged, and a null entry
		/// throws on the first read before anything is written.
		/// </summary>
		public virtual void ApplyData(CurrentUserDeviceEntry entry)
		{
			this.m_TCurrentUserDeviceEntry.m_EntryID_Is_Null = entry.m_TCurrentUserDeviceEntry.m_EntryID_Is_Null;
			this.m_TCurrentUserDeviceEntry.m_EntryID = entry.m_TCurrentUserDeviceEntry.m_EntryID;

			this.m_TCurrentUserDeviceEntry.m_UserID_Is_Null = entry.m_TCurrentUserDeviceEntry.m_UserID_Is_Null;
			this.m_TCurrentUserDeviceEntry.m_UserID = entry.m_TCurrentUserDeviceEntry.m_UserID;

			this.m_TCurrentUserDeviceEntry.m_Version_Is_Null = entry.m_TCurrentUserDeviceEntry.m_Version_Is_Null;
			this.m_TCurrentUserDeviceEntry.m_Version = entry.m_TCurrentUserDeviceEntry.m_Version;

			this.m_TCurrentUserDeviceEntry.m_IPAddress_Is_Null = entry.m_TCurrentUserDeviceEntry.m_IPAddress_Is_Null;
			this.m_TCurrentUserDeviceEntry.m_IPAddress = entry.m_TCurrentUserDeviceEntry.m_IPAddress;

			this.m_TCurrentUserDeviceEntry.m_MACAddress_Is_Null = entry.m_TCurrentUserDeviceEntry.m_MACAddress_Is_Null;
			this.m_TCurrentUserDeviceEntry.m_MACAddress = entry.m_TCurrentUserDeviceEntry.m_MACAddress;

			this.m_TCurrentUserDeviceEntry.m_LoginTime_Is_Null = entry.m_TCurrentUserDeviceEntry.m_LoginTime_Is_Null;
			this.m_TCurrentUserDeviceEntry.m_LoginTime = entry.m_TCurrentUserDeviceEntry.m_LoginTime;

			this.m_TCurrentUserDeviceEntry.m_DeviceType_Is_Null = entry.m_TCurrentUserDeviceEntry.m_DeviceType_Is_Null;
			this.m_TCurrentUserDeviceEntry.m_DeviceType = entry.m_TCurrentUserDeviceEntry.m_DeviceType;

			this.m_TCurrentUserDeviceEntry.m_CTIMaster_Is_Null = entry.m_TCurrentUserDeviceEntry.m_CTIMaster_Is_Null;
			this.m_TCurrentUserDeviceEntry.m_CTIMaster = entry.m_TCurrentUserDeviceEntry.m_CTIMaster;

			this.m_TCurrentUserDeviceEntry.m_Server_Is_Null = entry.m_TCurrentUserDeviceEntry.m_Server_Is_Null;
			this.m_TCurrentUserDeviceEntry.m_Server = entry.m_TCurrentUserDeviceEntry.m_Server;

			this.m_TCurrentUserDeviceEntry.m_LastSignOfLife_Is_Null = entry.m_TCurrentUserDeviceEntry.m_LastSignOfLife_Is_Null;
			this.m_TCurrentUserDeviceEntry.m_LastSignOfLife = entry.m_TCurrentUserDeviceEntry.m_LastSignOfLife;
		}

		/// <summary>
		/// Checks the flags in declaration order and throws an SConfigDataException naming the
		/// first flagged field, so one call reports only one missing field; for example, an entry
		/// with only UserID and Server unset reports UserID.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			if (m_TCurrentUserDeviceEntry.m_EntryID_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.FieldMustNotBeNull, "EntryID");
			}
			if (m_TCurrentUserDeviceEntry.m_UserID_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.FieldMustNotBeNull, "UserID");
			}
			if (m_TCurrentUserDeviceEntry.m_Version_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.FieldMustNotBeNull, "Version");
			}
			if (m_TCurrentUserDeviceEntry.m_IPAddress_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.FieldMustNotBeNull, "IPAddress");
			}
			if (m_TCurrentUserDeviceEntry.m_MACAddress_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.FieldMustNotBeNull, "MACAddress");
			}
			if (m_TCurrentUserDeviceEntry.m_LoginTime_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.FieldMustNotBeNull, "LoginTime");
			}
			if (m_TCurrentUserDeviceEntry.m_DeviceType_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.FieldMustNotBeNull, "DeviceType");
			}
			if (m_TCurrentUserDeviceEntry.m_CTIMaster_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.FieldMustNotBeNull, "CTIMaster");
			}
			if (m_TCurrentUserDeviceEntry.m_Server_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.FieldMustNotBeNull, "Server");
			}
			if (m_TCurrentUserDeviceEntry.m_LastSignOfLife_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.FieldMustNotBeNull, "LastSignOfLife");
			}
		}

		/// <summary>
		/// Empty hook for derived classes; the public constructor calls it after setting all null
		/// flags.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		}

		/// <summary>
		/// Yields the EntryID text once it is set, otherwise the SObjectID of the SObject base;
		/// with EntryID set, this is the same key text that GetObjectByPrimaryKey builds.
		/// </summary>
		public override string ToString()
		{
			String s = "";

			if (m_TCurrentUserDeviceEntry.m_EntryID_Is_Null)
			{
				s += SObjectID.ToString();
			}
			else
			{
				s += m_TCurrentUserDeviceEntry.m_EntryID.ToString();
			}
			return s;
		}

		/// <summary>
		/// Starts from the public constructor, so SetDefaultValues runs, but every value and flag
		/// is then overwritten from this record; this implementation returns a base
		/// CurrentUserDeviceEntry even when called on a derived type, and the copy's m_DataRowId
		/// stays Guid.Empty.
		/// </summary>
		public virtual CurrentUserDeviceEntry Clone()
		{
			CurrentUserDeviceEntry obj = new CurrentUserDeviceEntry();

			obj.m_TCurrentUserDeviceEntry.m_EntryID_Is_Null = this.m_TCurrentUserDeviceEntry.m_EntryID_Is_Null;
			obj.m_TCurrentUserDeviceEntry.m_EntryID = this.m_TCurrentUserDeviceEntry.m_EntryID;

			obj.m_TCurrentUserDeviceEntry.m_UserID_Is_Null = this.m_TCurrentUserDeviceEntry.m_UserID_Is_Null;
			obj.m_TCurrentUserDeviceEntry.m_UserID = this.m_TCurrentUserDeviceEntry.m_UserID;

			obj.m_TCurrentUserDeviceEntry.m_Version_Is_Null = this.m_TCurrentUserDeviceEntry.m_Version_Is_Null;
			obj.m_TCurrentUserDeviceEntry.m_Version = this.m_TCurrentUserDeviceEntry.m_Version;

			obj.m_TCurrentUserDeviceEntry.m_IPAddress_Is_Null = this.m_TCurrentUserDeviceEntry.m_IPAddress_Is_Null;
			obj.m_TCurrentUserDeviceEntry.m_IPAddress = this.m_TCurrentUserDeviceEntry.m_IPAddress;

			obj.m_TCurrentUserDeviceEntry.m_MACAddress_Is_Null = this.m_TCurrentUserDeviceEntry.m_MACAddress_Is_Null;
			obj.m_TCurrentUserDeviceEntry.m_MACAddress = this.m_TCurrentUserDeviceEntry.m_MACAddress;

			obj.m_TCurrentUserDeviceEntry.m_LoginTime_Is_Null = this.m_TCurrentUserDeviceEntry.m_LoginTime_Is_Null;
			obj.m_TCurrentUserDeviceEntry.m_LoginTime = this.m_TCurrentUserDeviceEntry.m_LoginTime;

			obj.m_TCurrentUserDeviceEntry.m_DeviceType_Is_Null = this.m_TCurrentUserDeviceEntry.m_DeviceType_Is_Null;
			obj.m_TCurrentUserDeviceEntry.m_DeviceType = this.m_TCurrentUserDeviceEntry.m_DeviceType;

			obj.m_TCurrentUserDeviceEntry.m_CTIMaster_Is_Null = this.m_TCurrentUserDeviceEntry.m_CTIMaster_Is_Null;
			obj.m_TCurrentUserDeviceEntry.m_CTIMaster = this.m_TCurrentUserDeviceEntry.m_CTIMaster;

			obj.m_TCurrentUserDeviceEntry.m_Server_Is_Null = this.m_TCurrentUserDeviceEntry.m_Server_Is_Null;
			obj.m_TCurrentUserDeviceEntry.m_Server = this.m_TCurrentUserDeviceEntry.m_Server;

			obj.m_TCurrentUserDeviceEntry.m_LastSignOfLife_Is_Null = this.m_TCurrentUserDeviceEntry.m_LastSignOfLife_Is_Null;
			obj.m_TCurrentUserDeviceEntry.m_LastSignOfLife = this.m_TCurrentUserDeviceEntry.m_LastSignOfLife;


			return obj;
		}

		/// <summary>
		/// Builds one line per field in declaration order, writing DBNULL instead of the stored
		/// value when the flag is set; a fresh entry from the public constructor yields ten lines,
		/// each ending in DBNULL.
		/// </summary>
		public virtual String Verbose()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();

			if (m_TCurrentUserDeviceEntry.m_EntryID_Is_Null)
			{
				s.AppendLine("EntryID: DBNULL");
			}
			else
			{
				s.AppendLine("EntryID: " + m_TCurrentUserDeviceEntry.m_EntryID.ToString());
			}

			if (m_TCurrentUserDeviceEntry.m_UserID_Is_Null)
			{
				s.AppendLine("UserID: DBNULL");
			}
			else
			{
				s.AppendLine("UserID: " + m_TCurrentUserDeviceEntry.m_UserID.ToString());
			}

			if (m_TCurrentUserDeviceEntry.m_Version_Is_Null)
			{
				s.AppendLine("Version: DBNULL");
			}
			else
			{
				s.AppendLine("Version: " + m_TCurrentUserDeviceEntry.m_Version.ToString());
			}

			if (m_TCurrentUserDeviceEntry.m_IPAddress_Is_Null)
			{
				s.AppendLine("IPAddress: DBNULL");
			}
			else
			{
				s.AppendLine("IPAddress: " + m_TCurrentUserDeviceEntry.m_IPAddress.ToString());
			}

			if (m_TCurrentUserDeviceEntry.m_MACAddress_Is_Null)
			{
				s.AppendLine("MACAddress: DBNULL");
			}
			else
			{
				s.AppendLine("MACAddress: " + m_TCurrentUserDeviceEntry.m_MACAddress.ToString());
			}

			if (m_TCurrentUserDeviceEntry.m_LoginTime_Is_Null)
			{
				s.AppendLine("LoginTime: DBNULL");
			}
			else
			{
				s.AppendLine("LoginTime: " + m_TCurrentUserDeviceEntry.m_LoginTime.ToString());
			}

			if (m_TCurrentUserDeviceEntry.m_DeviceType_Is_Null)
			{
				s.AppendLine("DeviceType: DBNULL");
			}
			else
			{
				// Prints the stored int, not the DeviceType enum name.
				s.AppendLine("DeviceType: " + m_TCurrentUserDeviceEntry.m_DeviceType.ToString());
			}

			if (m_TCurrentUserDeviceEntry.m_CTIMaster_Is_Null)
			{
				s.AppendLine("CTIMaster: DBNULL");
			}
			else
			{
				s.AppendLine("CTIMaster: " + m_TCurrentUserDeviceEntry.m_CTIMaster.ToString());
			}

			if (m_TCurrentUserDeviceEntry.m_Server_Is_Null)
			{
				s.AppendLine("Server: DBNULL");
			}
			else
			{
				s.AppendLine("Server: " + m_TCurrentUserDeviceEntry.m_Server.ToString());
			}

			if (m_TCurrentUserDeviceEntry.m_LastSignOfLife_Is_Null)
			{
				s.AppendLine("LastSignOfLife: DBNULL");
			}
			else
			{
				s.AppendLine("LastSignOfLife: " + m_TCurrentUserDeviceEntry.m_LastSignOfLife.ToString());
			}

			return s.ToString();
		}

		/// <summary>
		/// Resets only m_DataRowId to Guid.Empty; values and null flags stay as they were, so the
		/// entry remains readable after Dispose.
		/// </summary>
		public virtual void Dispose()
		{
			m_TCurrentUserDeviceEntry.m_DataRowId = Guid.Empty;
		}
	}
}
