/*
 * Proxy entry for one row of an internal-and-external numbers view, backed by a transport object
 * that holds each column's value plus a separate is-null flag. Every column can be read, but only
 * MasterServer can be written, copied through ApplyData, or checked by ValidateNotNullMembers. The
 * getters return the stored value whatever its null flag says, so callers should check the
 * matching Is...Null property first. Clone and Verbose go through every column's value-and-flag
 * pair, and Dispose clears only the row id.
 */
namespace TorveRia.Proxies.Admin
{
    #region Using Section
    using System;
    using System.Text;

   	using TorveRia;
    using TorroTia;
    using TorveRia.WSAdminFacade;
    using TorroTia.Exceptions;
    using TorroTia.Tracing;
    #endregion

    public class InternalAndExternalNumbersViewEntry : SObject, IDisposable
    {
        #region Constructors
        /// <summary>
        /// A new entry starts with every column marked null, so Verbose reports DBNULL for each one
        /// until values are set; SetDefaultValues runs last so an override can fill defaults over
        /// those flags.
        /// </summary>
        public InternalAndExternalNumbersViewEntry() : base()
        {
            SetTransportObject(new TInternalAndExternalNumbersViewEnum.TInternalAndExternalNumbersViewEntry());

            m_TInternalAndExternalNumbersViewEntry.m_SiteID_Is_Null = true;
            m_TInternalAndExternalNumbersViewEntry.m_Number_Is_Null = true;
            m_TInternalAndExternalNumbersViewEntry.m_Name_Is_Null = true;
            m_TInternalAndExternalNumbersViewEntry.m_MasterServer_Is_Null = true;
            m_TInternalAndExternalNumbersViewEntry.m_NumberID_Is_Null = true;
            m_TInternalAndExternalNumbersViewEntry.m_IsInternal_Is_Null = true;
            m_TInternalAndExternalNumbersViewEntry.m_DataRowId = Guid.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Keeps the given transport object as it is, without copying it or resetting its flags, so
        /// a MasterServer write through this entry changes that same transport object.
        /// </summary>
        internal InternalAndExternalNumbersViewEntry( TInternalAndExternalNumbersViewEnum.TInternalAndExternalNumbersViewEntry TEntry )
        {
            SetTransportObject(TEntry);
        }
        #endregion

        #region Public Properties
        internal virtual TInternalAndExternalNumbersViewEnum.TInternalAndExternalNumbersViewEntry TInternalAndExternalNumbersViewEntry{get{ return m_TInternalAndExternalNumbersViewEntry;}}

        protected virtual long ProxyNumber{get{ return 0;}}

        /// <summary>
        /// Read-only; when IsSiteIDNull is true this returns whatever the transport field holds,
        /// not a marker value.
        /// </summary>
        public virtual int SiteID
        {
            get
            {
                return m_TInternalAndExternalNumbersViewEntry.m_SiteID;
            }
        }
        
		public virtual bool IsSiteIDNull
        {
            get
            {
                return m_TInternalAndExternalNumbersViewEntry.m_SiteID_Is_Null;
            }
        }

        public virtual string Number
        {
            get
            {
                return m_TInternalAndExternalNumbersViewEntry.m_Number;
            }
        }
        
		public virtual bool IsNumberNull
        {
            get
            {
                return m_TInternalAndExternalNumbersViewEntry.m_Number_Is_Null;
            }
        }

        public virtual string Name
        {
            get
            {
                return m_TInternalAndExternalNumbersViewEntry.m_Name;
            }
        }
        
		public virtual bool IsNameNull
        {
            get
            {
                return m_TInternalAndExternalNumbersViewEntry.m_Name_Is_Null;
            }
        }

        public virtual string MasterServer
        {
            get
            {
                return m_TInternalAndExternalNumbersViewEntry.m_MasterServer;
            }
            
            // Null is rejected with SBaseException, so a null column is kept only by its flag; any
            // non-null string, including an empty one, clears the null flag.
            set
            {
				if( value == null )
					throw new SBaseException("Use SetNull() Method");					
                m_TInternalAndExternalNumbersViewEntry.m_MasterServer = value;
				m_TInternalAndExternalNumbersViewEntry.m_MasterServer_Is_Null = false;
            }
        }
        
		public virtual bool IsMasterServerNull
        {
            get
            {
                return m_TInternalAndExternalNumbersViewEntry.m_MasterServer_Is_Null;
            }
        }

        public virtual int NumberID
        {
            get
            {
                return m_TInternalAndExternalNumbersViewEntry.m_NumberID;
            }
        }
        
		public virtual bool IsNumberIDNull
        {
            get
            {
                return m_TInternalAndExternalNumbersViewEntry.m_NumberID_Is_Null;
            }
        }

        public virtual bool IsInternal
        {
            get
            {
                return m_TInternalAndExternalNumbersViewEntry.m_IsInternal;
            }
        }
        
		public virtual bool IsIsInternalNull
        {
            get
            {
                return m_TInternalAndExternalNumbersViewEntry.m_IsInternal_Is_Null;
            }
        }
        #endregion

        #region Public Methods
        internal virtual void SetTransportObject(TInternalAndExternalNumbersViewEnum.TInternalAndExternalNumbersViewEntry TEntry)
        {
            m_TInternalAndExternalNumbersViewEntry = TEntry;
        }
        
        /// <summary>
        /// Copies only MasterServer and its null flag from the other entry, the one writable
        /// column; the read-only columns stay as they are.
        /// </summary>
        public virtual void ApplyData( InternalAndExternalNumbersViewEntry entry )
		{
			m_TInternalAndExternalNumbersViewEntry.m_MasterServer_Is_Null = entry.m_TInternalAndExternalNumbersViewEntry.m_MasterServer_Is_Null;
			m_TInternalAndExternalNumbersViewEntry.m_MasterServer = entry.m_TInternalAndExternalNumbersViewEntry.m_MasterServer;
		}
        
        /// <summary>
        /// Only MasterServer is checked; a null flag leads to SConfigDataException naming that
        /// column.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            if ( m_TInternalAndExternalNumbersViewEntry.m_MasterServer_Is_Null )
            {
                throw new SConfigDataException(SMessageResources.CDSideApValidate, new object[]{"MasterServer"} );
            }
        }

