/*
 * Wraps one fax forwarding transport record, TFaxForwardingEnum.TFaxForwardingEntry, behind
 * properties that pair each value with an explicit null flag. An entry is either bound, built by
 * the internal constructor from a UserEnum and a received record, or standalone, built by the
 * public constructor with every flag raised and an empty m_DataRowId. Each accessor wraps its work
 * in MonitorEnter and MonitorExit. These lock the UserEnum when there is one and otherwise run
 * unlocked, refusing only a record that has a row id but no enum. FaxForwardingEntryCollection
 * sets parentEntry and reads the record back in asTEntryEnum.
 */
using System;
using System.Text;
using System.Threading;

using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSUser;


namespace TorveRia.Proxies.Users
{
    public class FaxForwardingEntry : SObject , IDisposable
    {
        /// <summary>
        /// Transport record holding the values and their _Is_Null flags; every property reads or
        /// writes it directly.
        /// </summary>
        internal TFaxForwardingEnum.TFaxForwardingEntry m_TFaxForwardingEntry;
        /// <summary>
        /// Set by FaxForwardingEntryCollection.Add and its indexer; cleared by Dispose.
        /// </summary>
        internal UserEntry parentEntry;
        /// <summary>
        /// Lock object for all accessors; null for standalone entries and after Dispose.
        /// </summary>
        internal UserEnum m_UserEnum;

