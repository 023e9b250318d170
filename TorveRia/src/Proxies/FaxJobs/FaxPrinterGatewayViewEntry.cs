using System;
using System.Text;
using static TorveRia.WSFaxJob.TFaxPrinterGatewayViewEnum;
using TorveRia.Proxies.ComplexDataTypes;
using TorroTia.Exceptions;
using TorroTia.Tracing;


namespace TorveRia.Proxies.FaxJobs
{
	///
	/// <summary>
	/// Proxy wrapper for transport data class TFaxPrinterGatewayViewEntry. 
	/// <para>
	/// See FaxPrinterGatewayViewEntrySortableCollection for convenient collection semantics 
	/// as well as extended entry sorting capabilities like IComparer, IndexOf, LastIndexOf etc. 
	/// Also see the primary collection FaxPrinterGatewayViewPrimaryCollection.
	/// </para>
	/// </summary>
	public class FaxPrinterGatewayViewEntry:SObject, IDisposable
	{
		//Member variable

		/// <summary>Transport object containing member variables</summary>
		internal TFaxPrinterGatewayViewEntry m_TFaxPrinterGatewayViewEntry;

		// Object tracing tool
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.TRACE_CCL_DATA_MODULE, typeof(FaxPrinterGatewayViewEntry));

	
		///
		/// <summary>Class Constructor.</summary>
		/// 
	
		public FaxPrinterGatewayViewEntry() : base()
		{
			//Set transport to a default value
			SetTransportObject(new TFaxPrinterGatewayViewEntry());
			// Every field starts flagged as null, so a fresh entry reads as DBNULL until a setter
			// or ApplyData clears a flag; the raw values behind the flags stay at their transport
			// defaults.
			m_TFaxPrinterGatewayViewEntry.m_JobID_Is_Null = true;
			m_TFaxPrinterGatewayViewEntry.m_SendReceiveTime_Is_Null = true;
			m_TFaxPrinterGatewayViewEntry.m_DestinationType_Is_Null = true;
			m_TFaxPrinterGatewayViewEntry.m_Destination_Is_Null = true;
			m_TFaxPrinterGatewayViewEntry.m_OwnerPrinter_Is_Null = true;
			m_TFaxPrinterGatewayViewEntry.m_TotalTries_Is_Null = true;
			m_TFaxPrinterGatewayViewEntry.m_RetryLimit_Is_Null = true;
			// An empty row id is the same marker Dispose writes, so a new entry starts in the
			// invalidated state.
			m_TFaxPrinterGatewayViewEntry.m_DataRowId = System.Guid.Empty;

			//Set the database defaults in this object
			SetDefaultValues();

		}//End of default constructor

		///
		/// <summary>Constructs this object and sets the object value.</summary>
		/// <param name="TEntry">this value is used to construct this object</param>
		/// 
	
		internal FaxPrinterGatewayViewEntry(TFaxPrinterGatewayViewEntry TEntry) : base()
		{
			// The transport object is shared, not copied: changes made through this entry show in
			// the array the caller passed in, and the null flags are kept exactly as received.
			SetTransportObject(TEntry);
		}//End of constructor
		

		#region Properties
		///
		/// <summary>Get method returns the contained transport object. For internal use only.</summary>
		/// <value>Transport Object</value>

		internal virtual TFaxPrinterGatewayViewEntry TFaxPrinterGatewayViewEntry
		{
			get {	return m_TFaxPrinterGatewayViewEntry;	}
		}
		///
		/// <summary>Get method returns the proxy number.</summary>
		/// <value>Proxy number</value>
		
		protected virtual long ProxyNumber
		{
			get {	return 0;	}
		}
		///
		/// <summary>Get method returns JobID member variable value.</summary>
		/// <value>JobID</value>

		public virtual int JobID
		{
			// JobID has no setter, so it can only be set by the transport or by Clone; when
			// IsJobIDNull is true this returns whatever value the transport holds.
			get {	return m_TFaxPrinterGatewayViewEntry.m_JobID;	}
		}
		///
		/// <summary>Get method returns true if the member variable has DBNULL.</summary>
		///
		/// <value>IsJobIDNull</value>

		public virtual bool IsJobIDNull
		{
			get {	return m_TFaxPrinterGatewayViewEntry.m_JobID_Is_Null;	}
		}
		///
		/// <summary>Get method returns or set method sets SendReceiveTime member variable value.</summary>
		/// <value>SendReceiveTime</value>
		/// <exception cref="SBaseException">
		///  This exception is raised if null value is set.
		/// </exception>