        /// <summary>
        /// Empty here; the parameterless constructor calls it as its last step, so an override can
        /// set defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
        }
        
        /// <summary>
        /// Returns only the SObjectID text, not any column values; use Verbose for those.
        /// </summary>
        public override String ToString()
		{
			String result = "";

            result = this.SObjectID.ToString();

			return result;
		}

        /// <summary>
        /// The clone gets a new transport object from the parameterless constructor, then every
        /// column's value and null flag is copied across; the row id is not copied, so the clone
        /// keeps the value that constructor set.
        /// </summary>
        public virtual InternalAndExternalNumbersViewEntry Clone()
        {
			InternalAndExternalNumbersViewEntry entry = new InternalAndExternalNumbersViewEntry();
            entry.m_TInternalAndExternalNumbersViewEntry.m_SiteID_Is_Null = this.m_TInternalAndExternalNumbersViewEntry.m_SiteID_Is_Null;
            entry.m_TInternalAndExternalNumbersViewEntry.m_SiteID = this.m_TInternalAndExternalNumbersViewEntry.m_SiteID;
            entry.m_TInternalAndExternalNumbersViewEntry.m_Number_Is_Null = this.m_TInternalAndExternalNumbersViewEntry.m_Number_Is_Null;
            entry.m_TInternalAndExternalNumbersViewEntry.m_Number = this.m_TInternalAndExternalNumbersViewEntry.m_Number;
            entry.m_TInternalAndExternalNumbersViewEntry.m_Name_Is_Null = this.m_TInternalAndExternalNumbersViewEntry.m_Name_Is_Null;
            entry.m_TInternalAndExternalNumbersViewEntry.m_Name = this.m_TInternalAndExternalNumbersViewEntry.m_Name;
            entry.m_TInternalAndExternalNumbersViewEntry.m_MasterServer_Is_Null = this.m_TInternalAndExternalNumbersViewEntry.m_MasterServer_Is_Null;
            entry.m_TInternalAndExternalNumbersViewEntry.m_MasterServer = this.m_TInternalAndExternalNumbersViewEntry.m_MasterServer;
            entry.m_TInternalAndExternalNumbersViewEntry.m_NumberID_Is_Null = this.m_TInternalAndExternalNumbersViewEntry.m_NumberID_Is_Null;
            entry.m_TInternalAndExternalNumbersViewEntry.m_NumberID = this.m_TInternalAndExternalNumbersViewEntry.m_NumberID;
            entry.m_TInternalAndExternalNumbersViewEntry.m_IsInternal_Is_Null = this.m_TInternalAndExternalNumbersViewEntry.m_IsInternal_Is_Null;
            entry.m_TInternalAndExternalNumbersViewEntry.m_IsInternal = this.m_TInternalAndExternalNumbersViewEntry.m_IsInternal;
            return entry;
        }