        /// <summary>
        /// Starts a standalone entry with every value flagged null and an empty row id, so
        /// MonitorEnter lets it run without a lock. SetDefaultValues runs last, so an override sees
        /// the freshly cleared record.
        /// </summary>
        public FaxForwardingEntry()
        {
            m_UserEnum = null;
            SetTransportObject( new TFaxForwardingEnum.TFaxForwardingEntry() );
            m_TFaxForwardingEntry.m_FaxForwardingID_Is_Null = true;
            m_TFaxForwardingEntry.m_UserID_Is_Null = true;
            m_TFaxForwardingEntry.m_Type_Is_Null = true;
            m_TFaxForwardingEntry.m_Address_Is_Null = true;
            m_TFaxForwardingEntry.m_Data_Is_Null = true;
            m_TFaxForwardingEntry.m_DataRowId = Guid.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Binds to a record received from the enum. No defaults are applied, so its values and
        /// flags stay as received.
        /// </summary>
        internal FaxForwardingEntry( UserEnum inUserEnum, TFaxForwardingEnum.TFaxForwardingEntry TEntry  )
        {
            m_UserEnum = inUserEnum;
            SetTransportObject( TEntry );
        }

        internal virtual TFaxForwardingEnum.TFaxForwardingEntry TFaxForwardingEntry
        {
            get { return m_TFaxForwardingEntry; }
        }

        /// <summary>
        /// Read-only here; the owning collection sets the field when the entry is added or stored
        /// at an index.
        /// </summary>
        public virtual UserEntry ParentEntry
        {
            get 
            {
                Object mutex = MonitorEnter( "ParentEntry,Get" );
                try
                {
                    return parentEntry;
                }
                finally
                {
                    MonitorExit( mutex );
                }
            }
        }

        /// <summary>
        /// Returns 0 when the entry has no enum.
        /// </summary>
        protected virtual long ProxyNumber
        {
            get
            {
                if ( m_UserEnum == null )
                    return 0;
                return m_UserEnum.ProxyNumber;
            }
        }

        /// <summary>
        /// Read-only here. The getter returns the raw field even while IsFaxForwardingIDNull is
        /// true, so check that flag first.
        /// </summary>
        public virtual Int32  
            FaxForwardingID
        {
            get
            {
                Object mutex = MonitorEnter( "FaxForwardingID,Get" );
                try
                {
                    return m_TFaxForwardingEntry.m_FaxForwardingID;
                }
                finally
                {
                    MonitorExit( mutex );
                }
            }
        }

        public virtual bool
            IsFaxForwardingIDNull
        {
            get
            {
                Object mutex = MonitorEnter( "IsFaxForwardingIDNull,Get" );
                try
                {
                    return m_TFaxForwardingEntry.m_FaxForwardingID_Is_Null;
                }
                finally
                {
                    MonitorExit( mutex );
                }
            }
        }

        public virtual Int32  
            UserID
        {
            get
            {
                Object mutex = MonitorEnter( "UserID,Get" );
                try
                {
                    return m_TFaxForwardingEntry.m_UserID;
                }
                finally
                {
                    MonitorExit( mutex );
                }
            }
            // Setting any value clears the null flag, and no method raises it again for UserID.
            set
            {
                Object mutex = MonitorEnter( "UserID,Set" );
                try
                {
                    m_TFaxForwardingEntry.m_UserID = value;
                    m_TFaxForwardingEntry.m_UserID_Is_Null = false;
                }
                finally
                {
                    MonitorExit( mutex );
                }
            }
        }

        public virtual bool
            IsUserIDNull
        {
            get
            {
                Object mutex = MonitorEnter( "IsUserIDNull,Get" );
                try
                {
                    return m_TFaxForwardingEntry.m_UserID_Is_Null;
                }
                finally
                {
                    MonitorExit( mutex );
                }
            }
        }

        /// <summary>
        /// Required by ValidateNotNullMembers. Setting it clears the flag, and no method flags it
        /// null again.
        /// </summary>
        public virtual short   
            Type
        {
            get
            {
                Object mutex = MonitorEnter( "Type,Get" );
                try
                {
                    return m_TFaxForwardingEntry.m_Type;
                }
                finally
                {
                    MonitorExit( mutex );
                }
            }
            set
            {
                Object mutex = MonitorEnter( "Type,Set" );
                try
                {
                    m_TFaxForwardingEntry.m_Type = value;
                    m_TFaxForwardingEntry.m_Type_Is_Null = false;
                }
                finally
                {
                    MonitorExit( mutex );
                }
            }
        }

        public virtual bool
            IsTypeNull
        {
            get
            {
                Object mutex = MonitorEnter( "IsTypeNull,Get" );
                try
                {
                    return m_TFaxForwardingEntry.m_Type_Is_Null;
                }
                finally
                {
                    MonitorExit( mutex );
                }
            }
        }

        public virtual string 
            Address
        {
            get
            {
                Object mutex = MonitorEnter( "Address,Get" );
                try
                {
                    return m_TFaxForwardingEntry.m_Address;
                }
                finally
                {
                    MonitorExit( mutex );
                }
            }
            // Null is refused with SBaseException; SetAddressNull is how the address is marked
            // absent.
            set
            {
                Object mutex = MonitorEnter( "Address,Set" );
                try
                {
                    if ( value == null )
                           throw new SBaseException( "Use SetNull() Method"); 
                    
                    m_TFaxForwardingEntry.m_Address = value;
                    m_TFaxForwardingEntry.m_Address_Is_Null = false;
                }
                finally
                {
                    MonitorExit( mutex );
                }
            }
        }

        public virtual bool
            IsAddressNull
        {
            get
            {
                Object mutex = MonitorEnter( "IsAddressNull,Get" );
                try
                {
                    return m_TFaxForwardingEntry.m_Address_Is_Null;
                }
                finally
                {
                    MonitorExit( mutex );
                }
            }
        }

        public virtual string 
            Data
        {
            get
            {
                Object mutex = MonitorEnter( "Data,Get" );
                try
                {
                    return m_TFaxForwardingEntry.m_Data;
                }
                finally
                {
                    MonitorExit( mutex );
                }
            }
            // Same rule as Address: null throws, and SetDataNull marks the value absent.
            set
            {
                Object mutex = MonitorEnter( "Data,Set" );
                try
                {
                    if ( value == null )
                           throw new SBaseException( "Use SetNull() Method"); 
                    
                    m_TFaxForwardingEntry.m_Data = value;
                    m_TFaxForwardingEntry.m_Data_Is_Null = false;
                }
                finally
                {
                    MonitorExit( mutex );
                }
            }
        }

        public virtual bool
            IsDataNull
        {
            get
            {
                Object mutex = MonitorEnter( "IsDataNull,Get" );
                try
                {
                    return m_TFaxForwardingEntry.m_Data_Is_Null;
                }
                finally
                {
                    MonitorExit( mutex );
                }
            }
        }

        /// <summary>
        /// Swaps the record without locking and without touching its flags; both constructors call
        /// it.
        /// </summary>
        internal virtual void SetTransportObject( TFaxForwardingEnum.TFaxForwardingEntry TEntry )
        {
            m_TFaxForwardingEntry = TEntry;
        }
			
        /// <summary>
        /// Only raises the flag. The previous string stays in m_Address, but Verbose reports
        /// DBNULL.
        /// </summary>
        public virtual void SetAddressNull()
        {
            Object mutex = MonitorEnter( "SetAddressNull" );
            try
            {
                m_TFaxForwardingEntry.m_Address_Is_Null = true;
            }
            finally
            {
                MonitorExit( mutex );
            }
        }
        /// <summary>
        /// Like SetAddressNull, keeps the old string and only raises the flag.
        /// </summary>
        public virtual void SetDataNull()
        {
            Object mutex = MonitorEnter( "SetDataNull" );
            try
            {
                m_TFaxForwardingEntry.m_Data_Is_Null = true;
            }
            finally
            {
                MonitorExit( mutex );
            }
        }

        /// <summary>
        /// Copies UserID, Type, Address and Data with their flags from another entry, leaving
        /// FaxForwardingID and the row id unchanged. Only this entry's lock is taken; the source's
        /// fields are read directly.
        /// </summary>
        public virtual void ApplyData ( FaxForwardingEntry entry )
        {
            Object mutex = MonitorEnter( "ApplyData" );
            try
            {
                m_TFaxForwardingEntry.m_UserID_Is_Null = entry.m_TFaxForwardingEntry.m_UserID_Is_Null;
                m_TFaxForwardingEntry.m_UserID = entry.m_TFaxForwardingEntry.m_UserID;
                m_TFaxForwardingEntry.m_Type_Is_Null = entry.m_TFaxForwardingEntry.m_Type_Is_Null;
                m_TFaxForwardingEntry.m_Type = entry.m_TFaxForwardingEntry.m_Type;
                m_TFaxForwardingEntry.m_Address_Is_Null = entry.m_TFaxForwardingEntry.m_Address_Is_Null;
                m_TFaxForwardingEntry.m_Address = entry.m_TFaxForwardingEntry.m_Address;
                m_TFaxForwardingEntry.m_Data_Is_Null = entry.m_TFaxForwardingEntry.m_Data_Is_Null;
                m_TFaxForwardingEntry.m_Data = entry.m_TFaxForwardingEntry.m_Data;
            }
            finally
            {
                MonitorExit( mutex );
            }
        }

        /// <summary>
        /// Type is the only required value, and a null Type throws SConfigDataException naming the
        /// field. The collection calls this for each current entry while building its transport
        /// enum.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            Object mutex = MonitorEnter( "ValidateNotNullMembers" );
            try
            {
                if ( m_TFaxForwardingEntry.m_Type_Is_Null )
                    throw new SConfigDataException(SMessageResources.MSG_VALIDATION_NOTNULL_FAILED,"Type");
            }
            finally
            {
                MonitorExit( mutex );
            }
        }

