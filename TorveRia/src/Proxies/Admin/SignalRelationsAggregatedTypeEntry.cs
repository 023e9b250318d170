using System;
using System.Xml;
using static TorveRia.WSAdminFacade.TSignalRelationsAggregatedTypeEnum;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.Admin
{
    /// <summary>
    /// DataRow Proxy for Table SignalRelationsAggregatedTypeEnum
    /// </summary>
    public class SignalRelationsAggregatedTypeEntry : SObject, IDisposable  
    {
        #region Transport-Type Compliance
        /// <summary>
        /// Inner Transport Object
        /// </summary>
        internal TSignalRelationsAggregatedTypeEntry m_TSignalRelationsAggregatedTypeEntry;
        #endregion

        #region Construction & Initialization
        /// <summary>
        /// Constructor
        /// </summary>
        public SignalRelationsAggregatedTypeEntry()
            : base()
        {
            // initialize inner Transport Object
            SetTransportObject(new TSignalRelationsAggregatedTypeEntry());
            // initialize Transport Object nullables
            m_TSignalRelationsAggregatedTypeEntry.m_UserId_Is_Null        = true;
            // GroupId starts null as well, so an entry built here reports every field as unset
            // until a setter runs; the server can tell "never assigned" apart from a real zero
            // value.
            m_TSignalRelationsAggregatedTypeEntry.m_GroupId_Is_Null       = true;
            // Type has no setter and no Set...Null method, so on an entry built by this
            // constructor it stays null for good; only a transport object handed in from the
            // server can carry a Type value.
            m_TSignalRelationsAggregatedTypeEntry.m_Type_Is_Null          = true;
            // Each null flag is set before any value is written; every setter clears its own flag,
            // so the flag is the only sign of whether the Int32 beside it holds data.
            m_TSignalRelationsAggregatedTypeEntry.m_SignalToUserId_Is_Null = true;
            // SignalToGroupId likewise starts unset; ValidateNotNullMembers does not check it, so
            // it may stay null when the entry is written back.
            m_TSignalRelationsAggregatedTypeEntry.m_SignalToGroupId_Is_Null = true;
            // SignalToSiteId must be assigned before ValidateNotNullMembers is called, or that
            // check throws.
            m_TSignalRelationsAggregatedTypeEntry.m_SignalToSiteId_Is_Null = true;
            // SiteId is the other field ValidateNotNullMembers requires, so it too must be
            // assigned before a write back.
            m_TSignalRelationsAggregatedTypeEntry.m_SiteId_Is_Null        = true;
            // DataRow-Id
            m_TSignalRelationsAggregatedTypeEntry.m_DataRowId = Guid.Empty;
            // Runs last so a subclass override of SetDefaultValues can go through the setters and
            // clear the null flags that were just set above.
            SetDefaultValues();
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="TEntry"></param>
        internal SignalRelationsAggregatedTypeEntry(TSignalRelationsAggregatedTypeEntry TEntry) :  
            base()
        {
            // The transport object passed in is kept by reference, not copied, so its null flags
            // and DataRowId stay exactly as delivered; changes made through this entry show up in
            // that same object.
            SetTransportObject(TEntry);
        }
        #endregion

        #region Transport Object Access
        /// <summary>
        ///     Inner transport object
        /// </summary>
        internal virtual TSignalRelationsAggregatedTypeEntry TSignalRelationsAggregatedTypeEntry
        {
            get
            {
                // Returns the live transport object, not a copy; anything written to it skips the
                // setters, so the caller must keep the value and its null flag in step by hand.
                return m_TSignalRelationsAggregatedTypeEntry;
            }
        }
        #endregion

        #region Properties
        // property for Proxy's unique object number
        //
        /// <summary>
        /// Property ProxyNumber (UniqueId from Server)
        /// </summary>
        protected virtual Int64 ProxyNumber
        {
            // Always 0 here; a subclass has to override it to supply a real number.
            get {return 0;}
        }


        // direct access to member variable value
        //
        /// <summary>
        /// Property "UserId" (System.Int32)
        /// </summary>
        public virtual System.Int32 UserId
        {
            // read value from inner transport type
            get {return m_TSignalRelationsAggregatedTypeEntry.m_UserId;}
            // write value to inner transport type
            set
            {
                // write value and Null-Indicator
                m_TSignalRelationsAggregatedTypeEntry.m_UserId = value;
                // Any assignment, 0 included, marks the field as present; only SetUserIdNull sets
                // the flag back to null.
                m_TSignalRelationsAggregatedTypeEntry.m_UserId_Is_Null = false ;
            }
        }
        // Property-related Null checker
        /// <summary>
        /// Property Null-Checker for "UserId"
        /// </summary>
        public virtual System.Boolean IsUserIdNull
        {
            // When this is true, UserId still returns whatever Int32 sits in the transport object,
            // often 0, so check this flag before reading the value.
            get { return m_TSignalRelationsAggregatedTypeEntry.m_UserId_Is_Null; }
        }
        /// <summary>
        /// Property "GroupId" (System.Int32)
        /// </summary>
        public virtual System.Int32 GroupId
        {
            // read value from inner transport type
            get {return m_TSignalRelationsAggregatedTypeEntry.m_GroupId;}
            // write value to inner transport type
            set
            {
                // write value and Null-Indicator
                m_TSignalRelationsAggregatedTypeEntry.m_GroupId = value;
                // Setting GroupId always clears its null flag, even when the value is 0.
                m_TSignalRelationsAggregatedTypeEntry.m_GroupId_Is_Null = false ;
            }
        }
        // Property-related Null checker
        /// <summary>
        /// Property Null-Checker for "GroupId"
        /// </summary>
        public virtual System.Boolean IsGroupIdNull
        {
            // When this is true, the GroupId value is meaningless and must not be used.
            get { return m_TSignalRelationsAggregatedTypeEntry.m_GroupId_Is_Null; }
        }
        /// <summary>
        /// Property "Type" (System.Int32)
        /// </summary>
        public virtual System.Int32 Type
        {
            // read value from inner transport type
            get {return m_TSignalRelationsAggregatedTypeEntry.m_Type;}
        }
        // Property-related Null checker
        /// <summary>
        /// Property Null-Checker for "Type"
        /// </summary>
        public virtual System.Boolean IsTypeNull
        {
            // On an entry made with the public constructor this stays true, since Type has no
            // setter.
            get { return m_TSignalRelationsAggregatedTypeEntry.m_Type_Is_Null; }
        }

        /// <summary>
        /// Property "SignalToUserId" (System.Int32)
        /// </summary>
        public virtual System.Int32 SignalToUserId
        {
            // read value from inner transport type
            get {return m_TSignalRelationsAggregatedTypeEntry.m_SignalToUserId;}
            // write value to inner transport type
            set
            {
                // write value and Null-Indicator
                m_TSignalRelationsAggregatedTypeEntry.m_SignalToUserId = value;
                // Setting SignalToUserId always clears its null flag, even when the value is 0.
                m_TSignalRelationsAggregatedTypeEntry.m_SignalToUserId_Is_Null = false ;
            }
        }
        // Property-related Null checker
        /// <summary>
        /// Property Null-Checker for "SignalToUserId"
        /// </summary>
        public virtual System.Boolean IsSignalToUserIdNull
        {
            // When this is true, the SignalToUserId value is meaningless and must not be used.
            get { return m_TSignalRelationsAggregatedTypeEntry.m_SignalToUserId_Is_Null; }
        }
        /// <summary>
        /// Property "SignalToGroupId" (System.Int32)
        /// </summary>
        public virtual System.Int32 SignalToGroupId
        {
            // read value from inner transport type
            get {return m_TSignalRelationsAggregatedTypeEntry.m_SignalToGroupId;}
            // write value to inner transport type
            set
            {
                // write value and Null-Indicator
                m_TSignalRelationsAggregatedTypeEntry.m_SignalToGroupId = value;
                // Setting SignalToGroupId always clears its null flag, even when the value is 0.
                m_TSignalRelationsAggregatedTypeEntry.m_SignalToGroupId_Is_Null = false ;
            }
        }
        // Property-related Null checker
        /// <summary>
        /// Property Null-Checker for "SignalToGroupId"
        /// </summary>
        public virtual System.Boolean IsSignalToGroupIdNull
        {
            // When this is true, the SignalToGroupId value is meaningless and must not be used.
            get { return m_TSignalRelationsAggregatedTypeEntry.m_SignalToGroupId_Is_Null; }
        }
        /// <summary>
        /// Property "SignalToSiteId" (System.Int32)
        /// </summary>
        public virtual System.Int32 SignalToSiteId
        {
            // read value from inner transport type
            get {return m_TSignalRelationsAggregatedTypeEntry.m_SignalToSiteId;}
            // write value to inner transport type
            set
            {
                // write value and Null-Indicator
                m_TSignalRelationsAggregatedTypeEntry.m_SignalToSiteId = value;
                // This assignment is what lets the entry pass the SignalToSiteId check in
                // ValidateNotNullMembers.
                m_TSignalRelationsAggregatedTypeEntry.m_SignalToSiteId_Is_Null = false ;
            }
        }
        // Property-related Null checker
        /// <summary>
        /// Property Null-Checker for "SignalToSiteId"
        /// </summary>
        public virtual System.Boolean IsSignalToSiteIdNull
        {
            // When this is true, the SignalToSiteId value is meaningless and must not be used.
            get { return m_TSignalRelationsAggregatedTypeEntry.m_SignalToSiteId_Is_Null; }
        }
        /// <summary>
        /// Property "SiteId" (System.Int32)
        /// </summary>
        public virtual System.Int32 SiteId
        {
            // read value from inner transport type
            get {return m_TSignalRelationsAggregatedTypeEntry.m_SiteId;}
            // write value to inner transport type
            set
            {
                // write value and Null-Indicator
                m_TSignalRelationsAggregatedTypeEntry.m_SiteId = value;
                // This assignment is what lets the entry pass the SiteId check in
                // ValidateNotNullMembers.
                m_TSignalRelationsAggregatedTypeEntry.m_SiteId_Is_Null = false ;
            }
        }
        // Property-related Null checker
        /// <summary>
        /// Property Null-Checker for "SiteId"
        /// </summary>
        public virtual System.Boolean IsSiteIdNull
        {
            // When this is true, the SiteId value is meaningless and must not be used.
            get { return m_TSignalRelationsAggregatedTypeEntry.m_SiteId_Is_Null; }
        }
        #endregion

        #region Transport Object Handling
        /// <summary>
        ///     Replaces the Transport-Object in this Entry with a new one
        /// </summary>
        /// <remarks>
        ///     This is why we call this class "Entry" :-)
        /// </remarks>
        /// <param name="TEntry">
        ///     new Transport-Object
        /// </param>
        internal virtual void SetTransportObject(TSignalRelationsAggregatedTypeEntry TEntry)
        {
            // replace trasport object
            m_TSignalRelationsAggregatedTypeEntry = TEntry;
        }
        #endregion

        #region Direct Property Access
        //
        // direct member access convenience
        //

        // reset Null-Indicator from outside
        /// <summary>
        /// DirectAccess to "UserId": Reset Null-Indicator
        /// </summary>
        public virtual void SetUserIdNull()
        {
            // Only the flag changes; the old UserId value stays stored, and Verbose and the
            // comparers treat the field as null from here on.
            m_TSignalRelationsAggregatedTypeEntry.m_UserId_Is_Null = true ;
        }
        // reset Null-Indicator from outside
        /// <summary>
        /// DirectAccess to "GroupId": Reset Null-Indicator
        /// </summary>
        public virtual void SetGroupIdNull()
        {
            // Only the flag changes; the old GroupId value stays stored.
            m_TSignalRelationsAggregatedTypeEntry.m_GroupId_Is_Null = true ;
        }
        // reset Null-Indicator from outside
        /// <summary>
        /// DirectAccess to "SignalToUserId": Reset Null-Indicator
        /// </summary>
        public virtual void SetSignalToUserIdNull()
        {
            // Only the flag changes; the old SignalToUserId value stays stored.
            m_TSignalRelationsAggregatedTypeEntry.m_SignalToUserId_Is_Null = true ;
        }
        // reset Null-Indicator from outside
        /// <summary>
        /// DirectAccess to "SignalToGroupId": Reset Null-Indicator
        /// </summary>
        public virtual void SetSignalToGroupIdNull()
        {
            // Only the flag changes; the old SignalToGroupId value stays stored.
            m_TSignalRelationsAggregatedTypeEntry.m_SignalToGroupId_Is_Null = true ;
        }
        #endregion

        #region ApplyData
        /// <summary>
        ///     Applies the data of another entry data from the underlying Transport object
        /// </summary>
        /// <param name="entry">the entry to read data from</param>
        public virtual void ApplyData(SignalRelationsAggregatedTypeEntry entry)
        {
            // copy data
            m_TSignalRelationsAggregatedTypeEntry.m_UserId_Is_Null        = entry.m_TSignalRelationsAggregatedTypeEntry.m_UserId_Is_Null;
            // Each null flag is copied together with its value, so a null in the source stays null
            // here, whatever stale Int32 comes along with it.
            m_TSignalRelationsAggregatedTypeEntry.m_UserId                = entry.m_TSignalRelationsAggregatedTypeEntry.m_UserId;
            // A null source entry throws NullReferenceException on the first line, before anything
            // has been copied.
            m_TSignalRelationsAggregatedTypeEntry.m_GroupId_Is_Null       = entry.m_TSignalRelationsAggregatedTypeEntry.m_GroupId_Is_Null;
            m_TSignalRelationsAggregatedTypeEntry.m_GroupId               = entry.m_TSignalRelationsAggregatedTypeEntry.m_GroupId;
            m_TSignalRelationsAggregatedTypeEntry.m_SignalToUserId_Is_Null = entry.m_TSignalRelationsAggregatedTypeEntry.m_SignalToUserId_Is_Null;
            m_TSignalRelationsAggregatedTypeEntry.m_SignalToUserId        = entry.m_TSignalRelationsAggregatedTypeEntry.m_SignalToUserId;
            m_TSignalRelationsAggregatedTypeEntry.m_SignalToGroupId_Is_Null = entry.m_TSignalRelationsAggregatedTypeEntry.m_SignalToGroupId_Is_Null;
            m_TSignalRelationsAggregatedTypeEntry.m_SignalToGroupId       = entry.m_TSignalRelationsAggregatedTypeEntry.m_SignalToGroupId;
            // Type and DataRowId are not copied by ApplyData, so this entry keeps its own values
            // for both.
            m_TSignalRelationsAggregatedTypeEntry.m_SignalToSiteId_Is_Null = entry.m_TSignalRelationsAggregatedTypeEntry.m_SignalToSiteId_Is_Null;
            m_TSignalRelationsAggregatedTypeEntry.m_SignalToSiteId        = entry.m_TSignalRelationsAggregatedTypeEntry.m_SignalToSiteId;
            m_TSignalRelationsAggregatedTypeEntry.m_SiteId_Is_Null        = entry.m_TSignalRelationsAggregatedTypeEntry.m_SiteId_Is_Null;
            m_TSignalRelationsAggregatedTypeEntry.m_SiteId                = entry.m_TSignalRelationsAggregatedTypeEntry.m_SiteId;
        }
        #endregion

        #region Value Checker
        /// <summary>
        /// This is used when writing DataRows back to server to ensure that NOT NULL constrained columns are not null.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            // The two site fields are checked in this order, so when both are null the exception
            // names SignalToSiteId.
            if (m_TSignalRelationsAggregatedTypeEntry.m_SignalToSiteId_Is_Null)
                throw new SConfigDataException(TorroTia.Exceptions.SMessageResources.SDK_MemberCannotBeNull, "SignalToSiteId");

            // UserId, GroupId, Type and both signal-to user and group fields may be null and still
            // pass this check.
            if (m_TSignalRelationsAggregatedTypeEntry.m_SiteId_Is_Null)
                throw new SConfigDataException(TorroTia.Exceptions.SMessageResources.SDK_MemberCannotBeNull, "SiteId");
        }
        #endregion

        #region Default Value Setter
        /// <summary>
        ///     Set default vlaues to members. Called from constructor.
        /// </summary>
        public virtual void SetDefaultValues()
        {

        }
        #endregion

        /// <summary>
        ///     Convert members of the DataRow into a readable string
        /// </summary>
        /// <returns>
        ///     A string of all member values
        /// </returns>
        public override string ToString()
        {
            // The output holds only the object ID, no field values; use Verbose to see the fields.
            string sRet = "";
            sRet = this.SObjectID.ToString();
            return sRet;
        }

        /// <summary>
        /// Clone a DataRow
        /// </summary>
        /// <returns>a new instance with same object-ID of the DataRow</returns>
        public virtual SignalRelationsAggregatedTypeEntry Clone()
        {
            // The clone gets a fresh transport object from the public constructor, so changing the
            // clone never touches this entry; its DataRowId stays Guid.Empty.
            SignalRelationsAggregatedTypeEntry clone = new SignalRelationsAggregatedTypeEntry();
            clone.m_TSignalRelationsAggregatedTypeEntry.m_UserId_Is_Null        = m_TSignalRelationsAggregatedTypeEntry.m_UserId_Is_Null;
            clone.m_TSignalRelationsAggregatedTypeEntry.m_UserId                = m_TSignalRelationsAggregatedTypeEntry.m_UserId;
            clone.m_TSignalRelationsAggregatedTypeEntry.m_GroupId_Is_Null       = m_TSignalRelationsAggregatedTypeEntry.m_GroupId_Is_Null;
            clone.m_TSignalRelationsAggregatedTypeEntry.m_GroupId               = m_TSignalRelationsAggregatedTypeEntry.m_GroupId;
            // Unlike ApplyData, Clone also copies Type and its null flag, because a new entry has
            // no other way to receive a Type.
            clone.m_TSignalRelationsAggregatedTypeEntry.m_Type_Is_Null          = m_TSignalRelationsAggregatedTypeEntry.m_Type_Is_Null;
            clone.m_TSignalRelationsAggregatedTypeEntry.m_Type                  = m_TSignalRelationsAggregatedTypeEntry.m_Type;
            clone.m_TSignalRelationsAggregatedTypeEntry.m_SignalToUserId_Is_Null = m_TSignalRelationsAggregatedTypeEntry.m_SignalToUserId_Is_Null;
            clone.m_TSignalRelationsAggregatedTypeEntry.m_SignalToUserId        = m_TSignalRelationsAggregatedTypeEntry.m_SignalToUserId;
            clone.m_TSignalRelationsAggregatedTypeEntry.m_SignalToGroupId_Is_Null = m_TSignalRelationsAggregatedTypeEntry.m_SignalToGroupId_Is_Null;
            clone.m_TSignalRelationsAggregatedTypeEntry.m_SignalToGroupId       = m_TSignalRelationsAggregatedTypeEntry.m_SignalToGroupId;
            clone.m_TSignalRelationsAggregatedTypeEntry.m_SignalToSiteId_Is_Null = m_TSignalRelationsAggregatedTypeEntry.m_SignalToSiteId_Is_Null;
            clone.m_TSignalRelationsAggregatedTypeEntry.m_SignalToSiteId        = m_TSignalRelationsAggregatedTypeEntry.m_SignalToSiteId;
            clone.m_TSignalRelationsAggregatedTypeEntry.m_SiteId_Is_Null        = m_TSignalRelationsAggregatedTypeEntry.m_SiteId_Is_Null;
            clone.m_TSignalRelationsAggregatedTypeEntry.m_SiteId                = m_TSignalRelationsAggregatedTypeEntry.m_SiteId;
            return clone;
        }

        /// <summary>
        /// Converts values of this DataRow to a verbose string representation
        /// </summary>
        /// <returns>A string containing the member names and their corresponding values of this DataRow</returns>
        public virtual string Verbose()
        {
            // Prints one line per field, writing "DBNULL" wherever the null flag is set, so unset
            // fields cannot be mistaken for a stored 0.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (m_TSignalRelationsAggregatedTypeEntry.m_UserId_Is_Null)
                sb.AppendLine("UserId: DBNULL");
            else
                sb.AppendLine("UserId: " + m_TSignalRelationsAggregatedTypeEntry.m_UserId.ToString());
            if (m_TSignalRelationsAggregatedTypeEntry.m_GroupId_Is_Null)
                sb.AppendLine("GroupId: DBNULL");
            else
                sb.AppendLine("GroupId: " + m_TSignalRelationsAggregatedTypeEntry.m_GroupId.ToString());
            if (m_TSignalRelationsAggregatedTypeEntry.m_Type_Is_Null)
                sb.AppendLine("Type: DBNULL");
            else
                sb.AppendLine("Type: " + m_TSignalRelationsAggregatedTypeEntry.m_Type.ToString());
            if (m_TSignalRelationsAggregatedTypeEntry.m_SignalToUserId_Is_Null)
                sb.AppendLine("SignalToUserId: DBNULL");
            else
                sb.AppendLine("SignalToUserId: " + m_TSignalRelationsAggregatedTypeEntry.m_SignalToUserId.ToString());
            if (m_TSignalRelationsAggregatedTypeEntry.m_SignalToGroupId_Is_Null)
                sb.AppendLine("SignalToGroupId: DBNULL");
            else
                sb.AppendLine("SignalToGroupId: " + m_TSignalRelationsAggregatedTypeEntry.m_SignalToGroupId.ToString());
            if (m_TSignalRelationsAggregatedTypeEntry.m_SignalToSiteId_Is_Null)
                sb.AppendLine("SignalToSiteId: DBNULL");
            else
                sb.AppendLine("SignalToSiteId: " + m_TSignalRelationsAggregatedTypeEntry.m_SignalToSiteId.ToString());
            if (m_TSignalRelationsAggregatedTypeEntry.m_SiteId_Is_Null)
                sb.AppendLine("SiteId: DBNULL");
            else
                sb.AppendLine("SiteId: " + m_TSignalRelationsAggregatedTypeEntry.m_SiteId.ToString());
            return sb.ToString();
        }


        //
        // DataRow-Methods which can't be in transport type
        //
        /// <summary>
        ///     Called when object's dispose method is called
        /// </summary>
        public virtual void Dispose()
        {
            // Set DataRowId to invalid
            m_TSignalRelationsAggregatedTypeEntry.m_DataRowId = System.Guid.Empty ; 
        }

        #region STATIC MEMBERS

        /// <summary>
        /// Class Tracer
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.TMApiConfRef, typeof(SignalRelationsAggregatedTypeEntry));

        #endregion  // STATIC MEMBERS
    }
}
