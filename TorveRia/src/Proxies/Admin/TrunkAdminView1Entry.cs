/*
 * Wraps one admin web-service transport record for a trunk row. Each column is exposed as a typed
 * property paired with an Is...Null flag, so a real zero, false or empty value can be told apart
 * from a database null. The public constructor builds a fresh record with every flag set to null
 * and then calls SetDefaultValues. The internal constructor adopts an existing record as it is.
 * ApplyData and Clone copy columns between entries, ValidateNotNullMembers enforces the mandatory
 * columns, and ToString and Verbose render the record for display and tracing.
 */
using System;
using TorveRia.Proxies.ComplexDataTypes;
using TorroTia.Exceptions;
using TorveRia.WSAdminFacade;
using TorroTia.Tracing;

namespace TorveRia.Proxies.Admin
{
	/// <summary>
	/// Proxy entry whose whole column state lives in the single transport field below. Every
	/// property and method reads or writes that field directly, and the class keeps no cached
	/// copies of the values.
	/// </summary>
	public class TrunkAdminView1Entry : SObject, IDisposable
	{
		/// <summary>
		/// Transport record holding each column value next to its _Is_Null flag. It is assigned
		/// only through SetTransportObject, which both constructors call first.
		/// </summary>
		internal TorveRia.WSAdminFacade.TTrunkAdminView1Enum.TTrunkAdminView1Entry m_TTrunkAdminView1Entry;


		/// <summary>
		/// CONSTRUCTOR ***********************************************
		/// </summary>
		public TrunkAdminView1Entry()
		{
			// Must run before the flag assignments that follow, because they write into the record
			// this call stores; without it they would target an unset field.
			SetTransportObject(new WSAdminFacade.TTrunkAdminView1Enum.TTrunkAdminView1Entry());

			// Every column starts flagged null, so a new entry fails ValidateNotNullMembers until
			// each mandatory column is set, and Verbose prints DBNULL for every column.
			m_TTrunkAdminView1Entry.m_PortID_Is_Null = true;
			m_TTrunkAdminView1Entry.m_PortBundleID_Is_Null = true;
			m_TTrunkAdminView1Entry.m_Name_Is_Null = true;
			m_TTrunkAdminView1Entry.m_Host_Is_Null = true;
			m_TTrunkAdminView1Entry.m_NonMatchingNumberBehavior_Is_Null = true;
			m_TTrunkAdminView1Entry.m_NonMatchingNumberCallingNumber_Is_Null = true;
			m_TTrunkAdminView1Entry.m_MaxIncommingCalls_Is_Null = true;
			m_TTrunkAdminView1Entry.m_MaxOutgoingCalls_Is_Null = true;
			m_TTrunkAdminView1Entry.m_MaxCalls_Is_Null = true;
			m_TTrunkAdminView1Entry.m_Enabled_Is_Null = true;
			m_TTrunkAdminView1Entry.m_Description_Is_Null = true;
			m_TTrunkAdminView1Entry.m_CodecG711_Is_Null = true;
			m_TTrunkAdminView1Entry.m_CodecG729_Is_Null = true;
			m_TTrunkAdminView1Entry.m_CodecT38_Is_Null = true;
			m_TTrunkAdminView1Entry.m_PortBundleName_Is_Null = true;
			m_TTrunkAdminView1Entry.m_PortBundleType_Is_Null = true;
			m_TTrunkAdminView1Entry.m_LoginTime_Is_Null = true;
			m_TTrunkAdminView1Entry.m_RemoteServer_Is_Null = true;
			m_TTrunkAdminView1Entry.m_LocationID_Is_Null = true;
			m_TTrunkAdminView1Entry.m_AccessProfileID_Is_Null = true;
			m_TTrunkAdminView1Entry.m_SiteConnectionType_Is_Null = true;
			m_TTrunkAdminView1Entry.m_SyncDataType_Is_Null = true;
			m_TTrunkAdminView1Entry.m_TransportDataType_Is_Null = true;
			// Gives the row id the same Guid.Empty that Dispose writes, so a new entry and a
			// disposed entry carry the same row id.
			m_TTrunkAdminView1Entry.m_DataRowId = Guid.Empty;

			// Called last so that an override sees all flags already set to null and can use the
			// setters to clear them. As a virtual call made from a constructor, a subclass
			// override runs before that subclass's own constructor body. Here it does nothing, so
			// every column stays null.
			SetDefaultValues();
		}


		/// <summary>
		/// CONSTRUCTOR ***********************************************
		/// </summary>
		internal TrunkAdminView1Entry( WSAdminFacade.TTrunkAdminView1Enum.TTrunkAdminView1Entry TEntry )
		{
			// Adopts the given record with its values and flags unchanged. SetDefaultValues is not
			// called on this path.
			SetTransportObject( TEntry );
		}

		/// <summary>
		/// Gives code in the same assembly the wrapped record itself, for example to hand it back
		/// to the facade.
		/// </summary>
		internal virtual WSAdminFacade.TTrunkAdminView1Enum.TTrunkAdminView1Entry TTrunkAdminView1Entry
		{
			get{ return m_TTrunkAdminView1Entry; }
		}

		/// <summary>
		/// Always 0 in this class; virtual so that a subclass can return its own number.
		/// </summary>
		protected virtual long ProxyNumber
		{
			get{ return 0;}
		}