        /// <summary>
        /// Empty hook, called only by the public constructor; an override can fill defaults for new
        /// standalone entries.
        /// </summary>
        public virtual void SetDefaultValues()
        {
        }

        /// <summary>
        /// Returns the FaxForwardingID as text, for example "42", or the text of SObjectID when the
        /// ID is null.
        /// </summary>
        public override string ToString()
        {
            Object mutex = MonitorEnter( "ToString" );
            try
            {
                string name = "";
                if ( m_TFaxForwardingEntry.m_FaxForwardingID_Is_Null )
                    name += SObjectID.ToString();
                else
                    name += m_TFaxForwardingEntry.m_FaxForwardingID.ToString();
                return name;
            }
            finally
            {
                MonitorExit( mutex );
            }
        }

        /// <summary>
        /// The copy is built with the public constructor, so it has no enum, no parent and an empty
        /// row id, and is therefore standalone and lock-free. FaxForwardingID and the four other
        /// values are copied together with their flags.
        /// </summary>
        public virtual FaxForwardingEntry Clone()
        {
            Object mutex = MonitorEnter( "Clone" );
            try
            {
                FaxForwardingEntry newEntry = new FaxForwardingEntry();

                newEntry.m_TFaxForwardingEntry.m_FaxForwardingID_Is_Null = m_TFaxForwardingEntry.m_FaxForwardingID_Is_Null ;
                newEntry.m_TFaxForwardingEntry.m_FaxForwardingID = m_TFaxForwardingEntry.m_FaxForwardingID ;
                newEntry.m_TFaxForwardingEntry.m_UserID_Is_Null = m_TFaxForwardingEntry.m_UserID_Is_Null ;
                newEntry.m_TFaxForwardingEntry.m_UserID = m_TFaxForwardingEntry.m_UserID ;
                newEntry.m_TFaxForwardingEntry.m_Type_Is_Null = m_TFaxForwardingEntry.m_Type_Is_Null ;
                newEntry.m_TFaxForwardingEntry.m_Type = m_TFaxForwardingEntry.m_Type ;
                newEntry.m_TFaxForwardingEntry.m_Address_Is_Null = m_TFaxForwardingEntry.m_Address_Is_Null ;
                newEntry.m_TFaxForwardingEntry.m_Address = m_TFaxForwardingEntry.m_Address ;
                newEntry.m_TFaxForwardingEntry.m_Data_Is_Null = m_TFaxForwardingEntry.m_Data_Is_Null ;
                newEntry.m_TFaxForwardingEntry.m_Data = m_TFaxForwardingEntry.m_Data ;
                return newEntry;
            }
            finally
            {
                MonitorExit( mutex );
            }
        }

