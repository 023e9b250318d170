/*
 * ClientEntry stores one client record in a transport object that keeps each value next to a
 * boolean "_Is_Null" flag, and every property reads or writes that pair. Setters store the value
 * and clear the flag; string and date setters throw on null instead of setting it. Dates are kept
 * in UTC: the UTC properties pass the stored value through unchanged, while the Local properties
 * convert it when read and written. ApplyData and Clone copy every value with its flag,
 * ValidateNotNullMembers checks the flags of the required fields, and Verbose prints the flags and
 * values as text. The public constructor marks every value null before it calls SetDefaultValues,
 * while the internal one takes a transport object as it is.
 */
using System;
using System.Text;

using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorroTia.Database;
using static TorveRia.WSReportingFacade.TClientEnum;
using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.Proxies;

namespace TorveRia.Proxies.Reporting
{
	/// <summary>
	/// Thin wrapper over TClientEntry: apart from the flags and conversions described on each
	/// member, all state lives in the transport object, not in this class.
	/// </summary>
	public class ClientEntry : SObject , IDisposable
	{
		// transport object field
		internal TClientEntry m_TClientEntry;

		//CONSTRUCTOR ==========================================================================
		public ClientEntry ():base()
		{
			// Initialize Transfer Object
			this.SetTransportObject ( new TClientEntry () );

			// Every value starts flagged as null, so each IsXNull property reports true until a
			// setter or ApplyData clears it; a fresh entry passed to ValidateNotNullMembers fails
			// on ClientID first.
			m_TClientEntry.m_ClientID_Is_Null = true ;
			m_TClientEntry.m_ResellerID_Is_Null = true ;
			m_TClientEntry.m_Name_Is_Null = true ;
			m_TClientEntry.m_Server_Is_Null = true ;
			m_TClientEntry.m_Status_Is_Null = true ;
			m_TClientEntry.m_LastClientAccess_Is_Null = true ;
			m_TClientEntry.m_LastClientCheck_Is_Null = true ;
			m_TClientEntry.m_ExpirationDate_Is_Null = true ;
			m_TClientEntry.m_ClientConnection_Is_Null = true ;
			m_TClientEntry.m_Signature_Is_Null = true ;
			m_TClientEntry.m_FirstClientAccess_Is_Null = true ;
			m_TClientEntry.m_DeactivationDate_Is_Null = true ;
			m_TClientEntry.m_DataSource_Is_Null = true ;
			m_TClientEntry.m_DataBaseName_Is_Null = true ;
			// The row id starts at Guid.Empty, the same value Dispose writes back; ApplyData and
			// Clone leave it out of what they copy.
			m_TClientEntry.m_DataRowId = Guid.Empty;

			// Runs after all flags are set, so an override that calls setters here clears just the
			// flags of the values it supplies; the base version does nothing, and as a virtual
			// call from a constructor an override runs before the derived constructor body.
			this.SetDefaultValues();
		}

		//CONSTRUCTOR through transfer object ==================================================
		internal ClientEntry ( TClientEntry TEntry ):base ()
		{
			// Initialize Transfer Object
			this.SetTransportObject ( TEntry );
		}

		// transport object
		internal virtual TClientEntry TClientEntry
		{
			// Gives internal callers the transport object this entry reads and writes, for example
			// to pass the record on as a whole.
			get 
			{
				return m_TClientEntry;	
			}
		}


		// constant ========================================================================
		protected	virtual long ProxyNumber
		{
			get {return 0;}
		}


		// properties ======================================================================
		
		#region ClientID

		// property ClientUID ******
		public virtual Guid ClientID
		{
			get 
			{
				return m_TClientEntry.m_ClientID;
			}
			set 
			{
				m_TClientEntry.m_ClientID = value;
				// Any Guid clears the flag, Guid.Empty included, so only the flag tells whether an
				// ID was set.
				m_TClientEntry.m_ClientID_Is_Null = false;
			}
		}
		// property is null ******
		public virtual bool IsClientIDNull
		{
			get 
			{
				return m_TClientEntry.m_ClientID_Is_Null;
			}
		}

		#endregion

		#region ResellerID