		/// <summary>
		/// Read-only. It can only get a value from a record passed to the internal constructor, or
		/// through Clone. ApplyData never copies it.
		/// </summary>
		public virtual int PortID
		{   
			get
			{
				// Returns the stored int even when IsPortIDNull is true, so callers must check the
				// flag first. All the value getters in this class behave the same way.
				return m_TTrunkAdminView1Entry.m_PortID;
			}
		}

		public virtual bool IsPortIDNull
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_PortID_Is_Null;
			}
		}

		/// <summary>
		/// Value-type setters accept any number without a range check and clear the null flag. For
		/// example, setting 0 stores 0 and makes IsPortBundleIDNull false, so 0 counts as a real
		/// value.
		/// </summary>
		public virtual int PortBundleID
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_PortBundleID;
			}
			set
			{   
				m_TTrunkAdminView1Entry.m_PortBundleID = value;
				m_TTrunkAdminView1Entry.m_PortBundleID_Is_Null = false;
			}
		}

		public virtual bool IsPortBundleIDNull
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_PortBundleID_Is_Null;
			}
		}

		/// <summary>
		/// Mandatory string column; ValidateNotNullMembers throws if it is still null.
		/// </summary>
		public virtual string Name
		{   
			get
			{   
				return m_TTrunkAdminView1Entry.m_Name;
			}
			set
			{   
				// Null is rejected with SBaseException, but an empty string is accepted and clears
				// the null flag. This class has no SetNameNull method, so once set, Name can only
				// be nulled again by replacing the record or by ApplyData from an entry whose Name
				// is null.
				if ( value == null ) throw new SBaseException("Use SetNull() Method");
				m_TTrunkAdminView1Entry.m_Name = value;
				m_TTrunkAdminView1Entry.m_Name_Is_Null = false;
			}
		}

		public virtual bool IsNameNull
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_Name_Is_Null;
			}
		}

		public virtual string Host
		{   
			get
			{   
				return m_TTrunkAdminView1Entry.m_Host;
			}
			set
			{   
				// Same rule as Name: null throws, empty text is accepted and clears the flag, and
				// this class offers no method to set Host back to null.
				if ( value == null ) throw new SBaseException("Use SetNull() Method");
				m_TTrunkAdminView1Entry.m_Host = value;
				m_TTrunkAdminView1Entry.m_Host_Is_Null = false;
			}
		}

		public virtual bool IsHostNull
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_Host_Is_Null;
			}
		}

		/// <summary>
		/// Stored as a byte, so only 0 to 255 fit; the property does not interpret the value.
		/// </summary>
		public virtual byte NonMatchingNumberBehavior
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_NonMatchingNumberBehavior;
			}
			set
			{   
				m_TTrunkAdminView1Entry.m_NonMatchingNumberBehavior = value;
				m_TTrunkAdminView1Entry.m_NonMatchingNumberBehavior_Is_Null = false;
			}
		}

		public virtual bool IsNonMatchingNumberBehaviorNull
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_NonMatchingNumberBehavior_Is_Null;
			}
		}

		/// <summary>
		/// Optional string column: it is absent from ValidateNotNullMembers, and
		/// SetNonMatchingNumberCallingNumberNull can return it to null.
		/// </summary>
		public virtual string NonMatchingNumberCallingNumber
		{   
			get
			{   
				return m_TTrunkAdminView1Entry.m_NonMatchingNumberCallingNumber;
			}
			set
			{   
				if ( value == null ) throw new SBaseException("Use SetNull() Method");
				m_TTrunkAdminView1Entry.m_NonMatchingNumberCallingNumber = value;
				m_TTrunkAdminView1Entry.m_NonMatchingNumberCallingNumber_Is_Null = false;
			}
		}

		public virtual bool IsNonMatchingNumberCallingNumberNull
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_NonMatchingNumberCallingNumber_Is_Null;
			}
		}

		/// <summary>
		/// MaxIncommingCalls, MaxOutgoingCalls and MaxCalls are independent ints. The code enforces
		/// no relation between them, such as the total bounding the two directions, and rejects no
		/// negative values.
		/// </summary>
		public virtual int MaxIncommingCalls
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_MaxIncommingCalls;
			}
			set
			{   
				m_TTrunkAdminView1Entry.m_MaxIncommingCalls = value;
				m_TTrunkAdminView1Entry.m_MaxIncommingCalls_Is_Null = false;
			}
		}

		public virtual bool IsMaxIncommingCallsNull
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_MaxIncommingCalls_Is_Null;
			}
		}

		public virtual int MaxOutgoingCalls
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_MaxOutgoingCalls;
			}
			set
			{   
				m_TTrunkAdminView1Entry.m_MaxOutgoingCalls = value;
				m_TTrunkAdminView1Entry.m_MaxOutgoingCalls_Is_Null = false;
			}
		}

		public virtual bool IsMaxOutgoingCallsNull
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_MaxOutgoingCalls_Is_Null;
			}
		}

		public virtual int MaxCalls
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_MaxCalls;
			}
			set
			{   
				m_TTrunkAdminView1Entry.m_MaxCalls = value;
				m_TTrunkAdminView1Entry.m_MaxCalls_Is_Null = false;
			}
		}

		public virtual bool IsMaxCallsNull
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_MaxCalls_Is_Null;
			}
		}

		/// <summary>
		/// With a bool, the null flag is the only way to tell "not set" from false; setting false
		/// clears the flag.
		/// </summary>
		public virtual bool Enabled
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_Enabled;
			}
			set
			{   
				m_TTrunkAdminView1Entry.m_Enabled = value;
				m_TTrunkAdminView1Entry.m_Enabled_Is_Null = false;
			}
		}

		public virtual bool IsEnabledNull
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_Enabled_Is_Null;
			}
		}

		/// <summary>
		/// Optional: ValidateNotNullMembers skips Description, and SetDescriptionNull re-flags it
		/// as null.
		/// </summary>
		public virtual string Description
		{   
			get
			{   
				return m_TTrunkAdminView1Entry.m_Description;
			}
			set
			{   
				if ( value == null ) throw new SBaseException("Use SetNull() Method");
				m_TTrunkAdminView1Entry.m_Description = value;
				m_TTrunkAdminView1Entry.m_Description_Is_Null = false;
			}
		}

		public virtual bool IsDescriptionNull
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_Description_Is_Null;
			}
		}

		/// <summary>
		/// CodecG711, CodecG729 and CodecT38 are three separate mandatory flags. Each one must be
		/// set, even to false, before validation passes.
		/// </summary>
		public virtual bool CodecG711
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_CodecG711;
			}
			set
			{   
				m_TTrunkAdminView1Entry.m_CodecG711 = value;
				m_TTrunkAdminView1Entry.m_CodecG711_Is_Null = false;
			}
		}

		public virtual bool IsCodecG711Null
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_CodecG711_Is_Null;
			}
		}

		public virtual bool CodecG729
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_CodecG729;
			}
			set
			{   
				m_TTrunkAdminView1Entry.m_CodecG729 = value;
				m_TTrunkAdminView1Entry.m_CodecG729_Is_Null = false;
			}
		}

		public virtual bool IsCodecG729Null
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_CodecG729_Is_Null;
			}
		}

		public virtual bool CodecT38
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_CodecT38;
			}
			set
			{   
				m_TTrunkAdminView1Entry.m_CodecT38 = value;
				m_TTrunkAdminView1Entry.m_CodecT38_Is_Null = false;
			}
		}

		public virtual bool IsCodecT38Null
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_CodecT38_Is_Null;
			}
		}

		public virtual string PortBundleName
		{   
			get
			{   
				return m_TTrunkAdminView1Entry.m_PortBundleName;
			}
			set
			{   
				if ( value == null ) throw new SBaseException("Use SetNull() Method");
				m_TTrunkAdminView1Entry.m_PortBundleName = value;
				m_TTrunkAdminView1Entry.m_PortBundleName_Is_Null = false;
			}
		}

		public virtual bool IsPortBundleNameNull
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_PortBundleName_Is_Null;
			}
		}

		/// <summary>
		/// Stored as a short, so values outside the short range do not fit.
		/// </summary>
		public virtual short PortBundleType
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_PortBundleType;
			}
			set
			{   
				m_TTrunkAdminView1Entry.m_PortBundleType = value;
				m_TTrunkAdminView1Entry.m_PortBundleType_Is_Null = false;
			}
		}

		public virtual bool IsPortBundleTypeNull
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_PortBundleType_Is_Null;
			}
		}

		public virtual SDateTime LoginTime
		{   
			get
			{   
				// Builds a new SDateTime around the stored DateTime on every read, even when
				// IsLoginTimeNull is true. Changes made to the returned object are therefore not
				// written back to the record.
				return( new SDateTime( m_TTrunkAdminView1Entry.m_LoginTime ));
			}
			set
			{   
				if ( value == null ) throw new SBaseException("Use SetNull() Method");
				// Only the DateTime inside the SDateTime is stored, not the wrapper object.
				// LoginTime is optional and is left out of validation.
				m_TTrunkAdminView1Entry.m_LoginTime = value.DateTime;
				m_TTrunkAdminView1Entry.m_LoginTime_Is_Null = false;
			}
		}

		public virtual bool IsLoginTimeNull
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_LoginTime_Is_Null;
			}
		}

		/// <summary>
		/// Read-only and not validated. ApplyData does not copy it but Clone does, so it only
		/// changes when the record is replaced or cloned.
		/// </summary>
		public virtual string RemoteServer
		{   
			get
			{   
				return m_TTrunkAdminView1Entry.m_RemoteServer;
			}
		}

		public virtual bool IsRemoteServerNull
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_RemoteServer_Is_Null;
			}
		}

		public virtual int LocationID
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_LocationID;
			}
			set
			{   
				m_TTrunkAdminView1Entry.m_LocationID = value;
				m_TTrunkAdminView1Entry.m_LocationID_Is_Null = false;
			}
		}

		public virtual bool IsLocationIDNull
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_LocationID_Is_Null;
			}
		}

		public virtual int AccessProfileID
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_AccessProfileID;
			}
			set
			{   
				m_TTrunkAdminView1Entry.m_AccessProfileID = value;
				m_TTrunkAdminView1Entry.m_AccessProfileID_Is_Null = false;
			}
		}

		public virtual bool IsAccessProfileIDNull
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_AccessProfileID_Is_Null;
			}
		}

		public virtual SiteConnectionType SiteConnectionType
		{   
			get
			{
				// The stored integer is cast straight to the enum. C# allows a value with no named
				// member, so a stored 7 would come back as (SiteConnectionType)7 without an error.
				// SyncDataType and TransportDataType are read the same way.
				return (SiteConnectionType) m_TTrunkAdminView1Entry.m_SiteConnectionType;
			}
			set
			{   
				// The enum is written as its integer value and the flag cleared; Verbose later
				// prints this raw integer, not the member name.
				m_TTrunkAdminView1Entry.m_SiteConnectionType = (int) value;
				m_TTrunkAdminView1Entry.m_SiteConnectionType_Is_Null = false;
			}
		}

		public virtual bool IsSiteConnectionTypeNull
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_SiteConnectionType_Is_Null;
			}
		}

		public virtual SyncDataType SyncDataType
		{   
			get
			{
				return (SyncDataType) m_TTrunkAdminView1Entry.m_SyncDataType;
			}
			set
			{   
				m_TTrunkAdminView1Entry.m_SyncDataType = (int) value;
				m_TTrunkAdminView1Entry.m_SyncDataType_Is_Null = false;
			}
		}

		public virtual bool IsSyncDataTypeNull
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_SyncDataType_Is_Null;
			}
		}

		public virtual TransportDataType TransportDataType
		{   
			get
			{
				return (TransportDataType) m_TTrunkAdminView1Entry.m_TransportDataType;
			}
			set
			{   
				m_TTrunkAdminView1Entry.m_TransportDataType = (int) value;
				m_TTrunkAdminView1Entry.m_TransportDataType_Is_Null = false;
			}
		}

		public virtual bool IsTransportDataTypeNull
		{   
			get
			{
				return m_TTrunkAdminView1Entry.m_TransportDataType_Is_Null;
			}
		}

		/// <summary>
		/// Replaces the wrapped record wholesale, so all values and null flags now come from
		/// TEntry. Any values set earlier on this proxy are no longer reachable through it.
		/// </summary>
		internal virtual void SetTransportObject(  WSAdminFacade.TTrunkAdminView1Enum.TTrunkAdminView1Entry TEntry)
		{   
			m_TTrunkAdminView1Entry = TEntry;
		}

		public virtual void SetNonMatchingNumberCallingNumberNull()
		{
			// Only the flag changes; the old string stays in the record, so the getter still
			// returns it. Verbose prints DBNULL, and ApplyData and Clone copy both the flag and
			// the stale text.
			m_TTrunkAdminView1Entry.m_NonMatchingNumberCallingNumber_Is_Null = true;
		}

		public virtual void SetDescriptionNull()
		{
			m_TTrunkAdminView1Entry.m_Description_Is_Null = true;
		}

		public virtual void SetLoginTimeNull()
		{
			// As with the other SetNull methods, the previous DateTime is kept and LoginTime still
			// returns it wrapped in a new SDateTime.
			m_TTrunkAdminView1Entry.m_LoginTime_Is_Null = true;
		}

		/// <summary>
		/// Copies every column except PortID and RemoteServer from entry into this record, flag
		/// first and then value. It bypasses the setters, so a null string with its flag set is
		/// copied without SBaseException. The row id is also left untouched. A null entry causes a
		/// NullReferenceException on the first access. For example, if entry has Name "A" set and
		/// Description null, this entry afterwards has Name "A" and Description flagged null, while
		/// its own PortID is kept.
		/// </summary>
		public virtual void ApplyData(TrunkAdminView1Entry entry)
		{   
			m_TTrunkAdminView1Entry.m_PortBundleID_Is_Null = entry.m_TTrunkAdminView1Entry.m_PortBundleID_Is_Null;
			m_TTrunkAdminView1Entry.m_PortBundleID = entry.m_TTrunkAdminView1Entry.m_PortBundleID;
			
			m_TTrunkAdminView1Entry.m_Name_Is_Null = entry.m_TTrunkAdminView1Entry.m_Name_Is_Null;
			m_TTrunkAdminView1Entry.m_Name = entry.m_TTrunkAdminView1Entry.m_Name;
			
			m_TTrunkAdminView1Entry.m_Host_Is_Null = entry.m_TTrunkAdminView1Entry.m_Host_Is_Null;
			m_TTrunkAdminView1Entry.m_Host = entry.m_TTrunkAdminView1Entry.m_Host;
			
			m_TTrunkAdminView1Entry.m_NonMatchingNumberBehavior_Is_Null = entry.m_TTrunkAdminView1Entry.m_NonMatchingNumberBehavior_Is_Null;
			m_TTrunkAdminView1Entry.m_NonMatchingNumberBehavior = entry.m_TTrunkAdminView1Entry.m_NonMatchingNumberBehavior;
			
			m_TTrunkAdminView1Entry.m_NonMatchingNumberCallingNumber_Is_Null = entry.m_TTrunkAdminView1Entry.m_NonMatchingNumberCallingNumber_Is_Null;
			m_TTrunkAdminView1Entry.m_NonMatchingNumberCallingNumber = entry.m_TTrunkAdminView1Entry.m_NonMatchingNumberCallingNumber;
			
			m_TTrunkAdminView1Entry.m_MaxIncommingCalls_Is_Null = entry.m_TTrunkAdminView1Entry.m_MaxIncommingCalls_Is_Null;
			m_TTrunkAdminView1Entry.m_MaxIncommingCalls = entry.m_TTrunkAdminView1Entry.m_MaxIncommingCalls;
			
			m_TTrunkAdminView1Entry.m_MaxOutgoingCalls_Is_Null = entry.m_TTrunkAdminView1Entry.m_MaxOutgoingCalls_Is_Null;
			m_TTrunkAdminView1Entry.m_MaxOutgoingCalls = entry.m_TTrunkAdminView1Entry.m_MaxOutgoingCalls;
			
			m_TTrunkAdminView1Entry.m_MaxCalls_Is_Null = entry.m_TTrunkAdminView1Entry.m_MaxCalls_Is_Null;
			m_TTrunkAdminView1Entry.m_MaxCalls = entry.m_TTrunkAdminView1Entry.m_MaxCalls;
			
			m_TTrunkAdminView1Entry.m_Enabled_Is_Null = entry.m_TTrunkAdminView1Entry.m_Enabled_Is_Null;
			m_TTrunkAdminView1Entry.m_Enabled = entry.m_TTrunkAdminView1Entry.m_Enabled;
			
			m_TTrunkAdminView1Entry.m_Description_Is_Null = entry.m_TTrunkAdminView1Entry.m_Description_Is_Null;
			m_TTrunkAdminView1Entry.m_Description = entry.m_TTrunkAdminView1Entry.m_Description;
			
			m_TTrunkAdminView1Entry.m_CodecG711_Is_Null = entry.m_TTrunkAdminView1Entry.m_CodecG711_Is_Null;
			m_TTrunkAdminView1Entry.m_CodecG711 = entry.m_TTrunkAdminView1Entry.m_CodecG711;
			
			m_TTrunkAdminView1Entry.m_CodecG729_Is_Null = entry.m_TTrunkAdminView1Entry.m_CodecG729_Is_Null;
			m_TTrunkAdminView1Entry.m_CodecG729 = entry.m_TTrunkAdminView1Entry.m_CodecG729;
			
			m_TTrunkAdminView1Entry.m_CodecT38_Is_Null = entry.m_TTrunkAdminView1Entry.m_CodecT38_Is_Null;
			m_TTrunkAdminView1Entry.m_CodecT38 = entry.m_TTrunkAdminView1Entry.m_CodecT38;
			
			m_TTrunkAdminView1Entry.m_PortBundleName_Is_Null = entry.m_TTrunkAdminView1Entry.m_PortBundleName_Is_Null;
			m_TTrunkAdminView1Entry.m_PortBundleName = entry.m_TTrunkAdminView1Entry.m_PortBundleName;
			
			m_TTrunkAdminView1Entry.m_PortBundleType_Is_Null = entry.m_TTrunkAdminView1Entry.m_PortBundleType_Is_Null;
			m_TTrunkAdminView1Entry.m_PortBundleType = entry.m_TTrunkAdminView1Entry.m_PortBundleType;
			
			m_TTrunkAdminView1Entry.m_LoginTime_Is_Null = entry.m_TTrunkAdminView1Entry.m_LoginTime_Is_Null;
			m_TTrunkAdminView1Entry.m_LoginTime = entry.m_TTrunkAdminView1Entry.m_LoginTime;
			
			m_TTrunkAdminView1Entry.m_LocationID_Is_Null = entry.m_TTrunkAdminView1Entry.m_LocationID_Is_Null;
			m_TTrunkAdminView1Entry.m_LocationID = entry.m_TTrunkAdminView1Entry.m_LocationID;
			
			m_TTrunkAdminView1Entry.m_AccessProfileID_Is_Null = entry.m_TTrunkAdminView1Entry.m_AccessProfileID_Is_Null;
			m_TTrunkAdminView1Entry.m_AccessProfileID = entry.m_TTrunkAdminView1Entry.m_AccessProfileID;
			
			m_TTrunkAdminView1Entry.m_SiteConnectionType_Is_Null = entry.m_TTrunkAdminView1Entry.m_SiteConnectionType_Is_Null;
			m_TTrunkAdminView1Entry.m_SiteConnectionType = entry.m_TTrunkAdminView1Entry.m_SiteConnectionType;
			
			m_TTrunkAdminView1Entry.m_SyncDataType_Is_Null = entry.m_TTrunkAdminView1Entry.m_SyncDataType_Is_Null;
			m_TTrunkAdminView1Entry.m_SyncDataType = entry.m_TTrunkAdminView1Entry.m_SyncDataType;
			
			m_TTrunkAdminView1Entry.m_TransportDataType_Is_Null = entry.m_TTrunkAdminView1Entry.m_TransportDataType_Is_Null;
			m_TTrunkAdminView1Entry.m_TransportDataType = entry.m_TTrunkAdminView1Entry.m_TransportDataType;
			
		}

		/// <summary>
		/// Checks the mandatory columns in a fixed order and throws SConfigDataException for the
		/// first one still flagged null, passing that column's name as the second argument. PortID,
		/// NonMatchingNumberCallingNumber, Description, LoginTime and RemoteServer are not checked.
		/// For example, a new entry with only Name set fails on PortBundleID, because that check
		/// comes first.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{   
			if (m_TTrunkAdminView1Entry.m_PortBundleID_Is_Null) 
				throw new SConfigDataException( SMessageResources.DATA_NovalueForMandatoryItemSet,"PortBundleID");
			
			if (m_TTrunkAdminView1Entry.m_Name_Is_Null) 
				throw new SConfigDataException( SMessageResources.DATA_NovalueForMandatoryItemSet,"Name");
			
			if (m_TTrunkAdminView1Entry.m_Host_Is_Null) 
				throw new SConfigDataException( SMessageResources.DATA_NovalueForMandatoryItemSet,"Host");
			
			if (m_TTrunkAdminView1Entry.m_NonMatchingNumberBehavior_Is_Null) 
				throw new SConfigDataException( SMessageResources.DATA_NovalueForMandatoryItemSet,"NonMatchingNumberBehavior");
			
			if (m_TTrunkAdminView1Entry.m_MaxIncommingCalls_Is_Null) 
				throw new SConfigDataException( SMessageResources.DATA_NovalueForMandatoryItemSet,"MaxIncommingCalls");
			
			if (m_TTrunkAdminView1Entry.m_MaxOutgoingCalls_Is_Null) 
				throw new SConfigDataException( SMessageResources.DATA_NovalueForMandatoryItemSet,"MaxOutgoingCalls");
			
			if (m_TTrunkAdminView1Entry.m_MaxCalls_Is_Null) 
				throw new SConfigDataException( SMessageResources.DATA_NovalueForMandatoryItemSet,"MaxCalls");
			
			if (m_TTrunkAdminView1Entry.m_Enabled_Is_Null) 
				throw new SConfigDataException( SMessageResources.DATA_NovalueForMandatoryItemSet,"Enabled");
			
			if (m_TTrunkAdminView1Entry.m_CodecG711_Is_Null) 
				throw new SConfigDataException( SMessageResources.DATA_NovalueForMandatoryItemSet,"CodecG711");
			
			if (m_TTrunkAdminView1Entry.m_CodecG729_Is_Null) 
				throw new SConfigDataException( SMessageResources.DATA_NovalueForMandatoryItemSet,"CodecG729");
			
			if (m_TTrunkAdminView1Entry.m_CodecT38_Is_Null) 
				throw new SConfigDataException( SMessageResources.DATA_NovalueForMandatoryItemSet,"CodecT38");
			
			if (m_TTrunkAdminView1Entry.m_PortBundleName_Is_Null) 
				throw new SConfigDataException( SMessageResources.DATA_NovalueForMandatoryItemSet,"PortBundleName");
			
			if (m_TTrunkAdminView1Entry.m_PortBundleType_Is_Null) 
				throw new SConfigDataException( SMessageResources.DATA_NovalueForMandatoryItemSet,"PortBundleType");
			
			if (m_TTrunkAdminView1Entry.m_LocationID_Is_Null) 
				throw new SConfigDataException( SMessageResources.DATA_NovalueForMandatoryItemSet,"LocationID");
			
			if (m_TTrunkAdminView1Entry.m_AccessProfileID_Is_Null) 
				throw new SConfigDataException( SMessageResources.DATA_NovalueForMandatoryItemSet,"AccessProfileID");
			
			if (m_TTrunkAdminView1Entry.m_SiteConnectionType_Is_Null) 
				throw new SConfigDataException( SMessageResources.DATA_NovalueForMandatoryItemSet,"SiteConnectionType");
			
			if (m_TTrunkAdminView1Entry.m_SyncDataType_Is_Null) 
				throw new SConfigDataException( SMessageResources.DATA_NovalueForMandatoryItemSet,"SyncDataType");
			
			if (m_TTrunkAdminView1Entry.m_TransportDataType_Is_Null) 
				throw new SConfigDataException( SMessageResources.DATA_NovalueForMandatoryItemSet,"TransportDataType");
			
		}

		/// <summary>
		/// Hook for presetting columns. The public constructor calls it after flagging everything
		/// null; this class leaves it empty, so every column stays null.
		/// </summary>
		public virtual void SetDefaultValues()
		{   
		}

		/// <summary>
		/// Returns PortID as text when it is set. Otherwise it falls back to SObjectID from the
		/// base class, so an entry made with the public constructor, where PortID is always null,
		/// shows that id instead.
		/// </summary>
		public override string ToString()
		{
			string sCString = "";
			if( m_TTrunkAdminView1Entry.m_PortID_Is_Null )
				sCString += SObjectID.ToString();
			else
				sCString += m_TTrunkAdminView1Entry.m_PortID.ToString();
			return( sCString );
		}

		public virtual TrunkAdminView1Entry Clone()
		{   
			// Built with the public constructor, so this fresh record starts all-null and
			// SetDefaultValues runs, before every column is overwritten below. The result is
			// always a TrunkAdminView1Entry, even when Clone is called on a subclass instance.
			TrunkAdminView1Entry existEntry = new TrunkAdminView1Entry();
			
			// Unlike ApplyData, Clone also copies PortID and RemoteServer, so the copy matches
			// every column. The row id is not copied and keeps the value the constructor gave it.
			// Strings are shared by reference, which is harmless because .NET strings are
			// immutable.
			existEntry.m_TTrunkAdminView1Entry.m_PortID_Is_Null 				= m_TTrunkAdminView1Entry.m_PortID_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_PortID  						= m_TTrunkAdminView1Entry.m_PortID;
			
			existEntry.m_TTrunkAdminView1Entry.m_PortBundleID_Is_Null 				= m_TTrunkAdminView1Entry.m_PortBundleID_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_PortBundleID  						= m_TTrunkAdminView1Entry.m_PortBundleID;
			
			existEntry.m_TTrunkAdminView1Entry.m_Name_Is_Null 				= m_TTrunkAdminView1Entry.m_Name_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_Name  						= m_TTrunkAdminView1Entry.m_Name;
			
			existEntry.m_TTrunkAdminView1Entry.m_Host_Is_Null 				= m_TTrunkAdminView1Entry.m_Host_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_Host  						= m_TTrunkAdminView1Entry.m_Host;
			
			existEntry.m_TTrunkAdminView1Entry.m_NonMatchingNumberBehavior_Is_Null 				= m_TTrunkAdminView1Entry.m_NonMatchingNumberBehavior_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_NonMatchingNumberBehavior  						= m_TTrunkAdminView1Entry.m_NonMatchingNumberBehavior;
			
			existEntry.m_TTrunkAdminView1Entry.m_NonMatchingNumberCallingNumber_Is_Null 				= m_TTrunkAdminView1Entry.m_NonMatchingNumberCallingNumber_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_NonMatchingNumberCallingNumber  						= m_TTrunkAdminView1Entry.m_NonMatchingNumberCallingNumber;
			
			existEntry.m_TTrunkAdminView1Entry.m_MaxIncommingCalls_Is_Null 				= m_TTrunkAdminView1Entry.m_MaxIncommingCalls_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_MaxIncommingCalls  						= m_TTrunkAdminView1Entry.m_MaxIncommingCalls;
			
			existEntry.m_TTrunkAdminView1Entry.m_MaxOutgoingCalls_Is_Null 				= m_TTrunkAdminView1Entry.m_MaxOutgoingCalls_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_MaxOutgoingCalls  						= m_TTrunkAdminView1Entry.m_MaxOutgoingCalls;
			
			existEntry.m_TTrunkAdminView1Entry.m_MaxCalls_Is_Null 				= m_TTrunkAdminView1Entry.m_MaxCalls_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_MaxCalls  						= m_TTrunkAdminView1Entry.m_MaxCalls;
			
			existEntry.m_TTrunkAdminView1Entry.m_Enabled_Is_Null 				= m_TTrunkAdminView1Entry.m_Enabled_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_Enabled  						= m_TTrunkAdminView1Entry.m_Enabled;
			
			existEntry.m_TTrunkAdminView1Entry.m_Description_Is_Null 				= m_TTrunkAdminView1Entry.m_Description_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_Description  						= m_TTrunkAdminView1Entry.m_Description;
			
			existEntry.m_TTrunkAdminView1Entry.m_CodecG711_Is_Null 				= m_TTrunkAdminView1Entry.m_CodecG711_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_CodecG711  						= m_TTrunkAdminView1Entry.m_CodecG711;
			
			existEntry.m_TTrunkAdminView1Entry.m_CodecG729_Is_Null 				= m_TTrunkAdminView1Entry.m_CodecG729_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_CodecG729  						= m_TTrunkAdminView1Entry.m_CodecG729;
			
			existEntry.m_TTrunkAdminView1Entry.m_CodecT38_Is_Null 				= m_TTrunkAdminView1Entry.m_CodecT38_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_CodecT38  						= m_TTrunkAdminView1Entry.m_CodecT38;
			
			existEntry.m_TTrunkAdminView1Entry.m_PortBundleName_Is_Null 				= m_TTrunkAdminView1Entry.m_PortBundleName_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_PortBundleName  						= m_TTrunkAdminView1Entry.m_PortBundleName;
			
			existEntry.m_TTrunkAdminView1Entry.m_PortBundleType_Is_Null 				= m_TTrunkAdminView1Entry.m_PortBundleType_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_PortBundleType  						= m_TTrunkAdminView1Entry.m_PortBundleType;
			
			existEntry.m_TTrunkAdminView1Entry.m_LoginTime_Is_Null 				= m_TTrunkAdminView1Entry.m_LoginTime_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_LoginTime  						= m_TTrunkAdminView1Entry.m_LoginTime;
			
			existEntry.m_TTrunkAdminView1Entry.m_RemoteServer_Is_Null 				= m_TTrunkAdminView1Entry.m_RemoteServer_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_RemoteServer  						= m_TTrunkAdminView1Entry.m_RemoteServer;
			
			existEntry.m_TTrunkAdminView1Entry.m_LocationID_Is_Null 				= m_TTrunkAdminView1Entry.m_LocationID_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_LocationID  						= m_TTrunkAdminView1Entry.m_LocationID;
			
			existEntry.m_TTrunkAdminView1Entry.m_AccessProfileID_Is_Null 				= m_TTrunkAdminView1Entry.m_AccessProfileID_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_AccessProfileID  						= m_TTrunkAdminView1Entry.m_AccessProfileID;
			
			existEntry.m_TTrunkAdminView1Entry.m_SiteConnectionType_Is_Null 				= m_TTrunkAdminView1Entry.m_SiteConnectionType_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_SiteConnectionType  						= m_TTrunkAdminView1Entry.m_SiteConnectionType;
			
			existEntry.m_TTrunkAdminView1Entry.m_SyncDataType_Is_Null 				= m_TTrunkAdminView1Entry.m_SyncDataType_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_SyncDataType  						= m_TTrunkAdminView1Entry.m_SyncDataType;
			
			existEntry.m_TTrunkAdminView1Entry.m_TransportDataType_Is_Null 				= m_TTrunkAdminView1Entry.m_TransportDataType_Is_Null;
			existEntry.m_TTrunkAdminView1Entry.m_TransportDataType  						= m_TTrunkAdminView1Entry.m_TransportDataType;
			
			return( existEntry );
		}

		/// <summary>
		/// Builds one line per column in declaration order, in the form "Column: value", or
		/// "Column: DBNULL" when the flag is set. PortID and RemoteServer are included. For
		/// example, PortBundleID 5 gives "PortBundleID: 5", Enabled prints True or False, LoginTime
		/// uses the current culture's DateTime format, and the three enum columns print their raw
		/// integers.
		/// </summary>
		public virtual string Verbose()
		{
			System.Text.StringBuilder stb = new System.Text.StringBuilder();
			
			if( m_TTrunkAdminView1Entry.m_PortID_Is_Null )
				stb.AppendLine( "PortID: DBNULL" );
			else
				stb.AppendLine( "PortID: " + m_TTrunkAdminView1Entry.m_PortID.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_PortBundleID_Is_Null )
				stb.AppendLine( "PortBundleID: DBNULL" );
			else
				stb.AppendLine( "PortBundleID: " + m_TTrunkAdminView1Entry.m_PortBundleID.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_Name_Is_Null )
				stb.AppendLine( "Name: DBNULL" );
			else
				stb.AppendLine( "Name: " + m_TTrunkAdminView1Entry.m_Name.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_Host_Is_Null )
				stb.AppendLine( "Host: DBNULL" );
			else
				stb.AppendLine( "Host: " + m_TTrunkAdminView1Entry.m_Host.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_NonMatchingNumberBehavior_Is_Null )
				stb.AppendLine( "NonMatchingNumberBehavior: DBNULL" );
			else
				stb.AppendLine( "NonMatchingNumberBehavior: " + m_TTrunkAdminView1Entry.m_NonMatchingNumberBehavior.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_NonMatchingNumberCallingNumber_Is_Null )
				stb.AppendLine( "NonMatchingNumberCallingNumber: DBNULL" );
			else
				stb.AppendLine( "NonMatchingNumberCallingNumber: " + m_TTrunkAdminView1Entry.m_NonMatchingNumberCallingNumber.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_MaxIncommingCalls_Is_Null )
				stb.AppendLine( "MaxIncommingCalls: DBNULL" );
			else
				stb.AppendLine( "MaxIncommingCalls: " + m_TTrunkAdminView1Entry.m_MaxIncommingCalls.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_MaxOutgoingCalls_Is_Null )
				stb.AppendLine( "MaxOutgoingCalls: DBNULL" );
			else
				stb.AppendLine( "MaxOutgoingCalls: " + m_TTrunkAdminView1Entry.m_MaxOutgoingCalls.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_MaxCalls_Is_Null )
				stb.AppendLine( "MaxCalls: DBNULL" );
			else
				stb.AppendLine( "MaxCalls: " + m_TTrunkAdminView1Entry.m_MaxCalls.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_Enabled_Is_Null )
				stb.AppendLine( "Enabled: DBNULL" );
			else
				stb.AppendLine( "Enabled: " + m_TTrunkAdminView1Entry.m_Enabled.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_Description_Is_Null )
				stb.AppendLine( "Description: DBNULL" );
			else
				stb.AppendLine( "Description: " + m_TTrunkAdminView1Entry.m_Description.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_CodecG711_Is_Null )
				stb.AppendLine( "CodecG711: DBNULL" );
			else
				stb.AppendLine( "CodecG711: " + m_TTrunkAdminView1Entry.m_CodecG711.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_CodecG729_Is_Null )
				stb.AppendLine( "CodecG729: DBNULL" );
			else
				stb.AppendLine( "CodecG729: " + m_TTrunkAdminView1Entry.m_CodecG729.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_CodecT38_Is_Null )
				stb.AppendLine( "CodecT38: DBNULL" );
			else
				stb.AppendLine( "CodecT38: " + m_TTrunkAdminView1Entry.m_CodecT38.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_PortBundleName_Is_Null )
				stb.AppendLine( "PortBundleName: DBNULL" );
			else
				stb.AppendLine( "PortBundleName: " + m_TTrunkAdminView1Entry.m_PortBundleName.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_PortBundleType_Is_Null )
				stb.AppendLine( "PortBundleType: DBNULL" );
			else
				stb.AppendLine( "PortBundleType: " + m_TTrunkAdminView1Entry.m_PortBundleType.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_LoginTime_Is_Null )
				stb.AppendLine( "LoginTime: DBNULL" );
			else
				stb.AppendLine( "LoginTime: " + m_TTrunkAdminView1Entry.m_LoginTime.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_RemoteServer_Is_Null )
				stb.AppendLine( "RemoteServer: DBNULL" );
			else
				stb.AppendLine( "RemoteServer: " + m_TTrunkAdminView1Entry.m_RemoteServer.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_LocationID_Is_Null )
				stb.AppendLine( "LocationID: DBNULL" );
			else
				stb.AppendLine( "LocationID: " + m_TTrunkAdminView1Entry.m_LocationID.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_AccessProfileID_Is_Null )
				stb.AppendLine( "AccessProfileID: DBNULL" );
			else
				stb.AppendLine( "AccessProfileID: " + m_TTrunkAdminView1Entry.m_AccessProfileID.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_SiteConnectionType_Is_Null )
				stb.AppendLine( "SiteConnectionType: DBNULL" );
			else
				stb.AppendLine( "SiteConnectionType: " + m_TTrunkAdminView1Entry.m_SiteConnectionType.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_SyncDataType_Is_Null )
				stb.AppendLine( "SyncDataType: DBNULL" );
			else
				stb.AppendLine( "SyncDataType: " + m_TTrunkAdminView1Entry.m_SyncDataType.ToString() );
			
			if( m_TTrunkAdminView1Entry.m_TransportDataType_Is_Null )
				stb.AppendLine( "TransportDataType: DBNULL" );
			else
				stb.AppendLine( "TransportDataType: " + m_TTrunkAdminView1Entry.m_TransportDataType.ToString() );
			
			
			
			return( stb.ToString() );
		}

		/// <summary>
		/// Only resets the row id to Guid.Empty. The transport record and every column value stay
		/// in place, so the entry can still be read after Dispose.
		/// </summary>
		public virtual void Dispose()
		{   
			m_TTrunkAdminView1Entry.m_DataRowId = Guid.Empty;
			
			
		}

    /// <summary>
    /// Static, so a single STraceInfo built from the core data entries module constant and this
    /// type is shared by every instance.
    /// </summary>
    protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CORE_DATA_ENTRIES_MODULE, typeof(TrunkAdminView1Entry));
	}
	
}