        /// <summary>
        /// Produces one "Name: value" line per field in declaration order. Each flag is checked
        /// before its value, so a flagged field prints DBNULL instead of whatever the record still
        /// holds.
        /// </summary>
        public virtual string Verbose()
        {
            Object mutex = MonitorEnter( "Verbose" );
            try
            {
                StringBuilder retVal = new StringBuilder();
                if ( m_TFaxForwardingEntry.m_FaxForwardingID_Is_Null )
                    retVal.AppendLine( "FaxForwardingID: " + "DBNULL" );
                else
                    retVal.AppendLine( "FaxForwardingID: " + m_TFaxForwardingEntry.m_FaxForwardingID.ToString() );
                if ( m_TFaxForwardingEntry.m_UserID_Is_Null )
                    retVal.AppendLine( "UserID: " + "DBNULL" );
                else
                    retVal.AppendLine( "UserID: " + m_TFaxForwardingEntry.m_UserID.ToString() );
                if ( m_TFaxForwardingEntry.m_Type_Is_Null )
                    retVal.AppendLine( "Type: " + "DBNULL" );
                else
                    retVal.AppendLine( "Type: " + m_TFaxForwardingEntry.m_Type.ToString() );
                if ( m_TFaxForwardingEntry.m_Address_Is_Null )
                    retVal.AppendLine( "Address: " + "DBNULL" );
                else
                    retVal.AppendLine( "Address: " + m_TFaxForwardingEntry.m_Address.ToString() );
                if ( m_TFaxForwardingEntry.m_Data_Is_Null )
                    retVal.AppendLine( "Data: " + "DBNULL" );
                else
                    retVal.AppendLine( "Data: " + m_TFaxForwardingEntry.m_Data.ToString() );
                return retVal.ToString();
            }
            finally
            {
                MonitorExit( mutex );
            }
        }

        /// <summary>
        /// The mutex is taken before m_UserEnum is cleared, so MonitorExit still releases the same
        /// enum. Clearing both the enum and the row id leaves the entry standalone, so later calls
        /// run unlocked instead of throwing.
        /// </summary>
        public virtual void Dispose()
        {
            Object mutex = MonitorEnter( "Dispose" );
            try
            {
                m_UserEnum = null;
                parentEntry = null;
                m_TFaxForwardingEntry.m_DataRowId = Guid.Empty;
            }
            finally
            {
                MonitorExit( mutex );
            }
        }

        /// <summary>
        /// Locks the enum and returns it, so MonitorExit releases the very object that was entered.
        /// Without an enum, a record whose row id is set is refused with SSystemCodeException. A
        /// record with an empty row id gets null back and runs unlocked.
        /// </summary>
        internal virtual Object MonitorEnter( string methodName )
        {
            Object mutex = m_UserEnum;
            if (mutex != null)
            {
                Monitor.Enter(mutex);
                return mutex;
            }
            else
            {
                if ( m_TFaxForwardingEntry.m_DataRowId != Guid.Empty )
                {
                    throw new SSystemCodeException( "Enter Mutex with object=null is here not allowed.");
                }
                return null;
            }
        }

        /// <summary>
        /// A null mutex means nothing was entered, so nothing is released.
        /// </summary>
        internal virtual void MonitorExit(Object mutex)
        {
            if (mutex == null)
                return;
            Monitor.Exit(mutex);
        }

        #region Static class trace object
        /// <summary>
        /// Per-class trace descriptor tied to the user module.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.USER_MODULE, typeof(FaxForwardingEntry));
        #endregion 
    }
}