		// property ResellerID ******
		public virtual Guid ResellerID
		{
			get 
			{
				return m_TClientEntry.m_ResellerID;
			}
			set 
			{
				m_TClientEntry.m_ResellerID = value;
				m_TClientEntry.m_ResellerID_Is_Null = false;
			}
		}
		// property is null ******
		public virtual bool IsResellerIDNull
		{
			get 
			{
				return m_TClientEntry.m_ResellerID_Is_Null;
			}
		}

		#endregion

		#region Name

		// property Name ******
		public virtual string Name
		{
			get 
			{
				return m_TClientEntry.m_Name;
			}
			set 
			{
				// Only null is rejected, and the throw comes before any write, so a failed set
				// keeps the previous value and flag; any non-null string is stored and marks Name
				// as set.
				if (value==null) { throw new SBaseException( "Use SetNull() Method");}

				m_TClientEntry.m_Name = value;
				m_TClientEntry.m_Name_Is_Null = false;
			}
		}
		// property is null ******
		public virtual bool IsNameNull
		{
			get 
			{
				return m_TClientEntry.m_Name_Is_Null;
			}
		}

		#endregion

		#region Server

		// property Server ******
		public virtual string Server
		{
			get 
			{
				return m_TClientEntry.m_Server;
			}
			set 
			{
				// Same rule as Name: null throws and leaves the field untouched, any other string
				// is stored and clears the flag.
				if (value==null)
				{
					throw new SBaseException( "Use SetNull() Method");
				}
 			
				m_TClientEntry.m_Server = value;
				m_TClientEntry.m_Server_Is_Null = false;
			}
		}
		// property is null ******
		public virtual bool IsServerNull
		{
			get 
			{
				return m_TClientEntry.m_Server_Is_Null;
			}
		}

		#endregion

		#region Status

		// property m_Status ******
		public virtual SRLClientStatus Status
		{
			get 
			{
				// The stored short is cast straight to the enum with no range check, so a number
				// with no named member comes back as that raw number.
				return (SRLClientStatus)m_TClientEntry.m_Status;
			}
			set 
			{
				// The enum is narrowed to short for the transport field, and the flag is cleared
				// even when the value is the enum's default.
				m_TClientEntry.m_Status = (short)value;
				m_TClientEntry.m_Status_Is_Null = false;
			}
		}
		// property is null ******
		public virtual bool IsStatusNull
		{
			get 
			{
				return m_TClientEntry.m_Status_Is_Null;
			}
		}

		#endregion

		#region LastClientAccess

		// property LastClientAccess UTC ******
		public virtual SDateTime LastClientAccessUTC
		{
			get 
			{
				// Wraps the stored DateTime in a new SDateTime on each read without looking at the
				// flag, so check IsLastClientAccessNull first or a meaningless default date may be
				// returned.
				return new SDateTime( m_TClientEntry.m_LastClientAccess );
			}
			set 
			{
				if (value==null) { throw new SBaseException( "Use SetNull() Method");}
				
				// Stored without conversion, unlike the Local setter, so the value given here is
				// taken to be UTC already.
				m_TClientEntry.m_LastClientAccess = value.DateTime;
				m_TClientEntry.m_LastClientAccess_Is_Null = false;
			}
		}
		// property LastClientAccess Local ******
		public virtual SDateTime LastClientAccessLocal
		{
			get 
			{
				// ToLocalTime treats a Utc or Unspecified value as UTC; in a UTC+2 zone a stored
				// 12:00 reads back as 14:00.
				return new SDateTime( m_TClientEntry.m_LastClientAccess.ToLocalTime() );
			}
			set 
			{
				if (value==null) { throw new SBaseException( "Use SetNull() Method");}

				m_TClientEntry.m_LastClientAccess = value.DateTime;
				m_TClientEntry.m_LastClientAccess_Is_Null = false;
				// The local value is written first and then converted in place: 14:00 given in a
				// UTC+2 zone is stored as 12:00, which LastClientAccessUTC then returns.
				m_TClientEntry.m_LastClientAccess = m_TClientEntry.m_LastClientAccess.ToUniversalTime();
			}
		}
		// property is null ******
		public virtual bool IsLastClientAccessNull
		{
			get 
			{
				return m_TClientEntry.m_LastClientAccess_Is_Null;
			}
		}