        /// <summary>
        /// Produces one line per column in a fixed order, writing DBNULL when the flag is set, for
        /// example "SiteID: DBNULL" followed by "Number: 100".
        /// </summary>
        public virtual String Verbose()
        {
            StringBuilder sb = new StringBuilder();

        	if(this.m_TInternalAndExternalNumbersViewEntry.m_SiteID_Is_Null)
			{
                sb.AppendLine("SiteID: DBNULL");
			}
			else
			{
                sb.AppendLine("SiteID: " + this.m_TInternalAndExternalNumbersViewEntry.m_SiteID);
			}
        	if(this.m_TInternalAndExternalNumbersViewEntry.m_Number_Is_Null)
			{
                sb.AppendLine("Number: DBNULL");
			}
			else
			{
                sb.AppendLine("Number: " + this.m_TInternalAndExternalNumbersViewEntry.m_Number);
			}
        	if(this.m_TInternalAndExternalNumbersViewEntry.m_Name_Is_Null)
			{
                sb.AppendLine("Name: DBNULL");
			}
			else
			{
                sb.AppendLine("Name: " + this.m_TInternalAndExternalNumbersViewEntry.m_Name);
			}
        	if(this.m_TInternalAndExternalNumbersViewEntry.m_MasterServer_Is_Null)
			{
                sb.AppendLine("MasterServer: DBNULL");
			}
			else
			{
                sb.AppendLine("MasterServer: " + this.m_TInternalAndExternalNumbersViewEntry.m_MasterServer);
			}
        	if(this.m_TInternalAndExternalNumbersViewEntry.m_NumberID_Is_Null)
			{
                sb.AppendLine("NumberID: DBNULL");
			}
			else
			{
                sb.AppendLine("NumberID: " + this.m_TInternalAndExternalNumbersViewEntry.m_NumberID);
			}
        	if(this.m_TInternalAndExternalNumbersViewEntry.m_IsInternal_Is_Null)
			{
                sb.AppendLine("IsInternal: DBNULL");
			}
			else
			{
                sb.AppendLine("IsInternal: " + this.m_TInternalAndExternalNumbersViewEntry.m_IsInternal);
			}

            return sb.ToString();

        }

        /// <summary>
        /// Only the transport row id is reset; the column values stay readable afterwards.
        /// </summary>
        public virtual void Dispose()
        {
            m_TInternalAndExternalNumbersViewEntry.m_DataRowId = Guid.Empty;
        }
        #endregion

        #region Members
        /// <summary>
        /// Shared with the transport layer through the internal property, so changes made here can
        /// be seen by code that holds the same transport object.
        /// </summary>
        internal TInternalAndExternalNumbersViewEnum.TInternalAndExternalNumbersViewEntry m_TInternalAndExternalNumbersViewEntry;

        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientTraceModule, typeof(InternalAndExternalNumbersViewEntry));
        #endregion
    }
}