		public virtual SDateTime SendReceiveTime
		{
			// A new SDateTime is built on every read, so changing the returned object does not
			// change the entry; the value is returned even when the null flag is set.
			get {	return new SDateTime(m_TFaxPrinterGatewayViewEntry.m_SendReceiveTime);	}
			set	{
						//Only set if value is not null else throw an exception
						if (value==null)
							throw new SBaseException("Use SetNull() Method");
						// Assigning a value is the only way to clear the null flag; passing null
						// throws instead of marking the field null.
						m_TFaxPrinterGatewayViewEntry.m_SendReceiveTime = value.DateTime;
						m_TFaxPrinterGatewayViewEntry.m_SendReceiveTime_Is_Null = false;
					}
		}
		///
		/// <summary>Get method returns true if the SendReceiveTime member variable has DBNULL.</summary>
		///
		/// <value>IsSendReceiveTimeNull</value>

		public virtual bool IsSendReceiveTimeNull
		{
			get {	return m_TFaxPrinterGatewayViewEntry.m_SendReceiveTime_Is_Null;	}
		}
		///
		/// <summary>Get method returns or set method sets DestinationType member variable value.</summary>
		/// <value>DestinationType</value>

		public virtual int DestinationType
		{
			get {	return m_TFaxPrinterGatewayViewEntry.m_DestinationType;	}
			set	{
						// Value types cannot be null, so any assignment, zero included, marks the
						// field as present.
						m_TFaxPrinterGatewayViewEntry.m_DestinationType = value;
						m_TFaxPrinterGatewayViewEntry.m_DestinationType_Is_Null = false;
					}
		}
		///
		/// <summary>Get method returns true if the DestinationType member variable has DBNULL.</summary>
		///
		/// <value>IsDestinationTypeNull</value>

		public virtual bool IsDestinationTypeNull
		{
			get {	return m_TFaxPrinterGatewayViewEntry.m_DestinationType_Is_Null;	}
		}
		///
		/// <summary>Get method returns or set method sets Destination member variable value.</summary>
		/// <value>Destination</value>
		/// <exception cref="SBaseException">
		///  This exception is raised if null value is set.
		/// </exception>

		public virtual string Destination
		{
			get {	return m_TFaxPrinterGatewayViewEntry.m_Destination;	}
			set	{
						//Only set if value is not null else throw an exception
						if (value==null)
							throw new SBaseException("Use SetNull() Method");
						// An empty string is accepted and counts as a value, so it clears the null
						// flag.
						m_TFaxPrinterGatewayViewEntry.m_Destination = value;
						m_TFaxPrinterGatewayViewEntry.m_Destination_Is_Null = false;
					}
		}
		///
		/// <summary>Get method returns true if the Destination member variable has DBNULL.</summary>
		///
		/// <value>IsDestinationNull</value>

		public virtual bool IsDestinationNull
		{
			get {	return m_TFaxPrinterGatewayViewEntry.m_Destination_Is_Null;	}
		}
		///
		/// <summary>Get method returns or set method sets OwnerPrinter member variable value.</summary>
		/// <value>OwnerPrinter</value>
		/// <exception cref="SBaseException">
		///  This exception is raised if null value is set.
		/// </exception>

		public virtual string OwnerPrinter
		{
			get {	return m_TFaxPrinterGatewayViewEntry.m_OwnerPrinter;	}
			set	{
						//Only set if value is not null else throw an exception
						if (value==null)
							throw new SBaseException("Use SetNull() Method");
						m_TFaxPrinterGatewayViewEntry.m_OwnerPrinter = value;
						m_TFaxPrinterGatewayViewEntry.m_OwnerPrinter_Is_Null = false;
					}
		}
		///
		/// <summary>Get method returns true if the OwnerPrinter member variable has DBNULL.</summary>
		///
		/// <value>IsOwnerPrinterNull</value>

		public virtual bool IsOwnerPrinterNull
		{
			get {	return m_TFaxPrinterGatewayViewEntry.m_OwnerPrinter_Is_Null;	}
		}
		///
		/// <summary>Get method returns or set method sets TotalTries member variable value.</summary>
		/// <value>TotalTries</value>

		public virtual int TotalTries
		{
			get {	return m_TFaxPrinterGatewayViewEntry.m_TotalTries;	}
			set	{
						m_TFaxPrinterGatewayViewEntry.m_TotalTries = value;
						m_TFaxPrinterGatewayViewEntry.m_TotalTries_Is_Null = false;
					}
		}
		///
		/// <summary>Get method returns true if the TotalTries member variable has DBNULL.</summary>
		///
		/// <value>IsTotalTriesNull</value>