		#endregion

		#region LastClientCheck

		// property LastClientCheck UTC ******
		public virtual SDateTime LastClientCheckUTC
		{
			get 
			{
				// Same pattern as LastClientAccessUTC: a new SDateTime per read, no flag check.
				return new SDateTime( m_TClientEntry.m_LastClientCheck );
			}
			set 
			{
				if (value==null) { throw new SBaseException( "Use SetNull() Method");}

				m_TClientEntry.m_LastClientCheck = value.DateTime;
				m_TClientEntry.m_LastClientCheck_Is_Null = false;
			}
		}
		// property LastClientCheck Local ******
		public virtual SDateTime LastClientCheckLocal
		{
			get 
			{
				// Converts the stored UTC value to local time on each read; the stored field is
				// not changed.
				return new SDateTime( m_TClientEntry.m_LastClientCheck.ToLocalTime() );
			}
			set 
			{
				if (value==null) { throw new SBaseException( "Use SetNull() Method");}

				m_TClientEntry.m_LastClientCheck = value.DateTime;
				m_TClientEntry.m_LastClientCheck_Is_Null = false;
				// Converts the just-written local value to UTC in place, so both LastClientCheck
				// properties read the same stored instant.
				m_TClientEntry.m_LastClientCheck = m_TClientEntry.m_LastClientCheck.ToUniversalTime();
			}
		}
		// property is null ******
		public virtual bool IsLastClientCheckNull
		{
			get 
			{
				return m_TClientEntry.m_LastClientCheck_Is_Null;
			}
		}

		#endregion

		#region ExpirationDate

		// property ExpirationDate UTC ******
		public virtual SDateTime ExpirationDateUTC
		{
			get 
			{
				// Reads the stored UTC value as is; the flag is not consulted.
				return new SDateTime( m_TClientEntry.m_ExpirationDate );
			}
			set 
			{
				if (value==null) { throw new SBaseException( "Use SetNull() Method");}

				m_TClientEntry.m_ExpirationDate = value.DateTime;
				m_TClientEntry.m_ExpirationDate_Is_Null = false;
			}
		}
		// property ExpirationDate Local ******
		public virtual SDateTime ExpirationDateLocal
		{
			get 
			{
				return new SDateTime( m_TClientEntry.m_ExpirationDate.ToLocalTime() );
			}
			set 
			{
				// The null check comes before any write, so a rejected value leaves both the date
				// and its flag as they were.
				if (value==null) { throw new SBaseException( "Use SetNull() Method");}

				m_TClientEntry.m_ExpirationDate = value.DateTime;
				m_TClientEntry.m_ExpirationDate_Is_Null = false;
				// The local value becomes UTC before it stays stored; ExpirationDateUTC returns
				// the converted instant.
				m_TClientEntry.m_ExpirationDate = m_TClientEntry.m_ExpirationDate.ToUniversalTime();
			}
		}
		// property is null ******
		public virtual bool IsExpirationDateNull
		{
			get 
			{
				return m_TClientEntry.m_ExpirationDate_Is_Null;
			}
		}

		#endregion

		#region ClientConnection

		// property ClientConnection ******
		public virtual string ClientConnection
		{
			get 
			{
				return m_TClientEntry.m_ClientConnection;
			}
			set 
			{
				if (value==null) { throw new SBaseException( "Use SetNull() Method");}
				
				m_TClientEntry.m_ClientConnection = value;
				m_TClientEntry.m_ClientConnection_Is_Null = false;
			}
		}
		// property is null ******
		public virtual bool IsClientConnectionNull
		{
			get 
			{
				return m_TClientEntry.m_ClientConnection_Is_Null;
			}
		}

		#endregion

		#region Signature

		// property Signature ******
		public virtual string Signature
		{
			get 
			{
				return m_TClientEntry.m_Signature;
			}
			set 
			{
				if (value==null) { throw new SBaseException( "Use SetNull() Method");}
				
				m_TClientEntry.m_Signature = value;
				m_TClientEntry.m_Signature_Is_Null = false;
			}
		}
		// property is null ******
		public virtual bool IsSignatureNull
		{
			get 
			{
				return m_TClientEntry.m_Signature_Is_Null;
			}
		}

