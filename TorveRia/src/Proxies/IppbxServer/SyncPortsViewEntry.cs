/*
 * Wraps one transport record of a port connection and pairs each of its eight numeric fields with
 * a separate null flag, so a value can be marked absent. The default constructor marks every field
 * null and clears the row id. Each property setter writes the value and clears its flag, while the
 * internal constructor takes an existing transport record unchanged. ValidateNotNullMembers,
 * ToString, Verbose, Clone and ApplyData all read each value together with its flag, so a new
 * field needs its flag handled in every one of them. When both parts are set, ToString gives the
 * same PortID_ConnectedIpPbxID shape as the key built by GetObjectByPrimaryKey in the primary
 * collection.
 */
using System;
using System.Text;
using TorveRia.WSIppbxServerFacade;
using TorroTia.Exceptions;
using TorroTia.Tracing;

using TorveRia;

namespace TorveRia.Proxies.IppbxServer
{
	/********************************************************************/
	/// <summary>
	/// This is the class that represents the SyncPortsViewEntry object. 
	/// Port connection information data used with connections query.
	/// </summary>
	public class SyncPortsViewEntry: SObject, System.IDisposable
	{
		#region Members
		/// <summary>For internal use</summary>
		internal TSyncPortsViewEnum.TSyncPortsViewEntry m_TSyncPortsViewEntry;

		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public SyncPortsViewEntry (): base()
		{
			// The transport object must be assigned first, because every following line writes
			// through m_TSyncPortsViewEntry.
			this.SetTransportObject(new TSyncPortsViewEnum.TSyncPortsViewEntry());

			// All eight fields start as null, so each IsNull property reports true until its
			// setter runs. ValidateNotNullMembers on an untouched entry throws and names PortID.
			this.m_TSyncPortsViewEntry.m_PortID_Is_Null = true;
			this.m_TSyncPortsViewEntry.m_ConnectedIpPbxID_Is_Null = true;
			this.m_TSyncPortsViewEntry.m_Hops_Is_Null = true;
			this.m_TSyncPortsViewEntry.m_Timestamp_Is_Null = true;
			this.m_TSyncPortsViewEntry.m_RoutingIpPbxID_Is_Null = true;
			this.m_TSyncPortsViewEntry.m_SiteConnectionType_Is_Null = true;
			this.m_TSyncPortsViewEntry.m_SyncDataType_Is_Null = true;
			this.m_TSyncPortsViewEntry.m_TransportDataType_Is_Null = true;

			// The row id starts empty here. Dispose puts it back to the same value, and neither
			// Clone nor ApplyData copies it.
			this.m_TSyncPortsViewEntry.m_DataRowId = System.Guid.Empty;

			// This is called last so that an override sees the null flags and row id already set.
			// Because it is virtual, an override runs before the body of any derived constructor.
			// Here it does nothing.
			SetDefaultValues();
		}
		/// <summary>
		/// Constructor filling with the transport object
		/// </summary>
		/// <param name="TEntry">the transport object to use</param>
		//------------------------------------------------------------------------------------
		internal SyncPortsViewEntry(TSyncPortsViewEnum.TSyncPortsViewEntry TEntry)
			: base()
		{
			// The given transport object is stored as it is: its null flags and row id are kept,
			// and SetDefaultValues is not called.
			SetTransportObject(TEntry);		
		}

		#endregion

		#region Properties
		/// <summary>
		/// Transport object
		/// </summary>
		internal virtual TSyncPortsViewEnum.TSyncPortsViewEntry TSyncPortsViewEntry
		{
			get {return m_TSyncPortsViewEntry;}
		}
		
		/// <summary>
		/// Proxy tracking number
		/// </summary>
		protected virtual long ProxyNumber
		{
			// This is always zero for this type. A derived type can override it.
			get {return 0;}
		}
        /// <summary>
        /// One trace descriptor is shared by all instances, tied to the IpPbxServerProxies trace
        /// module and this type.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.IpPbxServerProxies, typeof(SyncPortsViewEntry));

		/// <summary>
		/// Int32 PortID
		/// </summary>
		public virtual System.Int32 PortID
		{
			// The getter does not look at the null flag. For a null field it returns whatever the
			// transport record holds, so IsPortIDNull is the way to tell a null field from a real
			// value.
			get {return m_TSyncPortsViewEntry.m_PortID;}
			// Every setter follows this pattern: write the value, then clear its null flag. No
			// setter sets a flag back to true, so through the properties a field can only go from
			// null to set.
			set {m_TSyncPortsViewEntry.m_PortID = value;
				 m_TSyncPortsViewEntry.m_PortID_Is_Null = false;}
		}
		/// <summary>
		/// if true the PortID property is null
		/// </summary>
		public virtual bool IsPortIDNull
		{
			get {return m_TSyncPortsViewEntry.m_PortID_Is_Null;}
		}