		public virtual bool IsTotalTriesNull
		{
			get {	return m_TFaxPrinterGatewayViewEntry.m_TotalTries_Is_Null;	}
		}
		///
		/// <summary>Get method returns or set method sets RetryLimit member variable value.</summary>
		/// <value>RetryLimit</value>

		public virtual int RetryLimit
		{
			get {	return m_TFaxPrinterGatewayViewEntry.m_RetryLimit;	}
			set	{
						m_TFaxPrinterGatewayViewEntry.m_RetryLimit = value;
						m_TFaxPrinterGatewayViewEntry.m_RetryLimit_Is_Null = false;
					}
		}
		///
		/// <summary>Get method returns true if the RetryLimit member variable has DBNULL.</summary>
		///
		/// <value>IsRetryLimitNull</value>

		public virtual bool IsRetryLimitNull
		{
			get {	return m_TFaxPrinterGatewayViewEntry.m_RetryLimit_Is_Null;	}
		}
		#endregion //Properties

	#region Public Methods
		///			
		/// <summary>Sets the member variables with Transport object.</summary>
		/// <param name="TEntry">Transport object is used as the source to set.</param>
		


		internal virtual void SetTransportObject(TFaxPrinterGatewayViewEntry TEntry)
		{
			// Replaces the reference without copying; any earlier transport object stops being
			// tracked by this entry.
			m_TFaxPrinterGatewayViewEntry = TEntry;
		}//End of Method SetTransportObject
	
	
		///
		/// <summary>Sets the member variable as SetNull().</summary>
		///
		
		public virtual void SetSendReceiveTimeNull()
		{
			// Only the flag is set; the old time stays in the transport and shows up again if the
			// flag is cleared.
			m_TFaxPrinterGatewayViewEntry.m_SendReceiveTime_Is_Null = true;
		}//End of Method SetSendReceiveTimeNull
		///
		/// <summary>Sets the member variable as SetNull().</summary>
		///
		
		public virtual void SetOwnerPrinterNull()
		{
			// Only the flag is set; the previous printer string is kept in the transport.
			m_TFaxPrinterGatewayViewEntry.m_OwnerPrinter_Is_Null = true;
		}//End of Method SetOwnerPrinterNull
		///
		/// <summary>Sets the member variable as SetNull().</summary>
		///
		
		public virtual void SetTotalTriesNull()
		{
			// Only the flag is set; the previous count is kept in the transport.
			m_TFaxPrinterGatewayViewEntry.m_TotalTries_Is_Null = true;
		}//End of Method SetTotalTriesNull
		///
		/// <summary>Copies all non primary key member values from the given entry.</summary>
		/// <param name="entry">Entry to copy the values from.</param>
		
		public virtual void ApplyData(FaxPrinterGatewayViewEntry entry)
		{
			//Cannot apply for primary keys

			m_TFaxPrinterGatewayViewEntry.m_SendReceiveTime_Is_Null = entry.m_TFaxPrinterGatewayViewEntry.m_SendReceiveTime_Is_Null;
			// The null flag and the raw value are copied together, so a null field in the source
			// also nulls it here while keeping the source's old value underneath.
			m_TFaxPrinterGatewayViewEntry.m_SendReceiveTime = entry.m_TFaxPrinterGatewayViewEntry.m_SendReceiveTime;

			// JobID is skipped because it is the key, so applying data never moves an entry to a
			// different key.
			m_TFaxPrinterGatewayViewEntry.m_DestinationType_Is_Null = entry.m_TFaxPrinterGatewayViewEntry.m_DestinationType_Is_Null;
			m_TFaxPrinterGatewayViewEntry.m_DestinationType = entry.m_TFaxPrinterGatewayViewEntry.m_DestinationType;

			m_TFaxPrinterGatewayViewEntry.m_Destination_Is_Null = entry.m_TFaxPrinterGatewayViewEntry.m_Destination_Is_Null;
			m_TFaxPrinterGatewayViewEntry.m_Destination = entry.m_TFaxPrinterGatewayViewEntry.m_Destination;

			m_TFaxPrinterGatewayViewEntry.m_OwnerPrinter_Is_Null = entry.m_TFaxPrinterGatewayViewEntry.m_OwnerPrinter_Is_Null;
			m_TFaxPrinterGatewayViewEntry.m_OwnerPrinter = entry.m_TFaxPrinterGatewayViewEntry.m_OwnerPrinter;

			m_TFaxPrinterGatewayViewEntry.m_TotalTries_Is_Null = entry.m_TFaxPrinterGatewayViewEntry.m_TotalTries_Is_Null;
			m_TFaxPrinterGatewayViewEntry.m_TotalTries = entry.m_TFaxPrinterGatewayViewEntry.m_TotalTries;

			m_TFaxPrinterGatewayViewEntry.m_RetryLimit_Is_Null = entry.m_TFaxPrinterGatewayViewEntry.m_RetryLimit_Is_Null;
			m_TFaxPrinterGatewayViewEntry.m_RetryLimit = entry.m_TFaxPrinterGatewayViewEntry.m_RetryLimit;
		}//End of Method ApplyData
		///			
		/// <summary>Validates that not null members are not null.</summary>
		/// <exception cref="SConfigDataException">
		/// This exception is raised when validation fails.
		/// </exception>
		