		#endregion

		#region FirstClientAccess

		// property FirstClientAccess UTC ******
		public virtual SDateTime FirstClientAccessUTC
		{
			get 
			{
				// Reads the stored UTC value; after SetFirstClientAccessNull this still returns
				// the old date, since that method only sets the flag.
				return new SDateTime( m_TClientEntry.m_FirstClientAccess );
			}
			set 
			{
				if (value==null) { throw new SBaseException( "Use SetNull() Method");}
				
				m_TClientEntry.m_FirstClientAccess = value.DateTime;
				m_TClientEntry.m_FirstClientAccess_Is_Null = false;
			}
		}
		// property FirstClientAccess Local ******
		public virtual SDateTime FirstClientAccessLocal
		{
			get 
			{
				return new SDateTime( m_TClientEntry.m_FirstClientAccess.ToLocalTime() );
			}
			set 
			{
				if (value==null) { throw new SBaseException( "Use SetNull() Method");}

				m_TClientEntry.m_FirstClientAccess = value.DateTime;
				m_TClientEntry.m_FirstClientAccess_Is_Null = false;
				// Converts the local value to UTC in place after the flag is cleared, keeping the
				// stored field in UTC.
				m_TClientEntry.m_FirstClientAccess = m_TClientEntry.m_FirstClientAccess.ToUniversalTime();
			}
		}
		// property is null ******
		public virtual bool IsFirstClientAccessNull
		{
			get 
			{
				return m_TClientEntry.m_FirstClientAccess_Is_Null;
			}
		}

		#endregion

		#region DeactivationDate

		// property DeactivationDate UTC ******
		public virtual SDateTime DeactivationDateUTC
		{
			get 
			{
				// Like FirstClientAccessUTC, this still returns the previous date after
				// SetDeactivationDateNull, because only the flag changes.
				return new SDateTime( m_TClientEntry.m_DeactivationDate );
			}
			set 
			{
				if (value==null) { throw new SBaseException( "Use SetNull() Method");}
				
				m_TClientEntry.m_DeactivationDate = value.DateTime;
				m_TClientEntry.m_DeactivationDate_Is_Null = false;
			}
		}
		// property DeactivationDate Local ******
		public virtual SDateTime DeactivationDateLocal
		{
			get 
			{
				return new SDateTime( m_TClientEntry.m_DeactivationDate.ToLocalTime() );
			}
			set 
			{
				if (value==null) { throw new SBaseException( "Use SetNull() Method");}

				m_TClientEntry.m_DeactivationDate = value.DateTime;
				m_TClientEntry.m_DeactivationDate_Is_Null = false;
				// The local input is turned into UTC in place, the same two-step write as the
				// other Local setters.
				m_TClientEntry.m_DeactivationDate = m_TClientEntry.m_DeactivationDate.ToUniversalTime();
			}
		}
		// property is null ******
		public virtual bool IsDeactivationDateNull
		{
			get 
			{
				return m_TClientEntry.m_DeactivationDate_Is_Null;
			}
		}

		#endregion

		#region DataSource

		// property DataSource ******
		public virtual string DataSource
		{
			get 
			{
				// Returns the stored string as is; IsDataSourceNull tells whether it was ever set.
				return m_TClientEntry.m_DataSource;
			}
			set 
			{
				if (value==null)
				{
					throw new SBaseException( "Use SetNull() Method");
				}
 			
				m_TClientEntry.m_DataSource = value;
				m_TClientEntry.m_DataSource_Is_Null = false;
			}
		}
		// property is null ******
		public virtual bool IsDataSourceNull
		{
			get 
			{
				return m_TClientEntry.m_DataSource_Is_Null;
			}
		}

		#endregion

		#region DataBaseName

