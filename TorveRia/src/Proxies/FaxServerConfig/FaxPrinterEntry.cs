/*
 * Wraps one transport record of a fax printer (PrinterID, ServerID, GatewayName, PrinterName, each
 * with its own is-null flag) so callers read and change it under a lock. Every locked member
 * brackets its work with MonitorEnter and MonitorExit, which lock on the owning
 * FaxServerConfigEnum. An entry with no enum runs without a lock, but only while its data row id
 * is Guid.Empty. Setters store the value and clear the matching null flag. ApplyData and Clone
 * copy field values between entries, ValidateNotNullMembers checks the required names, ToString
 * yields the key text, and Dispose unlinks the entry.
 */
using TorveRia.Proxies;
using TorveRia.WSFaxServerConfig;

using System;
using System.Text;
using System.Threading;

using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.FaxServerConfig
{
	/// <summary>
	/// Contains a Proxy pbject for FaxServerConfigEnum.TFaxPrinterEnum
	/// </summary>
	public class FaxPrinterEntry : SObject, IDisposable
	{
        /// <summary>
        /// All property reads and writes go straight to this record's fields, so the proxy keeps no
        /// second copy of the data; it is assigned only through SetTransportObject.
        /// </summary>
        internal TFaxPrinterEnum.TFaxPrinterEntry m_TFaxPrinterEntry;

        /// <summary>
        /// Written from outside this class, for example by the collection when it adds the entry.
        /// It is read through ParentEntry and set back to null by Dispose.
        /// </summary>
        internal FaxServerConfigEntry parentEntry;
        /// <summary>
        /// Serves both as the owning enumeration and as the lock object for MonitorEnter; it stays
        /// null for entries built by the public constructor.
        /// </summary>
        internal FaxServerConfigEnum m_FaxServerConfigEnum;

		/// <summary>
		/// Creates a FaxPrinterEntry
		/// </summary>
		public FaxPrinterEntry()
		{
            // A null enum makes MonitorEnter return null and take no lock, which is allowed only
            // while m_DataRowId stays Guid.Empty.
            m_FaxServerConfigEnum = null; //no Mutex

            //create empty transport object
            TFaxPrinterEnum.TFaxPrinterEntry tentry = new TFaxPrinterEnum.TFaxPrinterEntry();
            // Must run before the flag assignments below, because they write into the record that
            // this call installs.
            SetTransportObject(tentry);

            //set properties, so we can add it to collection by key
            m_TFaxPrinterEntry.m_PrinterID_Is_Null = true;

            m_TFaxPrinterEntry.m_ServerID_Is_Null = true;

            m_TFaxPrinterEntry.m_GatewayName_Is_Null = true;

            m_TFaxPrinterEntry.m_PrinterName_Is_Null = true;

            // Guid.Empty marks the entry as not coming from a data row; MonitorEnter relies on
            // this to allow access without a lock while the enum is null.
            m_TFaxPrinterEntry.m_DataRowId = Guid.Empty;

            // Called last so that an override sees the record with all four fields already flagged
            // null.
            SetDefaultValues();
		}

		/// <summary>
		/// Sets object with TFaxPrintersEntry constructor.
		/// </summary>
		/// <param name="inFaxServerConfigEnum">Enumeration holding entry.</param>
		/// <param name="TEntry">Transport class.</param>
		internal FaxPrinterEntry(FaxServerConfigEnum inFaxServerConfigEnum, TFaxPrinterEnum.TFaxPrinterEntry TEntry)
		{
            // Unlike the public constructor, the null flags and the data row id are kept exactly
            // as they arrive in TEntry. If TEntry carries a non-empty row id and the enum is null,
            // every locked member throws.
            m_FaxServerConfigEnum = inFaxServerConfigEnum; //set enum pointer

			SetTransportObject(TEntry);
		}
        /// <summary>
        /// Accessor for parent object
        /// </summary>
        public virtual FaxServerConfigEntry ParentEntry
        {
            get
            {
                // The parent is read under the same enum lock that the collection holds when it
                // assigns the parent.
                object mutex  = MonitorEnter("ParentEntry,Get");
                try
                {
                    return this.parentEntry;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Returns the proxy number of the enum. (Just for debug purposes)
        /// </summary>
        protected virtual long ProxyNumber
        {
            get
            {
                // A detached entry reports 0, because it has no enum to ask.
                if (m_FaxServerConfigEnum == null)
                    return 0;
                return m_FaxServerConfigEnum.ProxyNumber;
            }
        }

        /// <summary>
        /// Accessor for property Fax.FaxPrinters.PrinterID
        /// </summary>
        public virtual int PrinterID
        {
            get
            {
                // There is no setter, so within this class the value changes only through
                // SetTransportObject or by being written into a fresh entry in Clone. When
                // IsPrinterIDNull is true, the value returned is whatever the record happens to
                // hold.
                object mutex  = MonitorEnter("PrinterID,Get");
                try
                {
                    return m_TFaxPrinterEntry.m_PrinterID;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Returns whether this.PrinterID  is null or not.
        /// </summary>
        public virtual bool IsPrinterIDNull
        {
            get
            {
                object mutex  = MonitorEnter("IsPrinterIDNull,Get");
                try
                {
                    return m_TFaxPrinterEntry.m_PrinterID_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Accessor for property Fax.FaxPrinters.ServerID
        /// </summary>
        public virtual int ServerID
        {
            get
            {
                object mutex  = MonitorEnter("ServerID,Get");
                try
                {
                    return m_TFaxPrinterEntry.m_ServerID;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                object mutex  = MonitorEnter("ServerID,Set");
                try
                {
                    // Any int, 0 included, marks the field as set. The value is written before the
                    // flag, and both happen under the lock, so a locked reader never sees one
                    // without the other.
                    m_TFaxPrinterEntry.m_ServerID = value;
                    m_TFaxPrinterEntry.m_ServerID_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }
        /// <summary>
        /// Returns whether this.ServerID  is null or not.
        /// </summary>
        public virtual bool IsServerIDNull
        {
            get
            {
                object mutex  = MonitorEnter("IsServerIDNull,Get");
                try
                {
                    return m_TFaxPrinterEntry.m_ServerID_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Accessor for property Fax.FaxPrinters.GatewayName
        /// </summary>
        public virtual string GatewayName
        {
            get
            {
                object mutex  = MonitorEnter("GatewayName,Get");
                try
                {
                    return m_TFaxPrinterEntry.m_GatewayName;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                object mutex  = MonitorEnter("GatewayName,Set");
                try
                {
                    // Null is rejected rather than turned into the null flag. The throw happens
                    // inside try, so the finally block still releases the lock.
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    m_TFaxPrinterEntry.m_GatewayName = value;
                    m_TFaxPrinterEntry.m_GatewayName_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }
        /// <summary>
        /// Returns whether this.GatewayName  is null or not.
        /// </summary>
        public virtual bool IsGatewayNameNull
        {
            get
            {
                object mutex  = MonitorEnter("IsGatewayNameNull,Get");
                try
                {
                    return m_TFaxPrinterEntry.m_GatewayName_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Accessor for property Fax.FaxPrinters.PrinterName
        /// </summary>
        public virtual string PrinterName
        {
            get
            {
                object mutex  = MonitorEnter("PrinterName,Get");
                try
                {
                    return m_TFaxPrinterEntry.m_PrinterName;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                object mutex  = MonitorEnter("PrinterName,Set");
                try
                {
                    // Same rule as GatewayName: a null string throws, and any other string, even
                    // an empty one, clears the null flag.
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    m_TFaxPrinterEntry.m_PrinterName = value;
                    m_TFaxPrinterEntry.m_PrinterName_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }
        /// <summary>
        /// Returns whether this.PrinterName  is null or not.
        /// </summary>
        public virtual bool IsPrinterNameNull
        {
            get
            {
                object mutex  = MonitorEnter("IsPrinterNameNull,Get");
                try
                {
                    return m_TFaxPrinterEntry.m_PrinterName_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Returns the record without taking the lock. The collection uses it when it builds the
        /// transport enum for the web service.
        /// </summary>
        internal virtual TFaxPrinterEnum.TFaxPrinterEntry TFaxPrintersEntry
		{
			get
			{
				return m_TFaxPrinterEntry;
			}
		}
        /// <summary>
        /// Replaces the record without a lock and leaves m_FaxServerConfigEnum unchanged.
        /// </summary>
        internal virtual void SetTransportObject(TFaxPrinterEnum.TFaxPrinterEntry TEntry)
		{
            m_TFaxPrinterEntry = TEntry;
		}

        /// <summary>
        /// Copies all data from entry to this.
        /// </summary>
        /// <param name="entry">Entry to copy data from.</param>
        public virtual void ApplyData(FaxPrinterEntry entry)
        {
            object mutex = MonitorEnter("ApplyData");
            try
            {
                // PrinterID and the data row id are not copied, so the target keeps its own
                // identity. Only this entry's lock is taken, and the source's fields are read
                // without its lock.
                this.m_TFaxPrinterEntry.m_ServerID_Is_Null = entry.m_TFaxPrinterEntry.m_ServerID_Is_Null;

                this.m_TFaxPrinterEntry.m_ServerID = entry.m_TFaxPrinterEntry.m_ServerID;

                this.m_TFaxPrinterEntry.m_GatewayName_Is_Null = entry.m_TFaxPrinterEntry.m_GatewayName_Is_Null;

                this.m_TFaxPrinterEntry.m_GatewayName = entry.m_TFaxPrinterEntry.m_GatewayName;

                this.m_TFaxPrinterEntry.m_PrinterName_Is_Null = entry.m_TFaxPrinterEntry.m_PrinterName_Is_Null;

                this.m_TFaxPrinterEntry.m_PrinterName = entry.m_TFaxPrinterEntry.m_PrinterName;

            }
            finally
            {
                MonitorExit(mutex);
            }
        }
        public virtual void ValidateNotNullMembers()
        {
            object mutex = MonitorEnter("ValidateNotNullMembers");
            try
            {
                // GatewayName is checked before PrinterName, so when both are null the exception
                // names GatewayName. ServerID is not checked here; the collection fills it in from
                // the parent before it validates.
                if (m_TFaxPrinterEntry.m_GatewayName_Is_Null)
                    throw new SConfigDataException(SMessageResources.SFormLogic_PleaseSetValue, "GatewayName");
                if (m_TFaxPrinterEntry.m_PrinterName_Is_Null)
                    throw new SConfigDataException(SMessageResources.SFormLogic_PleaseSetValue, "PrinterName");
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Sets default values for data columns that are defined as not null.
        /// </summary>
        public virtual void SetDefaultValues()
        {
        }
        public override string ToString()
        {
            object mutex = MonitorEnter("ToString");
            try
            {
                string tempKey;
                tempKey = "";
                // For PrinterID 42 the key is "42", which matches the text GetObjectByPrimaryKey
                // builds from the int 42. A null PrinterID falls back to SObjectID, so new entries
                // still get a distinct key.
                if (m_TFaxPrinterEntry.m_PrinterID_Is_Null)
                    tempKey += SObjectID.ToString();
                else
                    tempKey += this.m_TFaxPrinterEntry.m_PrinterID.ToString();
                return tempKey;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Creates a copy of this FaxPrinterEntry.
        /// </summary>
        /// <returns></returns>
        public virtual FaxPrinterEntry Clone()
        {
            object mutex = MonitorEnter("Clone");
            try
            {
                // The copy comes from the public constructor, so it has no enum, no parent and an
                // empty row id; it is detached and needs no lock. Unlike ApplyData, all four
                // fields are copied here, PrinterID included.
                FaxPrinterEntry tEntry = new FaxPrinterEntry();
                tEntry.m_TFaxPrinterEntry.m_PrinterID_Is_Null = this.m_TFaxPrinterEntry.m_PrinterID_Is_Null;

                tEntry.m_TFaxPrinterEntry.m_PrinterID = this.m_TFaxPrinterEntry.m_PrinterID;

                tEntry.m_TFaxPrinterEntry.m_ServerID_Is_Null = this.m_TFaxPrinterEntry.m_ServerID_Is_Null;

                tEntry.m_TFaxPrinterEntry.m_ServerID = this.m_TFaxPrinterEntry.m_ServerID;

                tEntry.m_TFaxPrinterEntry.m_GatewayName_Is_Null = this.m_TFaxPrinterEntry.m_GatewayName_Is_Null;

                tEntry.m_TFaxPrinterEntry.m_GatewayName = this.m_TFaxPrinterEntry.m_GatewayName;

                tEntry.m_TFaxPrinterEntry.m_PrinterName_Is_Null = this.m_TFaxPrinterEntry.m_PrinterName_Is_Null;

                tEntry.m_TFaxPrinterEntry.m_PrinterName = this.m_TFaxPrinterEntry.m_PrinterName;

                return tEntry;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
        public virtual string Verbose()
        {
            object mutex = MonitorEnter("Verbose");
            try
            {
                StringBuilder sb = new StringBuilder();
                // Writes one line per field and prints DBNULL wherever the null flag is set. For
                // example, PrinterID 7 with a null ServerID gives "PrinterID: 7" and then
                // "ServerID: DBNULL".
                if (m_TFaxPrinterEntry.m_PrinterID_Is_Null)
                    sb.AppendLine("PrinterID: DBNULL");
                else
                    sb.AppendLine("PrinterID: " + this.m_TFaxPrinterEntry.m_PrinterID.ToString());

                if (m_TFaxPrinterEntry.m_ServerID_Is_Null)
                    sb.AppendLine("ServerID: DBNULL");
                else
                    sb.AppendLine("ServerID: " + this.m_TFaxPrinterEntry.m_ServerID.ToString());

                if (m_TFaxPrinterEntry.m_GatewayName_Is_Null)
                    sb.AppendLine("GatewayName: DBNULL");
                else
                    sb.AppendLine("GatewayName: " + this.m_TFaxPrinterEntry.m_GatewayName.ToString());

                if (m_TFaxPrinterEntry.m_PrinterName_Is_Null)
                    sb.AppendLine("PrinterName: DBNULL");
                else
                    sb.AppendLine("PrinterName: " + this.m_TFaxPrinterEntry.m_PrinterName.ToString());

                return sb.ToString();
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Permits to release ressources corectly
        /// </summary>
        public virtual void Dispose()
        {
            // The lock taken here is the old enum. It stays in the local variable, so the finally
            // block releases the right object even after the field has been cleared.
            object mutex = this.MonitorEnter("Dispose");
            try
            {
                m_FaxServerConfigEnum = null;
                parentEntry = null; //break link
                // Clearing the row id along with the enum means later calls on the disposed entry
                // run without a lock instead of throwing in MonitorEnter.
                m_TFaxPrinterEntry.m_DataRowId = Guid.Empty;
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Enter to Mutex.
        /// </summary>
        /// <param name="methodName">for watchdog</param>
        /// <returns>Mutex object</returns>
        internal virtual object MonitorEnter(String methodName)
        {
            // Monitor.Enter can be entered again by the thread that already holds the lock, so
            // code that calls in while holding the enum's lock does not deadlock itself.
            object mutex = m_FaxServerConfigEnum;
            if (mutex == null)
            {
                // An entry that carries a data row id but has lost its enum is refused, instead of
                // being read or changed without a lock.
                if (m_TFaxPrinterEntry.m_DataRowId != Guid.Empty)
                    throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");

                return null;
            }  
            System.Threading.Monitor.Enter(mutex);
            return mutex;
        }

        /// <summary>
        /// Exit from Mutex
        /// </summary>
        /// <param name="mutex">mutex from MonitorEnter</param>
        internal virtual void MonitorExit(object mutex)
        {
            // A null here means MonitorEnter took no lock, so there is nothing to release.
            if (mutex == null)
                return;
            System.Threading.Monitor.Exit(mutex);
        }

        /// <summary>
        /// Used for trace messages
        /// </summary>
        /// 
        protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TraceModules.LanreBexProxyLib, typeof(FaxPrinterEntry));
    }

}