		/// <summary>
		/// Int32 ConnectedIpPbxID
		/// </summary>
		public virtual System.Int32 ConnectedIpPbxID
		{
			get {return m_TSyncPortsViewEntry.m_ConnectedIpPbxID;}
			set {m_TSyncPortsViewEntry.m_ConnectedIpPbxID = value;
				 m_TSyncPortsViewEntry.m_ConnectedIpPbxID_Is_Null = false;}
		}
		/// <summary>
		/// if true the ConnectedIpPbxID property is null
		/// </summary>
		public virtual bool IsConnectedIpPbxIDNull
		{
			get {return m_TSyncPortsViewEntry.m_ConnectedIpPbxID_Is_Null;}
		}

		/// <summary>
		/// Int32 Hops
		/// </summary>
		public virtual System.Int32 Hops
		{
			get {return m_TSyncPortsViewEntry.m_Hops;}
			set {m_TSyncPortsViewEntry.m_Hops = value;
				 m_TSyncPortsViewEntry.m_Hops_Is_Null = false;}
		}
		/// <summary>
		/// if true the Hops property is null
		/// </summary>
		public virtual bool IsHopsNull
		{
			get {return m_TSyncPortsViewEntry.m_Hops_Is_Null;}
		}

		/// <summary>
		/// Int64 Timestamp
		/// </summary>
		public virtual System.Int64 Timestamp
		{
			get {return m_TSyncPortsViewEntry.m_Timestamp;}
			// Timestamp is the only 64-bit field. Like the others, it is stored exactly as given.
			set {m_TSyncPortsViewEntry.m_Timestamp = value;
				 m_TSyncPortsViewEntry.m_Timestamp_Is_Null = false;}
		}
		/// <summary>
		/// if true the Timestamp property is null
		/// </summary>
		public virtual bool IsTimestampNull
		{
			get {return m_TSyncPortsViewEntry.m_Timestamp_Is_Null;}
		}

		/// <summary>
		/// Int32 RoutingIpPbxID
		/// </summary>
		public virtual System.Int32 RoutingIpPbxID
		{
			get {return m_TSyncPortsViewEntry.m_RoutingIpPbxID;}
			set {m_TSyncPortsViewEntry.m_RoutingIpPbxID = value;
				 m_TSyncPortsViewEntry.m_RoutingIpPbxID_Is_Null = false;}
		}
		/// <summary>
		/// if true the RoutingIpPbxID property is null
		/// </summary>
		public virtual bool IsRoutingIpPbxIDNull
		{
			get {return m_TSyncPortsViewEntry.m_RoutingIpPbxID_Is_Null;}
		}

		/// <summary>
		/// Int32 SiteConnectionType
		/// </summary>
		public virtual System.Int32 SiteConnectionType
		{
			get {return m_TSyncPortsViewEntry.m_SiteConnectionType;}
			set {m_TSyncPortsViewEntry.m_SiteConnectionType = value;
				 m_TSyncPortsViewEntry.m_SiteConnectionType_Is_Null = false;}
		}
		/// <summary>
		/// if true the SiteConnectionType property is null
		/// </summary>
		public virtual bool IsSiteConnectionTypeNull
		{
			get {return m_TSyncPortsViewEntry.m_SiteConnectionType_Is_Null;}
		}

		/// <summary>
		/// Int32 SyncDataType
		/// </summary>
		public virtual System.Int32 SyncDataType
		{
			get {return m_TSyncPortsViewEntry.m_SyncDataType;}
			set {m_TSyncPortsViewEntry.m_SyncDataType = value;
				 m_TSyncPortsViewEntry.m_SyncDataType_Is_Null = false;}
		}
		/// <summary>
		/// if true the SyncDataType property is null
		/// </summary>
		public virtual bool IsSyncDataTypeNull
		{
			get {return m_TSyncPortsViewEntry.m_SyncDataType_Is_Null;}
		}

