using TAdminUserEntry = TorveRia.WSAdminFacade.TAdminUserEnum.TAdminUserEntry;
namespace TorveRia.Proxies.Admin
{
	using System;
	using System.ServiceModel;
	using System.Text;
	using System.Resources;
	using System.Diagnostics;

	using TorroTia.Exceptions;
	using TorroTia.Serializing;
	using TorroTia.Tracing;

	using TorveRia.WSAdminFacade;
	using static TorveRia.WSAdminFacade.TAdminUserEnum;
	using TAdminUserEntry = TorveRia.WSAdminFacade.TAdminUserEnum.TAdminUserEntry;

	/// <summary>
	/// This class implements the proxy interface to the transport entry TAdminUserEntry.
	///
	/// For values that may be null, there are boolean properties to determine whether the value is null.
	/// The data type properties (int, double...) are not nullable.
	/// 
	/// </summary>
	///
	/// <remarks>
	/// </remarks>
	public class AdminUserEntry: SObject, IDisposable
	{
		#region Class-Level Declarations
		/// <summary>
		/// Trace object for logging.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo( TraceModules.CentralAdmin, typeof( AdminUserEntry ) );
		#endregion

		#region Class-members
		internal TAdminUserEntry m_TAdminUserEntry;

		#endregion

		#region Constructors / Destructors / Initialization
		/// <summary>
		/// The only constructor to initialize the Entry   
		/// </summary>
		public AdminUserEntry()
		{
			// The public constructor marks every column null so that a fresh entry reads as unset
			// until a setter or ApplyData fills it; the internal constructor keeps whatever null
			// flags the transport object already carries.
			SetTransportObject( new TAdminUserEntry() );
			// AdminUserID has no setter, so this flag stays true on a client-created entry;
			// ToString then falls back to SObjectID for the key.
			m_TAdminUserEntry.m_AdminUserID_Is_Null = true;
			m_TAdminUserEntry.m_WindowsIdentitiy_Is_Null = true;
			m_TAdminUserEntry.m_SID_Is_Null = true;
			m_TAdminUserEntry.m_AdminProfileID_Is_Null = true;
			// A new entry starts with an empty row id; Dispose resets it to the same value.
			m_TAdminUserEntry.m_DataRowId = Guid.Empty;
			// Runs after the null flags are set, so an override can assign defaults and clear
			// those flags without being overwritten.
			SetDefaultValues();
		}
		/// <summary>
		/// Use this constructor internally to construct an object from the
		/// transport object.
		/// </summary>
		/// <param name="TEntry"></param>
		internal AdminUserEntry( TAdminUserEntry TEntry )
		{
			// The transport object is adopted as is, not copied, so changes through this proxy
			// write straight into the object that was passed in.
			SetTransportObject( TEntry );
		}

		#endregion

		#region IAccessEntryCallback Inteface
		/// <summary>
		/// Gets the transport entry.
		/// </summary>
		internal virtual TorveRia.WSAdminFacade.TAdminUserEnum.TAdminUserEntry TAdminUsersEntry
		{
			get { return this.m_TAdminUserEntry; }
		}

		protected virtual long ProxyNumber
		{
			get { return 0; }
		}

		#endregion

		#region Properties Implementations

		/// <summary>
		/// Gets the AdminUserID. 
		/// </summary>
		public virtual System.Int32 AdminUserID
		{
			get
			{
				// Returns the stored number even when IsAdminUserIDNull is true, so check that
				// flag first.
				return this.m_TAdminUserEntry.m_AdminUserID;
			}
		}

		/// <summary>
		/// Gets whether AdminUserID is NULL.
		/// </summary>
		public virtual bool IsAdminUserIDNull
		{
			get
			{
				return m_TAdminUserEntry.m_AdminUserID_Is_Null;
			}
		}


		/// <summary>
		/// Gets / sets the WindowsIdentitiy. 
		/// </summary>
		public virtual System.String WindowsIdentitiy
		{
			get
			{
				return m_TAdminUserEntry.m_WindowsIdentitiy;
			}
			set
			{
				// Null is refused because the null state lives in a separate flag; clearing goes
				// through SetWindowsIdentitiyNull instead.
				if ( value == null )
				{
					throw new SBaseException( "Use SetNull() Method" );
				}
				m_TAdminUserEntry.m_WindowsIdentitiy = value;
				// Any assignment, including an empty string, counts as a value and clears the null
				// flag.
				m_TAdminUserEntry.m_WindowsIdentitiy_Is_Null = false;
			}
		}