		// property DataBaseName ******
		public virtual string DataBaseName
		{
			get 
			{
				return m_TClientEntry.m_DataBaseName;
			}
			set 
			{
				if (value==null)
				{
					// Null is rejected before any write, as in the other string setters.
					throw new SBaseException( "Use SetNull() Method");
				}
 			
				m_TClientEntry.m_DataBaseName = value;
				m_TClientEntry.m_DataBaseName_Is_Null = false;
			}
		}
		// property is null ******
		public virtual bool IsDataBaseNameNull
		{
			get 
			{
				return m_TClientEntry.m_DataBaseName_Is_Null;
			}
		}

		#endregion

		//INTERNAL methods =========================================
		// method SetTransportObject
		internal virtual void SetTransportObject ( TClientEntry TEntry )
		{
			// Both constructors route through this virtual method, so an override sees every
			// transport object the entry adopts.
			m_TClientEntry = TEntry;
		}


		//METHODS ==========================================================================
		//==========================================================================

		public virtual void SetFirstClientAccessNull()
		{
			// Only the flag changes: the old date stays in the field and is still returned by the
			// FirstClientAccess getters, but ValidateNotNullMembers does not check this field and
			// Verbose prints it as DBNULL.
			m_TClientEntry.m_FirstClientAccess_Is_Null = true;
		}
		/// <summary>
		/// Flag-only reset like SetFirstClientAccessNull; the stored date is kept but treated as
		/// null by Verbose and IsDeactivationDateNull.
		/// </summary>
		public virtual void SetDeactivationDateNull()
		{
			m_TClientEntry.m_DeactivationDate_Is_Null = true;
		}

		// applies data from an object of the same type
		public virtual void ApplyData ( ClientEntry entry )
		{
			// Overwrites each value of this entry, null flags included, with the values of entry,
			// so a field set here and null there ends up flagged null; the row id is not copied,
			// and a null entry throws NullReferenceException on first access.
			this.m_TClientEntry.m_ClientID_Is_Null = entry.m_TClientEntry.m_ClientID_Is_Null;
			this.m_TClientEntry.m_ClientID = entry.m_TClientEntry.m_ClientID;
			this.m_TClientEntry.m_ResellerID_Is_Null = entry.m_TClientEntry.m_ResellerID_Is_Null;
			this.m_TClientEntry.m_ResellerID = entry.m_TClientEntry.m_ResellerID;
			this.m_TClientEntry.m_Name_Is_Null = entry.m_TClientEntry.m_Name_Is_Null;
			this.m_TClientEntry.m_Name = entry.m_TClientEntry.m_Name;
			this.m_TClientEntry.m_Server_Is_Null = entry.m_TClientEntry.m_Server_Is_Null;
			this.m_TClientEntry.m_Server = entry.m_TClientEntry.m_Server;
			this.m_TClientEntry.m_Status_Is_Null = entry.m_TClientEntry.m_Status_Is_Null;
			this.m_TClientEntry.m_Status = entry.m_TClientEntry.m_Status;
			this.m_TClientEntry.m_LastClientAccess_Is_Null = entry.m_TClientEntry.m_LastClientAccess_Is_Null;
			this.m_TClientEntry.m_LastClientAccess = entry.m_TClientEntry.m_LastClientAccess;
			this.m_TClientEntry.m_LastClientCheck_Is_Null = entry.m_TClientEntry.m_LastClientCheck_Is_Null;
			this.m_TClientEntry.m_LastClientCheck = entry.m_TClientEntry.m_LastClientCheck;
			this.m_TClientEntry.m_ExpirationDate_Is_Null = entry.m_TClientEntry.m_ExpirationDate_Is_Null;
			this.m_TClientEntry.m_ExpirationDate = entry.m_TClientEntry.m_ExpirationDate;
			this.m_TClientEntry.m_ClientConnection_Is_Null = entry.m_TClientEntry.m_ClientConnection_Is_Null;
			this.m_TClientEntry.m_ClientConnection = entry.m_TClientEntry.m_ClientConnection;
			this.m_TClientEntry.m_Signature_Is_Null = entry.m_TClientEntry.m_Signature_Is_Null;
			this.m_TClientEntry.m_Signature = entry.m_TClientEntry.m_Signature;
			this.m_TClientEntry.m_FirstClientAccess_Is_Null = entry.m_TClientEntry.m_FirstClientAccess_Is_Null;
			this.m_TClientEntry.m_FirstClientAccess = entry.m_TClientEntry.m_FirstClientAccess;
			this.m_TClientEntry.m_DeactivationDate_Is_Null = entry.m_TClientEntry.m_DeactivationDate_Is_Null;
			this.m_TClientEntry.m_DeactivationDate = entry.m_TClientEntry.m_DeactivationDate;
			this.m_TClientEntry.m_DataSource_Is_Null = entry.m_TClientEntry.m_DataSource_Is_Null;
			this.m_TClientEntry.m_DataSource = entry.m_TClientEntry.m_DataSource;
			this.m_TClientEntry.m_DataBaseName_Is_Null = entry.m_TClientEntry.m_DataBaseName_Is_Null;
			this.m_TClientEntry.m_DataBaseName = entry.m_TClientEntry.m_DataBaseName;
		}