		/// <summary>
		/// Int32 TransportDataType
		/// </summary>
		public virtual System.Int32 TransportDataType
		{
			get {return m_TSyncPortsViewEntry.m_TransportDataType;}
			set {m_TSyncPortsViewEntry.m_TransportDataType = value;
				 m_TSyncPortsViewEntry.m_TransportDataType_Is_Null = false;}
		}
		/// <summary>
		/// if true the TransportDataType property is null
		/// </summary>
		public virtual bool IsTransportDataTypeNull
		{
			get {return m_TSyncPortsViewEntry.m_TransportDataType_Is_Null;}
		}

		#endregion

		#region Methods
		/// <summary>
		/// This only replaces the held transport object. The null flags and row id then come from
		/// the object passed in.
		/// </summary>
		internal virtual void SetTransportObject(TSyncPortsViewEnum.TSyncPortsViewEntry TEntry)
		{
			m_TSyncPortsViewEntry = TEntry;
		}

		/// <summary>
		/// Apply data from an object into this one
		/// </summary>
		/// <param name="entry">the entry to copy from</param>
		public virtual void ApplyData(SyncPortsViewEntry entry)
		{
			// Each null flag is copied together with its value, so a field that is null in entry
			// becomes null here as well. The row id is not copied, and this object keeps its own.
			this.m_TSyncPortsViewEntry.m_PortID_Is_Null = entry.m_TSyncPortsViewEntry.m_PortID_Is_Null;
			this.m_TSyncPortsViewEntry.m_PortID = entry.m_TSyncPortsViewEntry.m_PortID;
			this.m_TSyncPortsViewEntry.m_ConnectedIpPbxID_Is_Null = entry.m_TSyncPortsViewEntry.m_ConnectedIpPbxID_Is_Null;
			this.m_TSyncPortsViewEntry.m_ConnectedIpPbxID = entry.m_TSyncPortsViewEntry.m_ConnectedIpPbxID;
			this.m_TSyncPortsViewEntry.m_Hops_Is_Null = entry.m_TSyncPortsViewEntry.m_Hops_Is_Null;
			this.m_TSyncPortsViewEntry.m_Hops = entry.m_TSyncPortsViewEntry.m_Hops;
			this.m_TSyncPortsViewEntry.m_Timestamp_Is_Null = entry.m_TSyncPortsViewEntry.m_Timestamp_Is_Null;
			this.m_TSyncPortsViewEntry.m_Timestamp = entry.m_TSyncPortsViewEntry.m_Timestamp;
			this.m_TSyncPortsViewEntry.m_RoutingIpPbxID_Is_Null = entry.m_TSyncPortsViewEntry.m_RoutingIpPbxID_Is_Null;
			this.m_TSyncPortsViewEntry.m_RoutingIpPbxID = entry.m_TSyncPortsViewEntry.m_RoutingIpPbxID;
			this.m_TSyncPortsViewEntry.m_SiteConnectionType_Is_Null = entry.m_TSyncPortsViewEntry.m_SiteConnectionType_Is_Null;
			this.m_TSyncPortsViewEntry.m_SiteConnectionType = entry.m_TSyncPortsViewEntry.m_SiteConnectionType;
			this.m_TSyncPortsViewEntry.m_SyncDataType_Is_Null = entry.m_TSyncPortsViewEntry.m_SyncDataType_Is_Null;
			this.m_TSyncPortsViewEntry.m_SyncDataType = entry.m_TSyncPortsViewEntry.m_SyncDataType;
			this.m_TSyncPortsViewEntry.m_TransportDataType_Is_Null = entry.m_TSyncPortsViewEntry.m_TransportDataType_Is_Null;
			this.m_TSyncPortsViewEntry.m_TransportDataType = entry.m_TSyncPortsViewEntry.m_TransportDataType;
		}