		/// <summary>
		/// Gets whether WindowsIdentitiy is NULL.
		/// </summary>
		public virtual bool IsWindowsIdentitiyNull
		{
			get
			{
				return m_TAdminUserEntry.m_WindowsIdentitiy_Is_Null;
			}
		}

		/// <summary>
		/// Gets / sets the SID. 
		/// </summary>
		public virtual System.String SID
		{
			get
			{
				return m_TAdminUserEntry.m_SID;
			}
			set
			{

				// Same rule as WindowsIdentitiy: a null assignment throws, and SetSIDNull is the
				// only way to mark the column null.
				if ( value == null )
				{
					throw new SBaseException( "Use SetNull() Method" );
				}
				m_TAdminUserEntry.m_SID = value;
				m_TAdminUserEntry.m_SID_Is_Null = false;
			}
		}

		/// <summary>
		/// Gets whether SID is NULL.
		/// </summary>
		public virtual bool IsSIDNull
		{
			get
			{
				return m_TAdminUserEntry.m_SID_Is_Null;
			}
		}


		/// <summary>
		/// Gets / sets the AdminProfileID. 
		/// </summary>
		public virtual System.Int32 AdminProfileID
		{
			get
			{
				return this.m_TAdminUserEntry.m_AdminProfileID;
			}
			set
			{
				this.m_TAdminUserEntry.m_AdminProfileID = value;
				// An int has no null form, so the flag is the only sign of null; assigning 0 still
				// marks the value as set.
				m_TAdminUserEntry.m_AdminProfileID_Is_Null = false;
			}
		}
		/// <summary>
		/// Gets whether AdminProfileID is NULL.
		/// </summary>
		public virtual bool IsAdminProfileIDNull
		{
			get
			{
				return m_TAdminUserEntry.m_AdminProfileID_Is_Null;
			}
		}


		#endregion

		#region basic initialization

		internal virtual void SetTransportObject( TAdminUserEntry TEntry )
		{
			// Every constructor goes through here, and every accessor relies on this field, so it
			// must be set before any property is used.
			this.m_TAdminUserEntry = TEntry;
		}

		/// <summary>
		/// Set WindowsIdentitiy to database null value
		/// </summary>
		public virtual void SetWindowsIdentitiyNull()
		{
			// Only the flag changes; the old string stays in the field and the getter still
			// returns it.
			this.m_TAdminUserEntry.m_WindowsIdentitiy_Is_Null = true;
		}

		/// <summary>
		/// Set SID to database null value
		/// </summary>
		public virtual void SetSIDNull()
		{
			// As with WindowsIdentitiy, the previous SID text is kept and only the flag is raised.
			this.m_TAdminUserEntry.m_SID_Is_Null = true;
		}

		#endregion

		#region Extended Basic Methods

		/// <summary>
		/// Apply data from a different entry object
		/// </summary>
		/// <param name="entry">the entry to be applied to this.m_TTransport</param>
		public virtual void ApplyData( AdminUserEntry entry )
		{
			// Each flag is copied together with its value so the target's null state matches the
			// source. AdminUserID is left alone, so the target keeps its own key.
			this.m_TAdminUserEntry.m_WindowsIdentitiy_Is_Null = entry.m_TAdminUserEntry.m_WindowsIdentitiy_Is_Null;
			this.m_TAdminUserEntry.m_WindowsIdentitiy = entry.m_TAdminUserEntry.m_WindowsIdentitiy;
			this.m_TAdminUserEntry.m_SID_Is_Null = entry.m_TAdminUserEntry.m_SID_Is_Null;
			this.m_TAdminUserEntry.m_SID = entry.m_TAdminUserEntry.m_SID;
			this.m_TAdminUserEntry.m_AdminProfileID_Is_Null = entry.m_TAdminUserEntry.m_AdminProfileID_Is_Null;
			this.m_TAdminUserEntry.m_AdminProfileID = entry.m_TAdminUserEntry.m_AdminProfileID;
		}

		/// <summary>
		/// Provokes an SConfigDataException if a value is not initialized properly, but should be (is a foreign key for instance)
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			// AdminProfileID is the only member checked here; WindowsIdentitiy and SID may stay
			// null.
			if ( m_TAdminUserEntry.m_AdminProfileID_Is_Null )
			{
				throw new SConfigDataException( SMessageResources.MemberNotInitialized, new object[] { "AdminProfileID" } );
			}
		}