		// check that all not null members contain data
		public virtual void ValidateNotNullMembers()
		{
			// Checks run in field order and the first flagged field throws, so an entry with only
			// ClientID set fails on ResellerID; FirstClientAccess and DeactivationDate are not
			// checked and may stay null.
			if (m_TClientEntry.m_ClientID_Is_Null) { throw new SConfigDataException ( SMessageResources.EXC_VALUE_IS_NULL, "ClientID" ) ; }	
			if (m_TClientEntry.m_ResellerID_Is_Null) { throw new SConfigDataException ( SMessageResources.EXC_VALUE_IS_NULL, "ResellerID" ) ; }	
			if (m_TClientEntry.m_Name_Is_Null) { throw new SConfigDataException ( SMessageResources.EXC_VALUE_IS_NULL, "Name" ) ; }	
			if (m_TClientEntry.m_Server_Is_Null) { throw new SConfigDataException ( SMessageResources.EXC_VALUE_IS_NULL, "Server" ) ; }	
			if (m_TClientEntry.m_Status_Is_Null) { throw new SConfigDataException ( SMessageResources.EXC_VALUE_IS_NULL, "Status" ) ; }	
			if (m_TClientEntry.m_LastClientAccess_Is_Null) { throw new SConfigDataException ( SMessageResources.EXC_VALUE_IS_NULL, "LastClientAccess" ) ; }	
			if (m_TClientEntry.m_LastClientCheck_Is_Null) { throw new SConfigDataException ( SMessageResources.EXC_VALUE_IS_NULL, "LastClientCheck" ) ; }	
			if (m_TClientEntry.m_ExpirationDate_Is_Null) { throw new SConfigDataException ( SMessageResources.EXC_VALUE_IS_NULL, "ExpirationDate" ) ; }	
			if (m_TClientEntry.m_ClientConnection_Is_Null) { throw new SConfigDataException ( SMessageResources.EXC_VALUE_IS_NULL, "ClientConnection" ) ; }	
			if (m_TClientEntry.m_Signature_Is_Null) { throw new SConfigDataException ( SMessageResources.EXC_VALUE_IS_NULL, "Signature" ) ; }	
			if (m_TClientEntry.m_DataSource_Is_Null) { throw new SConfigDataException ( SMessageResources.EXC_VALUE_IS_NULL, "DataSource" ) ; }	
			if (m_TClientEntry.m_DataBaseName_Is_Null) { throw new SConfigDataException ( SMessageResources.EXC_VALUE_IS_NULL, "DataBaseName" ) ; }	
		}


		// method SetDefaultValues
		public virtual void SetDefaultValues ()
		{
		}
		

		#region Overrides

		/// <summary>
		/// Identifies the entry by ClientID when it is set, otherwise by the SObjectID from the
		/// base class, so an entry without an ID still prints a usable value.
		/// </summary>
		public override string ToString ()
		{
			string tmpName = "" ;
			if ( m_TClientEntry.m_ClientID_Is_Null )
				tmpName = this.SObjectID.ToString() ;
			else
				tmpName = m_TClientEntry.m_ClientID.ToString();

			return tmpName;
		}


		#endregion

		# region Clone