		//------------------------------------------------------------------------------------
		/// <summary>
		/// validate that all non nullable members are not null
		/// </summary>
		/// <remarks>throws a SConfigDataException if validation fails</remarks>
		//------------------------------------------------------------------------------------
		public virtual void ValidateNotNullMembers()
		{
			// Checks run in declaration order and stop at the first null field. For an entry with
			// both Hops and Timestamp null, the exception names only Hops. The field name is
			// passed as the message argument.
			if (this.m_TSyncPortsViewEntry.m_PortID_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ClientProxyNeedValidEntryToSend, new object[] {"PortID"});
			}
			if (this.m_TSyncPortsViewEntry.m_ConnectedIpPbxID_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ClientProxyNeedValidEntryToSend, new object[] {"ConnectedIpPbxID"});
			}
			if (this.m_TSyncPortsViewEntry.m_Hops_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ClientProxyNeedValidEntryToSend, new object[] {"Hops"});
			}
			if (this.m_TSyncPortsViewEntry.m_Timestamp_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ClientProxyNeedValidEntryToSend, new object[] {"Timestamp"});
			}
			if (this.m_TSyncPortsViewEntry.m_RoutingIpPbxID_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ClientProxyNeedValidEntryToSend, new object[] {"RoutingIpPbxID"});
			}
			if (this.m_TSyncPortsViewEntry.m_SiteConnectionType_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ClientProxyNeedValidEntryToSend, new object[] {"SiteConnectionType"});
			}
			if (this.m_TSyncPortsViewEntry.m_SyncDataType_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ClientProxyNeedValidEntryToSend, new object[] {"SyncDataType"});
			}
			if (this.m_TSyncPortsViewEntry.m_TransportDataType_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ClientProxyNeedValidEntryToSend, new object[] {"TransportDataType"});
			}
		}

		//------------------------------------------------------------------------------------
		/// <summary>
		/// set the entry to contain default values from the object dictionary
		/// </summary>
		//------------------------------------------------------------------------------------
		public virtual void SetDefaultValues()
		{
		}

		//------------------------------------------------------------------------------------
		/// <summary>
		/// create a string representation of the object
		/// </summary>
		/// <returns>string</returns>
		//------------------------------------------------------------------------------------
		public override string ToString()
		{
			// Builds the text from PortID and ConnectedIpPbxID. For example, PortID 12 and
			// ConnectedIpPbxID 3 give "12_3". A null part is replaced by SObjectID.
			string output = "";
			if (this.m_TSyncPortsViewEntry.m_PortID_Is_Null)
				output += SObjectID.ToString();
			else
				output += this.m_TSyncPortsViewEntry.m_PortID.ToString();
			// The underscore is always added, so the result is two parts joined by one underscore
			// even when a part falls back to SObjectID.
			output += "_";

			if (this.m_TSyncPortsViewEntry.m_ConnectedIpPbxID_Is_Null)
				output += SObjectID.ToString();
			else
				output += this.m_TSyncPortsViewEntry.m_ConnectedIpPbxID.ToString();

			return output;
		}

		//------------------------------------------------------------------------------------
		/// <summary>
		/// create a new object that is a copy of this one
		/// </summary>
		/// <returns>SyncPortsViewEntry</returns>
		//------------------------------------------------------------------------------------
		public virtual SyncPortsViewEntry Clone()
		{
			// The clone starts from a freshly built entry, so before copying all flags are null
			// and the row id is empty. Any value SetDefaultValues put there is then overwritten by
			// the copied fields. The row id stays empty in the clone.
			SyncPortsViewEntry newObj = new SyncPortsViewEntry();
			newObj.m_TSyncPortsViewEntry.m_PortID_Is_Null = this.m_TSyncPortsViewEntry.m_PortID_Is_Null;
			newObj.m_TSyncPortsViewEntry.m_PortID = this.m_TSyncPortsViewEntry.m_PortID;
			newObj.m_TSyncPortsViewEntry.m_ConnectedIpPbxID_Is_Null = this.m_TSyncPortsViewEntry.m_ConnectedIpPbxID_Is_Null;
			newObj.m_TSyncPortsViewEntry.m_ConnectedIpPbxID = this.m_TSyncPortsViewEntry.m_ConnectedIpPbxID;
			newObj.m_TSyncPortsViewEntry.m_Hops_Is_Null = this.m_TSyncPortsViewEntry.m_Hops_Is_Null;
			newObj.m_TSyncPortsViewEntry.m_Hops = this.m_TSyncPortsViewEntry.m_Hops;
			newObj.m_TSyncPortsViewEntry.m_Timestamp_Is_Null = this.m_TSyncPortsViewEntry.m_Timestamp_Is_Null;
			newObj.m_TSyncPortsViewEntry.m_Timestamp = this.m_TSyncPortsViewEntry.m_Timestamp;
			newObj.m_TSyncPortsViewEntry.m_RoutingIpPbxID_Is_Null = this.m_TSyncPortsViewEntry.m_RoutingIpPbxID_Is_Null;
			newObj.m_TSyncPortsViewEntry.m_RoutingIpPbxID = this.m_TSyncPortsViewEntry.m_RoutingIpPbxID;
			newObj.m_TSyncPortsViewEntry.m_SiteConnectionType_Is_Null = this.m_TSyncPortsViewEntry.m_SiteConnectionType_Is_Null;
			newObj.m_TSyncPortsViewEntry.m_SiteConnectionType = this.m_TSyncPortsViewEntry.m_SiteConnectionType;
			newObj.m_TSyncPortsViewEntry.m_SyncDataType_Is_Null = this.m_TSyncPortsViewEntry.m_SyncDataType_Is_Null;
			newObj.m_TSyncPortsViewEntry.m_SyncDataType = this.m_TSyncPortsViewEntry.m_SyncDataType;
			newObj.m_TSyncPortsViewEntry.m_TransportDataType_Is_Null = this.m_TSyncPortsViewEntry.m_TransportDataType_Is_Null;
			newObj.m_TSyncPortsViewEntry.m_TransportDataType = this.m_TSyncPortsViewEntry.m_TransportDataType;
			return newObj;
		}

		//------------------------------------------------------------------------------------
		/// <summary>
		/// create a verbose string representation of the object
		/// </summary>
		/// <returns>string</returns>
		//------------------------------------------------------------------------------------
		public virtual string Verbose()
		{
			// Writes one line per field in declaration order, either "Name: value" or "Name:
			// DBNULL" for a null field. For PortID 7 the first line is "PortID: 7". String.Format
			// with "{0}" returns its text unchanged.
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			if (this.m_TSyncPortsViewEntry.m_PortID_Is_Null)
				builder.AppendLine(String.Format("{0}", "PortID: DBNULL"));
			else
				builder.AppendLine(String.Format("{0}", "PortID: " + this.m_TSyncPortsViewEntry.m_PortID.ToString()));
			if (this.m_TSyncPortsViewEntry.m_ConnectedIpPbxID_Is_Null)
				builder.AppendLine(String.Format("{0}", "ConnectedIpPbxID: DBNULL"));
			else
				builder.AppendLine(String.Format("{0}", "ConnectedIpPbxID: " + this.m_TSyncPortsViewEntry.m_ConnectedIpPbxID.ToString()));
			if (this.m_TSyncPortsViewEntry.m_Hops_Is_Null)
				builder.AppendLine(String.Format("{0}", "Hops: DBNULL"));
			else
				builder.AppendLine(String.Format("{0}", "Hops: " + this.m_TSyncPortsViewEntry.m_Hops.ToString()));
			if (this.m_TSyncPortsViewEntry.m_Timestamp_Is_Null)
				builder.AppendLine(String.Format("{0}", "Timestamp: DBNULL"));
			else
				builder.AppendLine(String.Format("{0}", "Timestamp: " + this.m_TSyncPortsViewEntry.m_Timestamp.ToString()));
			if (this.m_TSyncPortsViewEntry.m_RoutingIpPbxID_Is_Null)
				builder.AppendLine(String.Format("{0}", "RoutingIpPbxID: DBNULL"));
			else
				builder.AppendLine(String.Format("{0}", "RoutingIpPbxID: " + this.m_TSyncPortsViewEntry.m_RoutingIpPbxID.ToString()));
			if (this.m_TSyncPortsViewEntry.m_SiteConnectionType_Is_Null)
				builder.AppendLine(String.Format("{0}", "SiteConnectionType: DBNULL"));
			else
				builder.AppendLine(String.Format("{0}", "SiteConnectionType: " + this.m_TSyncPortsViewEntry.m_SiteConnectionType.ToString()));
			if (this.m_TSyncPortsViewEntry.m_SyncDataType_Is_Null)
				builder.AppendLine(String.Format("{0}", "SyncDataType: DBNULL"));
			else
				builder.AppendLine(String.Format("{0}", "SyncDataType: " + this.m_TSyncPortsViewEntry.m_SyncDataType.ToString()));
			if (this.m_TSyncPortsViewEntry.m_TransportDataType_Is_Null)
				builder.AppendLine(String.Format("{0}", "TransportDataType: DBNULL"));
			else
				builder.AppendLine(String.Format("{0}", "TransportDataType: " + this.m_TSyncPortsViewEntry.m_TransportDataType.ToString()));
			// Every line ends with the newline added by AppendLine, including the last one.
			return builder.ToString();
		}

		//------------------------------------------------------------------------------------
		/// <summary>
		/// reset the m_TSyncPortsViewEntry.m_DataRowId variable
		/// </summary>
		//------------------------------------------------------------------------------------
		public virtual void Dispose()
		{
			// Disposing only resets the row id. All field values and null flags are kept, and the
			// entry can still be used afterwards.
			this.m_TSyncPortsViewEntry.m_DataRowId = System.Guid.Empty;
		}

		#endregion
	}
}
