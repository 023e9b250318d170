/*
 * Wraps one transport record holding a public access prefix ID, a prefix string and a location ID,
 * each stored beside its own _Is_Null flag. Setters write the value and clear its flag, getters
 * return the raw field, and the Is...Null properties report the flag. The public constructor
 * starts from a new transport object with every flag set, while the internal one wraps an existing
 * object as it is. ApplyData, Clone, Verbose and ValidateNotNullMembers all work on these
 * value/flag pairs, and Dispose unlinks the entry from its parent LocationEntry.
 */
using System;
using System.Text;
using TorveRia.Proxies.IppbxServer;
using TorroTia.Exceptions;
using TorroTia.Configuration;

namespace TorveRia.Proxies.IppbxServer
{
    public class PublicAccessPrefixEntry: SObject, IDisposable
    {
        /// <summary>
        /// The empty DataRowId set here is what lets a new entry pass the guard in
        /// PublicAccessPrefixEntryCollection.Add when that collection has no parent.
        /// </summary>
        public PublicAccessPrefixEntry()	
        {
            SetTransportObject(new TorveRia.WSIppbxServerFacade.TPublicAccessPrefixEnum.TPublicAccessPrefixEntry());
            m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID_Is_Null = true;
            m_TPublicAccessPrefixEntry.m_Prefix_Is_Null = true;
            m_TPublicAccessPrefixEntry.m_LocationID_Is_Null = true;
            m_TPublicAccessPrefixEntry.m_DataRowId = Guid.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Keeps the given object itself, so writes through this entry change TEntry directly; its
        /// flags and DataRowId are taken unchanged.
        /// </summary>
        internal PublicAccessPrefixEntry(TorveRia.WSIppbxServerFacade.TPublicAccessPrefixEnum.TPublicAccessPrefixEntry TEntry)
        {
            SetTransportObject( TEntry );
        }

        #region Filed Constructors
        #endregion Filed Constructors

        #region Filed Fields
        /// <summary>
        /// Holds every value and null flag; all properties read and write it directly.
        /// </summary>
        internal TorveRia.WSIppbxServerFacade.TPublicAccessPrefixEnum.TPublicAccessPrefixEntry m_TPublicAccessPrefixEntry;
        /// <summary>
        /// Set by PublicAccessPrefixEntryCollection on Add or on assignment through its indexer;
        /// cleared by Dispose.
        /// </summary>
        internal LocationEntry parentEntry;
        #endregion Filed Fields

        #region Filed Properties
        internal virtual TorveRia.WSIppbxServerFacade.TPublicAccessPrefixEnum.TPublicAccessPrefixEntry TPublicAccessPrefixEntry { get { return m_TPublicAccessPrefixEntry; } }
        public virtual LocationEntry ParentEntry { get { return parentEntry; } }
        #endregion Filed Properties

        #region Editable Properties
        protected virtual Int64 ProxyNumber { get { return 0; } }
        
        /// <summary>
        /// No setter, so the ID only changes through the transport object or when Clone copies it.
        /// </summary>
        public virtual Int32 PublicAccessPrefixID { get { return m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID; } }
        public virtual Boolean IsPublicAccessPrefixIDNull { get { return m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID_Is_Null; } }
        
        /// <summary>
        /// A null value is refused with SBaseException instead of being stored; any other string
        /// clears the null flag.
        /// </summary>
        public virtual String Prefix
        { 
            get { return m_TPublicAccessPrefixEntry.m_Prefix; }
            set 
            { 
                if (value == null)
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                
                m_TPublicAccessPrefixEntry.m_Prefix = value;
                m_TPublicAccessPrefixEntry.m_Prefix_Is_Null = false;
            }
        }
        public virtual Boolean IsPrefixNull { get { return m_TPublicAccessPrefixEntry.m_Prefix_Is_Null; } }
        
        /// <summary>
        /// Every Int32 is accepted, zero and negatives included; assigning clears the null flag.
        /// </summary>
        public virtual Int32 LocationID
        { 
            get { return m_TPublicAccessPrefixEntry.m_LocationID; }
            set 
            { 
                m_TPublicAccessPrefixEntry.m_LocationID = value;
                m_TPublicAccessPrefixEntry.m_LocationID_Is_Null = false;
            }
        }
        public virtual Boolean IsLocationIDNull { get { return m_TPublicAccessPrefixEntry.m_LocationID_Is_Null; } }
        #endregion Editable Properties

        #region SetTransportObject
        internal virtual void SetTransportObject( TorveRia.WSIppbxServerFacade.TPublicAccessPrefixEnum.TPublicAccessPrefixEntry TEntry )
        {
            this.m_TPublicAccessPrefixEntry = TEntry;
        }
        #endregion SetTransportObject

        #region SetValues_Methods
        /// <summary>
        /// Copies only Prefix and LocationID with their flags; the ID, DataRowId and parent of this
        /// entry stay as they were, so the target keeps its identity.
        /// </summary>
        public virtual void ApplyData(PublicAccessPrefixEntry entry)
        {
            
            m_TPublicAccessPrefixEntry.m_Prefix_Is_Null = entry.m_TPublicAccessPrefixEntry.m_Prefix_Is_Null;
            m_TPublicAccessPrefixEntry.m_Prefix = entry.m_TPublicAccessPrefixEntry.m_Prefix;
            
            m_TPublicAccessPrefixEntry.m_LocationID_Is_Null = entry.m_TPublicAccessPrefixEntry.m_LocationID_Is_Null;
            m_TPublicAccessPrefixEntry.m_LocationID = entry.m_TPublicAccessPrefixEntry.m_LocationID;
        }

        /// <summary>
        /// Prefix is checked before LocationID, so an entry missing both reports "Prefix";
        /// PublicAccessPrefixID is not checked.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {

            if (m_TPublicAccessPrefixEntry.m_Prefix_Is_Null)
                throw new SConfigDataException(SMessageResources.ConfigDataEntryNullValueValidation, "Prefix");
            if (m_TPublicAccessPrefixEntry.m_LocationID_Is_Null)
                throw new SConfigDataException(SMessageResources.ConfigDataEntryNullValueValidation, "LocationID");

        }
        #endregion SetValues_Methods