		public virtual void ValidateNotNullMembers()
		{
			// Only DestinationType, Destination and RetryLimit are required; the checks run in
			// this order, so only the first missing field is reported.
			if (m_TFaxPrinterGatewayViewEntry.m_DestinationType_Is_Null == true)
				throw new SConfigDataException(SMessageResources.ERR_NULL_MEMBER, "DestinationType");
			if (m_TFaxPrinterGatewayViewEntry.m_Destination_Is_Null == true)
				throw new SConfigDataException(SMessageResources.ERR_NULL_MEMBER, "Destination");
			if (m_TFaxPrinterGatewayViewEntry.m_RetryLimit_Is_Null == true)
				throw new SConfigDataException(SMessageResources.ERR_NULL_MEMBER, "RetryLimit");
		}

		///			
		/// <summary>Sets database default values to the object.</summary>
		///			

		public virtual void SetDefaultValues()
		{
		}
		///			
		/// <summary>Returns the primary key as string, or the object id if the primary key is DBNULL.</summary>
		///			

		public override string ToString()
		{
			// Collections look entries up by this text; for JobID 42 the result is "42".
			string ret="";
			if (m_TFaxPrinterGatewayViewEntry.m_JobID_Is_Null == true)
			{
				// With no JobID the object id is used, so entries without a key still get distinct
				// text.
				ret += this.SObjectID.ToString();
			}
			else
			{
				ret += m_TFaxPrinterGatewayViewEntry.m_JobID.ToString();
			}
			return ret;
		}


		///
		/// <summary>This method clones the entry and returns a new one.</summary>
		/// <returns>Cloned Entry</returns>
		/// 

		public virtual FaxPrinterGatewayViewEntry Clone()
		{
			// The default constructor supplies a separate transport object, so the clone shares no
			// state with this entry; string fields are reference copies of immutable strings.
			FaxPrinterGatewayViewEntry ret = new FaxPrinterGatewayViewEntry();
			ret.m_TFaxPrinterGatewayViewEntry.m_JobID_Is_Null = this.m_TFaxPrinterGatewayViewEntry.m_JobID_Is_Null;
			// Unlike ApplyData, Clone also copies the key.
			ret.m_TFaxPrinterGatewayViewEntry.m_JobID = this.m_TFaxPrinterGatewayViewEntry.m_JobID;

			ret.m_TFaxPrinterGatewayViewEntry.m_SendReceiveTime_Is_Null = this.m_TFaxPrinterGatewayViewEntry.m_SendReceiveTime_Is_Null;
			ret.m_TFaxPrinterGatewayViewEntry.m_SendReceiveTime = this.m_TFaxPrinterGatewayViewEntry.m_SendReceiveTime;

			ret.m_TFaxPrinterGatewayViewEntry.m_DestinationType_Is_Null = this.m_TFaxPrinterGatewayViewEntry.m_DestinationType_Is_Null;
			ret.m_TFaxPrinterGatewayViewEntry.m_DestinationType = this.m_TFaxPrinterGatewayViewEntry.m_DestinationType;

			ret.m_TFaxPrinterGatewayViewEntry.m_Destination_Is_Null = this.m_TFaxPrinterGatewayViewEntry.m_Destination_Is_Null;
			ret.m_TFaxPrinterGatewayViewEntry.m_Destination = this.m_TFaxPrinterGatewayViewEntry.m_Destination;

			ret.m_TFaxPrinterGatewayViewEntry.m_OwnerPrinter_Is_Null = this.m_TFaxPrinterGatewayViewEntry.m_OwnerPrinter_Is_Null;
			ret.m_TFaxPrinterGatewayViewEntry.m_OwnerPrinter = this.m_TFaxPrinterGatewayViewEntry.m_OwnerPrinter;

			ret.m_TFaxPrinterGatewayViewEntry.m_TotalTries_Is_Null = this.m_TFaxPrinterGatewayViewEntry.m_TotalTries_Is_Null;
			ret.m_TFaxPrinterGatewayViewEntry.m_TotalTries = this.m_TFaxPrinterGatewayViewEntry.m_TotalTries;

			ret.m_TFaxPrinterGatewayViewEntry.m_RetryLimit_Is_Null = this.m_TFaxPrinterGatewayViewEntry.m_RetryLimit_Is_Null;
			ret.m_TFaxPrinterGatewayViewEntry.m_RetryLimit = this.m_TFaxPrinterGatewayViewEntry.m_RetryLimit;
			// The row id is not copied and stays empty, so the clone starts out invalidated.
			return ret;
		}//End of Method Clone