		/// <summary>
		/// Set default values (NOT NULL values)
		/// </summary>
		public virtual void SetDefaultValues()
		{
		}

		/// <summary>
		/// Returns the unique identifier of the Entry.
		/// 
		/// Nobody should care what is contained in this string, for debugging purpose it may
		/// contain some details to identify this entry.
		/// 
		/// ToString() is intended to be used to call ContainsObjectByKey() and GetObjectByKey()
		/// of SortedCollection. It must return an unique identifier (as the collection is sorted
		/// using these IDs for quick access)
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// The key must match the one GetObjectByPrimaryKey builds from the same number, e.g.
			// AdminUserID 42 gives "42".
			string key = "";
			if ( m_TAdminUserEntry.m_AdminUserID_Is_Null )
			{
				// Entries that have no AdminUserID yet are keyed by SObjectID instead, so they
				// remain unique in the collection.
				key += this.SObjectID;
			}
			else
			{
				key += m_TAdminUserEntry.m_AdminUserID;
			}
			return ( key );
		}

		/// <summary>
		/// This function creates a new entry object and copies all values of all properties from
		/// this to the new instance and returns it.
		/// 
		/// This does not affect the unique ID returned by this.ToString().
		/// </summary>
		/// <returns></returns>
		public virtual AdminUserEntry Clone()
		{
			AdminUserEntry copy = new AdminUserEntry();
			// Unlike ApplyData, Clone also copies AdminUserID and its flag, so a clone of a loaded
			// entry produces the same ToString key as the original.
			copy.m_TAdminUserEntry.m_AdminUserID_Is_Null = this.m_TAdminUserEntry.m_AdminUserID_Is_Null;
			copy.m_TAdminUserEntry.m_AdminUserID = this.m_TAdminUserEntry.m_AdminUserID;
			copy.m_TAdminUserEntry.m_WindowsIdentitiy_Is_Null = this.m_TAdminUserEntry.m_WindowsIdentitiy_Is_Null;
			copy.m_TAdminUserEntry.m_WindowsIdentitiy = this.m_TAdminUserEntry.m_WindowsIdentitiy;
			copy.m_TAdminUserEntry.m_SID_Is_Null = this.m_TAdminUserEntry.m_SID_Is_Null;
			copy.m_TAdminUserEntry.m_SID = this.m_TAdminUserEntry.m_SID;
			copy.m_TAdminUserEntry.m_AdminProfileID_Is_Null = this.m_TAdminUserEntry.m_AdminProfileID_Is_Null;
			copy.m_TAdminUserEntry.m_AdminProfileID = this.m_TAdminUserEntry.m_AdminProfileID;
			return ( copy );
		}
		/// <summary>
		/// Returns a verbose output of all members to a string.
		/// </summary>
		/// <returns></returns>
		public virtual string Verbose()
		{
			// Null columns are printed as "DBNULL", so an empty string can be told apart from a
			// null one.
			StringBuilder sb = new StringBuilder();
			if ( m_TAdminUserEntry.m_AdminUserID_Is_Null )
			{
				sb.AppendLine ( "AdminUserID: DBNULL" );
			}
			else
			{
				sb.AppendLine ( "AdminUserID: " + m_TAdminUserEntry.m_AdminUserID );
			}

			if ( m_TAdminUserEntry.m_WindowsIdentitiy_Is_Null )
			{
				sb.AppendLine ( "WindowsIdentitiy: DBNULL" );
			}
			else
			{
				sb.AppendLine ( "WindowsIdentitiy: " + m_TAdminUserEntry.m_WindowsIdentitiy );
			}

			if ( m_TAdminUserEntry.m_SID_Is_Null )
			{
				sb.AppendLine ( "SID: DBNULL" );
			}
			else
			{
				sb.AppendLine ( "SID: " + m_TAdminUserEntry.m_SID );
			}

			if ( m_TAdminUserEntry.m_AdminProfileID_Is_Null )
			{
				sb.AppendLine ( "AdminProfileID: DBNULL" );
			}
			else
			{
				sb.AppendLine ( "AdminProfileID: " + m_TAdminUserEntry.m_AdminProfileID );
			}
			return ( sb.ToString() );
		}
		#endregion

		#region IDisposable Members
		/// <summary>
		/// Dispose the object from remoting limit time.
		/// </summary>
		public virtual void Dispose()
		{
			// Only the row id is reset; the transport object and all column values stay readable
			// after Dispose.
			this.m_TAdminUserEntry.m_DataRowId = Guid.Empty;
		}
		#endregion
	}
}