		// Clone Method
		public virtual ClientEntry Clone()
		{
			// Built with the public constructor, so flags start null and SetDefaultValues runs
			// before the copy below overwrites every value and flag; the result is always a plain
			// ClientEntry and its row id stays Guid.Empty.
			ClientEntry tmpClientEntry = new ClientEntry();

			tmpClientEntry.m_TClientEntry.m_ClientID_Is_Null = m_TClientEntry.m_ClientID_Is_Null;
			tmpClientEntry.m_TClientEntry.m_ClientID = m_TClientEntry.m_ClientID;
			tmpClientEntry.m_TClientEntry.m_ResellerID_Is_Null = m_TClientEntry.m_ResellerID_Is_Null;
			tmpClientEntry.m_TClientEntry.m_ResellerID = m_TClientEntry.m_ResellerID;
			tmpClientEntry.m_TClientEntry.m_Name_Is_Null = m_TClientEntry.m_Name_Is_Null;
			tmpClientEntry.m_TClientEntry.m_Name = m_TClientEntry.m_Name;
			tmpClientEntry.m_TClientEntry.m_Server_Is_Null = m_TClientEntry.m_Server_Is_Null;
			tmpClientEntry.m_TClientEntry.m_Server = m_TClientEntry.m_Server;
			tmpClientEntry.m_TClientEntry.m_Status_Is_Null = m_TClientEntry.m_Status_Is_Null;
			tmpClientEntry.m_TClientEntry.m_Status = m_TClientEntry.m_Status;
			tmpClientEntry.m_TClientEntry.m_LastClientAccess_Is_Null = m_TClientEntry.m_LastClientAccess_Is_Null;
			tmpClientEntry.m_TClientEntry.m_LastClientAccess = m_TClientEntry.m_LastClientAccess;
			tmpClientEntry.m_TClientEntry.m_LastClientCheck_Is_Null = m_TClientEntry.m_LastClientCheck_Is_Null;
			tmpClientEntry.m_TClientEntry.m_LastClientCheck = m_TClientEntry.m_LastClientCheck;
			tmpClientEntry.m_TClientEntry.m_ExpirationDate_Is_Null = m_TClientEntry.m_ExpirationDate_Is_Null;
			tmpClientEntry.m_TClientEntry.m_ExpirationDate = m_TClientEntry.m_ExpirationDate;
			tmpClientEntry.m_TClientEntry.m_ClientConnection_Is_Null = m_TClientEntry.m_ClientConnection_Is_Null;
			tmpClientEntry.m_TClientEntry.m_ClientConnection = m_TClientEntry.m_ClientConnection;
			tmpClientEntry.m_TClientEntry.m_Signature_Is_Null = m_TClientEntry.m_Signature_Is_Null;
			tmpClientEntry.m_TClientEntry.m_Signature = m_TClientEntry.m_Signature;
			tmpClientEntry.m_TClientEntry.m_FirstClientAccess_Is_Null = m_TClientEntry.m_FirstClientAccess_Is_Null;
			tmpClientEntry.m_TClientEntry.m_FirstClientAccess = m_TClientEntry.m_FirstClientAccess;
			tmpClientEntry.m_TClientEntry.m_DeactivationDate_Is_Null = m_TClientEntry.m_DeactivationDate_Is_Null;
			tmpClientEntry.m_TClientEntry.m_DeactivationDate = m_TClientEntry.m_DeactivationDate;
			tmpClientEntry.m_TClientEntry.m_DataSource_Is_Null = m_TClientEntry.m_DataSource_Is_Null;
			tmpClientEntry.m_TClientEntry.m_DataSource = m_TClientEntry.m_DataSource;
			tmpClientEntry.m_TClientEntry.m_DataBaseName_Is_Null = m_TClientEntry.m_DataBaseName_Is_Null;
			tmpClientEntry.m_TClientEntry.m_DataBaseName = m_TClientEntry.m_DataBaseName;

			return tmpClientEntry;
		}

		# endregion

		# region Verbose