		///			
		/// <summary>Returns entire data of the class.</summary>
		/// <returns>Long string with object description</returns>
		
		public virtual string Verbose()
		{
			// Prints one "Name: value" line per field in declaration order, writing DBNULL when
			// the flag is set, for example "TotalTries: 3".
			System.Text.StringBuilder buffer = new System.Text.StringBuilder();

			if (m_TFaxPrinterGatewayViewEntry.m_JobID_Is_Null == true)
			{
				buffer.AppendLine("JobID: DBNULL");
			}
			else
			{
				buffer.AppendLine("JobID: " + m_TFaxPrinterGatewayViewEntry.m_JobID.ToString());
			}

			if (m_TFaxPrinterGatewayViewEntry.m_SendReceiveTime_Is_Null == true)
			{
				buffer.AppendLine("SendReceiveTime: DBNULL");
			}
			else
			{
				// The raw value is printed only when the flag is clear; null flags hide whatever
				// value is stored.
				buffer.AppendLine("SendReceiveTime: " + m_TFaxPrinterGatewayViewEntry.m_SendReceiveTime.ToString());
			}

			if (m_TFaxPrinterGatewayViewEntry.m_DestinationType_Is_Null == true)
			{
				buffer.AppendLine("DestinationType: DBNULL");
			}
			else
			{
				buffer.AppendLine("DestinationType: " + m_TFaxPrinterGatewayViewEntry.m_DestinationType.ToString());
			}

			if (m_TFaxPrinterGatewayViewEntry.m_Destination_Is_Null == true)
			{
				buffer.AppendLine("Destination: DBNULL");
			}
			else
			{
				// Calling ToString on a string that is non-null returns the same text.
				buffer.AppendLine("Destination: " + m_TFaxPrinterGatewayViewEntry.m_Destination.ToString());
			}

			if (m_TFaxPrinterGatewayViewEntry.m_OwnerPrinter_Is_Null == true)
			{
				buffer.AppendLine("OwnerPrinter: DBNULL");
			}
			else
			{
				buffer.AppendLine("OwnerPrinter: " + m_TFaxPrinterGatewayViewEntry.m_OwnerPrinter.ToString());
			}

			if (m_TFaxPrinterGatewayViewEntry.m_TotalTries_Is_Null == true)
			{
				buffer.AppendLine("TotalTries: DBNULL");
			}
			else
			{
				buffer.AppendLine("TotalTries: " + m_TFaxPrinterGatewayViewEntry.m_TotalTries.ToString());
			}

			if (m_TFaxPrinterGatewayViewEntry.m_RetryLimit_Is_Null == true)
			{
				buffer.AppendLine("RetryLimit: DBNULL");
			}
			else
			{
				buffer.AppendLine("RetryLimit: " + m_TFaxPrinterGatewayViewEntry.m_RetryLimit.ToString());
			}

			return buffer.ToString();
		}//End of Method Verbose


		///
		/// <summary>Implements IDisposable.Dispose and invalidates the entry.</summary>
		/// 
			
		public virtual void Dispose()
		{
			// invalidate entry
			m_TFaxPrinterGatewayViewEntry.m_DataRowId = System.Guid.Empty;
		}//End of Method Dispose
		#endregion //Public methods
	}//End of Class FaxPrinterGatewayViewEntry
}