        #region Default_Methods
        public virtual void SetDefaultValues()
        {
        }
        #endregion Default_Methods

        #region ToString_Method

        /// <summary>
        /// Shows the ID when it is set and the inherited SObjectID otherwise; an entry with ID 42
        /// gives "42".
        /// </summary>
        public override string ToString()
        {
            String result = "";			
            if (m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID_Is_Null)
                result += SObjectID.ToString();
            else
                result += m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID.ToString();                    
            return result;
        }

        #endregion ToString_Method

        #region Clone
        /// <summary>
        /// Built with the public constructor, so the copy has an empty DataRowId and no parent; it
        /// can therefore be added even to a collection without a parent.
        /// </summary>
        public virtual PublicAccessPrefixEntry Clone()
        {
            PublicAccessPrefixEntry newitem = new PublicAccessPrefixEntry();
            newitem.m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID_Is_Null = m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID_Is_Null;
            newitem.m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID = m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID;
            newitem.m_TPublicAccessPrefixEntry.m_Prefix_Is_Null = m_TPublicAccessPrefixEntry.m_Prefix_Is_Null;
            newitem.m_TPublicAccessPrefixEntry.m_Prefix = m_TPublicAccessPrefixEntry.m_Prefix;
            newitem.m_TPublicAccessPrefixEntry.m_LocationID_Is_Null = m_TPublicAccessPrefixEntry.m_LocationID_Is_Null;
            newitem.m_TPublicAccessPrefixEntry.m_LocationID = m_TPublicAccessPrefixEntry.m_LocationID;

            return newitem;
        }
        #endregion Clone

        #region Verbose_Method
        /// <summary>
        /// One line per value, with DBNULL wherever the flag is set, e.g. "PublicAccessPrefixID:
        /// 7", "Prefix: DBNULL", "LocationID: 3".
        /// </summary>
        public virtual String Verbose()
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();			
            if (m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID_Is_Null)
                result.AppendLine("PublicAccessPrefixID: DBNULL");
            else
                result.AppendLine("PublicAccessPrefixID: " +  m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID.ToString());
            if (m_TPublicAccessPrefixEntry.m_Prefix_Is_Null)
                result.AppendLine("Prefix: DBNULL");
            else
                result.AppendLine("Prefix: " +  m_TPublicAccessPrefixEntry.m_Prefix.ToString());
            if (m_TPublicAccessPrefixEntry.m_LocationID_Is_Null)
                result.AppendLine("LocationID: DBNULL");
            else
                result.AppendLine("LocationID: " +  m_TPublicAccessPrefixEntry.m_LocationID.ToString());
            
            return result.ToString();
        }
        #endregion Verbose_Method

        #region IDispose
        /// <summary>
        /// Values are left in place; afterwards the DataRowId is empty, as on a newly built entry.
        /// </summary>
        public virtual void Dispose()
        {
            this.parentEntry = null;
            this.m_TPublicAccessPrefixEntry.m_DataRowId = Guid.Empty;
        }
        #endregion IDispose

        #region Tracing

		/// <summary>
		/// One trace info for all instances, registered under the ConfigData module.
		/// </summary>
		protected static TorroTia.Tracing.STraceInfo ClassTrace =
			new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.ConfigData, typeof(PublicAccessPrefixEntry));

		#endregion
    }
}