		// Verbose Method
		public virtual string Verbose()
		{
			// Writes one "Name: value" line per field in declaration order, and "DBNULL" where the
			// flag is set, whatever value the field still holds.
			StringBuilder sb = new StringBuilder();

			if (m_TClientEntry.m_ClientID_Is_Null)
			{ sb.AppendLine("ClientID: DBNULL"); }
			else
			{ sb.AppendLine("ClientID: " + m_TClientEntry.m_ClientID.ToString()); }
			if (m_TClientEntry.m_ResellerID_Is_Null)
			{ sb.AppendLine("ResellerID: DBNULL"); }
			else
			{ sb.AppendLine("ResellerID: " + m_TClientEntry.m_ResellerID.ToString()); }
			if (m_TClientEntry.m_Name_Is_Null)
			{ sb.AppendLine("Name: DBNULL"); }
			else
			{ sb.AppendLine("Name: " + m_TClientEntry.m_Name.ToString()); }
			if (m_TClientEntry.m_Server_Is_Null)
			{ sb.AppendLine("Server: DBNULL"); }
			else
			{ sb.AppendLine("Server: " + m_TClientEntry.m_Server.ToString()); }
			// Status prints the stored short, so a value of 3 appears as "Status: 3" rather than
			// as an enum name.
			if (m_TClientEntry.m_Status_Is_Null)
			{ sb.AppendLine("Status: DBNULL"); }
			else
			{ sb.AppendLine("Status: " + m_TClientEntry.m_Status.ToString()); }
			// Dates print in their stored UTC form, formatted by DateTime.ToString under the
			// current culture.
			if (m_TClientEntry.m_LastClientAccess_Is_Null)
			{ sb.AppendLine("LastClientAccess: DBNULL"); }
			else
			{ sb.AppendLine("LastClientAccess: " + m_TClientEntry.m_LastClientAccess.ToString()); }
			if (m_TClientEntry.m_LastClientCheck_Is_Null)
			{ sb.AppendLine("LastClientCheck: DBNULL"); }
			else
			{ sb.AppendLine("LastClientCheck: " + m_TClientEntry.m_LastClientCheck.ToString()); }
			if (m_TClientEntry.m_ExpirationDate_Is_Null)
			{ sb.AppendLine("ExpirationDate: DBNULL"); }
			else
			{ sb.AppendLine("ExpirationDate: " + m_TClientEntry.m_ExpirationDate.ToString()); }
			if (m_TClientEntry.m_ClientConnection_Is_Null)
			{ sb.AppendLine("ClientConnection: DBNULL"); }
			else
			{ sb.AppendLine("ClientConnection: " + m_TClientEntry.m_ClientConnection.ToString()); }
			if (m_TClientEntry.m_Signature_Is_Null)
			{ sb.AppendLine("Signature: DBNULL"); }
			else
			{ sb.AppendLine("Signature: " + m_TClientEntry.m_Signature.ToString()); }
			if (m_TClientEntry.m_FirstClientAccess_Is_Null)
			{ sb.AppendLine("FirstClientAccess: DBNULL"); }
			else
			{ sb.AppendLine("FirstClientAccess: " + m_TClientEntry.m_FirstClientAccess.ToString()); }
			if (m_TClientEntry.m_DeactivationDate_Is_Null)
			{ sb.AppendLine("DeactivationDate: DBNULL"); }
			else
			{ sb.AppendLine("DeactivationDate: " + m_TClientEntry.m_DeactivationDate.ToString()); }
			if (m_TClientEntry.m_DataSource_Is_Null)
			{ sb.AppendLine("DataSource: DBNULL"); }
			else
			{ sb.AppendLine("DataSource: " + m_TClientEntry.m_DataSource.ToString()); }
			if (m_TClientEntry.m_DataBaseName_Is_Null)
			{ sb.AppendLine("DataBaseName: DBNULL"); }
			else
			{ sb.AppendLine("DataBaseName: " + m_TClientEntry.m_DataBaseName.ToString()); }

			return sb.ToString();
		}

		

		# endregion


		# region Dispose Region

		/// <summary>
		/// Only resets the row id to Guid.Empty; all other values and flags stay, and the
		/// properties keep working after Dispose.
		/// </summary>
		public virtual void Dispose()
		{
			m_TClientEntry.m_DataRowId = Guid.Empty;

		}

		#endregion		

		
		//TRACE =============================
		protected static STraceInfo ClassTrace = new STraceInfo ( TraceModules.SWCONFIGDATA_SERVER , typeof ( ClientEntry ) );
	}
}
