using TAutomaticRoutingTableAdminViewEntry = TorveRia.WSAdminFacade.TAutomaticRoutingTableAdminViewEnum.TAutomaticRoutingTableAdminViewEntry;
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
	using static TorveRia.WSAdminFacade.TAutomaticRoutingTableAdminViewEnum;
	using TAutomaticRoutingTableAdminViewEntry = TorveRia.WSAdminFacade.TAutomaticRoutingTableAdminViewEnum.TAutomaticRoutingTableAdminViewEntry;

	/// <summary>
	/// This class implements the proxy interface to the transport entry TAutomaticRoutingTableAdminViewEntry.
	///
	/// For values that may be null, there are boolean properties to determine whether the value is null.
	/// The data type properties (int, double...) are not nullable.
	/// 
	/// </summary>
	///
	/// <remarks>
	/// </remarks>
	public class AutomaticRoutingTableAdminViewEntry: SObject, IDisposable
	{
		#region Class-Level Declarations
		/// <summary>
		/// Trace object for logging.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo( TraceModules.CentralAdmin, typeof( AutomaticRoutingTableAdminViewEntry ) );
		#endregion

		#region Class-members
		internal TAutomaticRoutingTableAdminViewEntry m_TAutomaticRoutingTableAdminViewEntry;

		#endregion

		#region Constructors / Destructors / Initialization
		/// <summary>
		/// The only constructor to initialize the Entry   
		/// </summary>
		public AutomaticRoutingTableAdminViewEntry()
		{
			// Every column starts flagged null; only the internal constructor can supply values,
			// including Name, which has no setter.
			SetTransportObject( new TAutomaticRoutingTableAdminViewEntry() );
			m_TAutomaticRoutingTableAdminViewEntry.m_MasterServer_Is_Null = true;
			m_TAutomaticRoutingTableAdminViewEntry.m_Name_Is_Null = true;
			m_TAutomaticRoutingTableAdminViewEntry.m_Hops_Is_Null = true;
			m_TAutomaticRoutingTableAdminViewEntry.m_PortID_Is_Null = true;
			m_TAutomaticRoutingTableAdminViewEntry.m_PortBundleID_Is_Null = true;
			// Starts empty, the same value Dispose sets.
			m_TAutomaticRoutingTableAdminViewEntry.m_DataRowId = Guid.Empty;
			// Called last, so defaults set by an override are not cleared by the null flags above.
			SetDefaultValues();
		}
		/// <summary>
		/// Use this constructor internally to construct an object from the
		/// transport object.
		/// </summary>
		/// <param name="TEntry"></param>
		internal AutomaticRoutingTableAdminViewEntry( TAutomaticRoutingTableAdminViewEntry TEntry )
		{
			// The transport object is used directly, not copied, so the proxy and its source share
			// all data.
			SetTransportObject( TEntry );
		}

		#endregion

		#region IAccessEntryCallback Inteface
		/// <summary>
		/// Gets the transport entry.
		/// </summary>
		internal virtual TorveRia.WSAdminFacade.TAutomaticRoutingTableAdminViewEnum.TAutomaticRoutingTableAdminViewEntry TAutomaticRoutingTableAdminViewEntry
		{
			get { return this.m_TAutomaticRoutingTableAdminViewEntry; }
		}

		protected virtual long ProxyNumber
		{
			get { return 0; }
		}

		#endregion

		#region Properties Implementations

		/// <summary>
		/// Gets / sets the MasterServer. 
		/// </summary>
		public virtual System.String MasterServer
		{
			get
			{
				return m_TAutomaticRoutingTableAdminViewEntry.m_MasterServer;
			}
			set
			{
				// Null is refused because the null state is kept in its own flag.
				if ( value == null )
				{
					throw new SBaseException( "Use SetNull() Method" );
				}
				m_TAutomaticRoutingTableAdminViewEntry.m_MasterServer = value;
				// Assigning any string, even an empty one, clears the null flag.
				m_TAutomaticRoutingTableAdminViewEntry.m_MasterServer_Is_Null = false;
			}
		}

		/// <summary>
		/// Gets whether MasterServer is NULL.
		/// </summary>
		public virtual bool IsMasterServerNull
		{
			get
			{
				return m_TAutomaticRoutingTableAdminViewEntry.m_MasterServer_Is_Null;
			}
		}

		/// <summary>
		/// Gets the Name. 
		/// </summary>
		public virtual System.String Name
		{
			get
			{
				// Name is read only here; it comes from the transport object or from Clone.
				return m_TAutomaticRoutingTableAdminViewEntry.m_Name;
			}
		}

		/// <summary>
		/// Gets whether Name is NULL.
		/// </summary>
		public virtual bool IsNameNull
		{
			get
			{
				return m_TAutomaticRoutingTableAdminViewEntry.m_Name_Is_Null;
			}
		}


		/// <summary>
		/// Gets / sets the Hops. 
		/// </summary>
		public virtual System.Int32 Hops
		{
			get
			{
				return this.m_TAutomaticRoutingTableAdminViewEntry.m_Hops;
			}
			set
			{
				this.m_TAutomaticRoutingTableAdminViewEntry.m_Hops = value;
				// Assigning 0 still marks Hops as set; only the flag shows a null.
				m_TAutomaticRoutingTableAdminViewEntry.m_Hops_Is_Null = false;
			}
		}
		/// <summary>
		/// Gets whether Hops is NULL.
		/// </summary>
		public virtual bool IsHopsNull
		{
			get
			{
				return m_TAutomaticRoutingTableAdminViewEntry.m_Hops_Is_Null;
			}
		}


		/// <summary>
		/// Gets / sets the PortID. 
		/// </summary>
		public virtual System.Int32 PortID
		{
			get
			{
				return this.m_TAutomaticRoutingTableAdminViewEntry.m_PortID;
			}
			set
			{
				this.m_TAutomaticRoutingTableAdminViewEntry.m_PortID = value;
				// Setting any number clears the null flag, including 0.
				m_TAutomaticRoutingTableAdminViewEntry.m_PortID_Is_Null = false;
			}
		}
		/// <summary>
		/// Gets whether PortID is NULL.
		/// </summary>
		public virtual bool IsPortIDNull
		{
			get
			{
				return m_TAutomaticRoutingTableAdminViewEntry.m_PortID_Is_Null;
			}
		}


		/// <summary>
		/// Gets / sets the PortBundleID. 
		/// </summary>
		public virtual System.Int32 PortBundleID
		{
			get
			{
				return this.m_TAutomaticRoutingTableAdminViewEntry.m_PortBundleID;
			}
			set
			{
				this.m_TAutomaticRoutingTableAdminViewEntry.m_PortBundleID = value;
				// As with the other ints, only the flag can show a null value.
				m_TAutomaticRoutingTableAdminViewEntry.m_PortBundleID_Is_Null = false;
			}
		}
		/// <summary>
		/// Gets whether PortBundleID is NULL.
		/// </summary>
		public virtual bool IsPortBundleIDNull
		{
			get
			{
				return m_TAutomaticRoutingTableAdminViewEntry.m_PortBundleID_Is_Null;
			}
		}


		#endregion

		#region basic initialization

		internal virtual void SetTransportObject( TAutomaticRoutingTableAdminViewEntry TEntry )
		{
			// All accessors read through this field, so it must be assigned before any property is
			// used.
			this.m_TAutomaticRoutingTableAdminViewEntry = TEntry;
		}


		#endregion

		#region Extended Basic Methods

		/// <summary>
		/// Apply data from a different entry object
		/// </summary>
		/// <param name="entry">the entry to be applied to this.m_TTransport</param>
		public virtual void ApplyData( AutomaticRoutingTableAdminViewEntry entry )
		{
			// Name is not copied, so the target keeps its own Name and Name null flag.
			this.m_TAutomaticRoutingTableAdminViewEntry.m_MasterServer_Is_Null = entry.m_TAutomaticRoutingTableAdminViewEntry.m_MasterServer_Is_Null;
			this.m_TAutomaticRoutingTableAdminViewEntry.m_MasterServer = entry.m_TAutomaticRoutingTableAdminViewEntry.m_MasterServer;
			this.m_TAutomaticRoutingTableAdminViewEntry.m_Hops_Is_Null = entry.m_TAutomaticRoutingTableAdminViewEntry.m_Hops_Is_Null;
			this.m_TAutomaticRoutingTableAdminViewEntry.m_Hops = entry.m_TAutomaticRoutingTableAdminViewEntry.m_Hops;
			this.m_TAutomaticRoutingTableAdminViewEntry.m_PortID_Is_Null = entry.m_TAutomaticRoutingTableAdminViewEntry.m_PortID_Is_Null;
			this.m_TAutomaticRoutingTableAdminViewEntry.m_PortID = entry.m_TAutomaticRoutingTableAdminViewEntry.m_PortID;
			this.m_TAutomaticRoutingTableAdminViewEntry.m_PortBundleID_Is_Null = entry.m_TAutomaticRoutingTableAdminViewEntry.m_PortBundleID_Is_Null;
			this.m_TAutomaticRoutingTableAdminViewEntry.m_PortBundleID = entry.m_TAutomaticRoutingTableAdminViewEntry.m_PortBundleID;
		}

		/// <summary>
		/// Provokes an SConfigDataException if a value is not initialized properly, but should be (is a foreign key for instance)
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			// Checks run in column order and stop at the first null, so the exception names only
			// the first missing member. Name is not checked.
			if ( m_TAutomaticRoutingTableAdminViewEntry.m_MasterServer_Is_Null )
			{
				throw new SConfigDataException( SMessageResources.MemberNotInitialized, new object[] { "MasterServer" } );
			}
			if ( m_TAutomaticRoutingTableAdminViewEntry.m_Hops_Is_Null )
			{
				throw new SConfigDataException( SMessageResources.MemberNotInitialized, new object[] { "Hops" } );
			}
			if ( m_TAutomaticRoutingTableAdminViewEntry.m_PortID_Is_Null )
			{
				throw new SConfigDataException( SMessageResources.MemberNotInitialized, new object[] { "PortID" } );
			}
			if ( m_TAutomaticRoutingTableAdminViewEntry.m_PortBundleID_Is_Null )
			{
				throw new SConfigDataException( SMessageResources.MemberNotInitialized, new object[] { "PortBundleID" } );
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
			string key = "";

			// Keys come only from SObjectID, so two entries with equal column values are still
			// distinct in a collection.
			key = SObjectID.ToString();
	
			return ( key );
		}

		/// <summary>
		/// This function creates a new entry object and copies all values of all properties from
		/// this to the new instance and returns it.
		/// 
		/// This does not affect the unique ID returned by this.ToString().
		/// </summary>
		/// <returns></returns>
		public virtual AutomaticRoutingTableAdminViewEntry Clone()
		{
			AutomaticRoutingTableAdminViewEntry copy = new AutomaticRoutingTableAdminViewEntry();
			copy.m_TAutomaticRoutingTableAdminViewEntry.m_MasterServer_Is_Null = this.m_TAutomaticRoutingTableAdminViewEntry.m_MasterServer_Is_Null;
			copy.m_TAutomaticRoutingTableAdminViewEntry.m_MasterServer = this.m_TAutomaticRoutingTableAdminViewEntry.m_MasterServer;
			// Clone copies Name, unlike ApplyData, so a clone matches the source in every column.
			copy.m_TAutomaticRoutingTableAdminViewEntry.m_Name_Is_Null = this.m_TAutomaticRoutingTableAdminViewEntry.m_Name_Is_Null;
			copy.m_TAutomaticRoutingTableAdminViewEntry.m_Name = this.m_TAutomaticRoutingTableAdminViewEntry.m_Name;
			copy.m_TAutomaticRoutingTableAdminViewEntry.m_Hops_Is_Null = this.m_TAutomaticRoutingTableAdminViewEntry.m_Hops_Is_Null;
			copy.m_TAutomaticRoutingTableAdminViewEntry.m_Hops = this.m_TAutomaticRoutingTableAdminViewEntry.m_Hops;
			copy.m_TAutomaticRoutingTableAdminViewEntry.m_PortID_Is_Null = this.m_TAutomaticRoutingTableAdminViewEntry.m_PortID_Is_Null;
			copy.m_TAutomaticRoutingTableAdminViewEntry.m_PortID = this.m_TAutomaticRoutingTableAdminViewEntry.m_PortID;
			copy.m_TAutomaticRoutingTableAdminViewEntry.m_PortBundleID_Is_Null = this.m_TAutomaticRoutingTableAdminViewEntry.m_PortBundleID_Is_Null;
			copy.m_TAutomaticRoutingTableAdminViewEntry.m_PortBundleID = this.m_TAutomaticRoutingTableAdminViewEntry.m_PortBundleID;
			return ( copy );
		}
		/// <summary>
		/// Returns a verbose output of all members to a string.
		/// </summary>
		/// <returns></returns>
		public virtual string Verbose()
		{
			StringBuilder sb = new StringBuilder();
			// Null columns print as "DBNULL" so they can be told apart from empty strings or
			// zeros.
			if ( m_TAutomaticRoutingTableAdminViewEntry.m_MasterServer_Is_Null )
			{
				sb.AppendLine ( "MasterServer: DBNULL" );
			}
			else
			{
				sb.AppendLine ( "MasterServer: " + m_TAutomaticRoutingTableAdminViewEntry.m_MasterServer );
			}

			if ( m_TAutomaticRoutingTableAdminViewEntry.m_Name_Is_Null )
			{
				sb.AppendLine ( "Name: DBNULL" );
			}
			else
			{
				sb.AppendLine ( "Name: " + m_TAutomaticRoutingTableAdminViewEntry.m_Name );
			}

			if ( m_TAutomaticRoutingTableAdminViewEntry.m_Hops_Is_Null )
			{
				sb.AppendLine ( "Hops: DBNULL" );
			}
			else
			{
				sb.AppendLine ( "Hops: " + m_TAutomaticRoutingTableAdminViewEntry.m_Hops );
			}

			if ( m_TAutomaticRoutingTableAdminViewEntry.m_PortID_Is_Null )
			{
				sb.AppendLine ( "PortID: DBNULL" );
			}
			else
			{
				sb.AppendLine ( "PortID: " + m_TAutomaticRoutingTableAdminViewEntry.m_PortID );
			}

			if ( m_TAutomaticRoutingTableAdminViewEntry.m_PortBundleID_Is_Null )
			{
				sb.AppendLine ( "PortBundleID: DBNULL" );
			}
			else
			{
				sb.AppendLine ( "PortBundleID: " + m_TAutomaticRoutingTableAdminViewEntry.m_PortBundleID );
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
			// Only the row id is reset; the column values remain readable after Dispose.
			this.m_TAutomaticRoutingTableAdminViewEntry.m_DataRowId = Guid.Empty;
		}
		#endregion
	}
}
