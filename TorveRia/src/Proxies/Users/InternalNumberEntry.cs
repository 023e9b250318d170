/*
 * Wraps one internal-number transport record in a proxy that pairs each value with an is-null
 * flag. Access is serialized through a lock taken on the owning UserEnum. Every public accessor
 * calls MonitorEnter, reads or writes the transport fields, and releases the lock through
 * MonitorExit in a finally block; when no enum is attached, no lock is taken. Setters clear the
 * matching null flag, SetUserIDNull sets that flag again, and ValidateNotNullMembers checks the
 * flags of Number, Hide and IsFaxNumber. Entries built with the public constructor start detached
 * with defaults applied, while the internal constructor adopts a transport object handed in by a
 * collection.
 */
namespace TorveRia.Proxies.Users
{
    using TorroTia.Exceptions;
    using TorroTia.Tracing;
    using System;
    using System.Text;
    using System.Threading;
    using System.Xml.Serialization;

    /// <summary>
    /// This is the Proxy class for Table "InternalNumber" for WCF Services
    /// </summary>
    ///
    public class InternalNumberEntry : SObject, IDisposable
    {
        /// <summary>
        /// Trace descriptor shared by all instances of the class, created once when the type is
        /// initialized.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(
                             TraceModules.LanreBex, typeof(InternalNumberEntry));

        /// <summary>
        /// Instance of Tranportobject.
        /// </summary>
        internal TorveRia.WSUser.TInternalNumberEnum.TInternalNumberEntry m_TInternalNumberEntry;

        /// <summary>
        /// Reference to the Parent CRecord Class.
        /// </summary>
        internal UserEntry parentEntry = null;

        /// <summary>
        /// Reference to the Parent CEnum Class.
        /// </summary>
        internal UserEnum m_UserEnum = null;

        /// <summary>
        /// Normal Constructor.
        /// </summary>
        public InternalNumberEntry ()
        {
            // A detached entry has no enum, so together with the empty DataRowId set below,
            // MonitorEnter returns null and the constructor runs without a lock.
            m_UserEnum = null;
            this.SetTransportObject (new TorveRia.WSUser.TInternalNumberEnum.TInternalNumberEntry ());
            // Allgemeines Behandeln der DBNull Member Variablen aller Klassen
            m_TInternalNumberEntry.m_InternalNumberID_Is_Null = true;
            m_TInternalNumberEntry.m_Number_Is_Null = true;
            m_TInternalNumberEntry.m_Hide_Is_Null = true;
            m_TInternalNumberEntry.m_UserID_Is_Null = true;
            m_TInternalNumberEntry.m_IsFaxNumber_Is_Null = true;
            // An empty DataRowId marks the entry as not tied to a stored row, which is what lets
            // MonitorEnter and the collection's Add accept an entry that has no enum or parent.
            m_TInternalNumberEntry.m_DataRowId = System.Guid.Empty;

            // Runs after the null flags are set, so IsFaxNumber ends up false with its flag
            // cleared while the other four columns stay null; ValidateNotNullMembers on this fresh
            // entry therefore fails first on Number.
            this.SetDefaultValues ();
        }

        /// <summary>
        /// Constructor for InternalNumberEntry Class. Nobody else from FW should use it.
        /// </summary>
        /// <param name="TEntry">Transport Object reference to InternalNumberEntry</param>
        internal InternalNumberEntry (UserEnum inUserEnum, TorveRia.WSUser.TInternalNumberEnum.TInternalNumberEntry TEntry)
        {
            // The transport object is adopted as given: its values, null flags and DataRowId are
            // not reset, SetDefaultValues is not called, and the enum becomes the lock object.
            m_UserEnum = inUserEnum;
            this.SetTransportObject (TEntry);
        }

        /// <summary>
        /// This PROPERTY gets the Transport Object for serialization work with web service only.
        /// </summary>
        internal virtual TorveRia.WSUser.TInternalNumberEnum.TInternalNumberEntry TInternalNumbersEntry
        {
            get
            {
                // Returns the live transport object without locking or copying; the collection's
                // asTEntryEnum writes UserID into it through this reference.
                return m_TInternalNumberEntry;
            }
        }

        /// <summary>
        /// This PROPERTY returns a reference to the Parent Table Entry object
        /// </summary>
        public virtual UserEntry ParentEntry
        {
            get
            {
                // Same pattern as the accessors below: the object returned by MonitorEnter is
                // released in finally even when the body throws, and a null lock object makes
                // MonitorExit do nothing.
                object mutex = this.MonitorEnter ("ParentEntry,Get");
                try
                {
                    return parentEntry;
                }
                finally
                {
                    this.MonitorExit (mutex);
                }
            }
        }

        /// <summary>
        /// This PROPERTY gets the ProxyNumber of the DataTable.
        /// </summary>
        protected virtual long ProxyNumber
        {
            get
            {
                // A detached entry has no enum and reports ProxyNumber 0.
                if (m_UserEnum == null)
                {
                    return 0;
                }
                return m_UserEnum.ProxyNumber;
            }
        }
        /// <summary>
        ///  This PROPERTY gets the member value 
        /// </summary>
        public virtual System.Int32 InternalNumberID
        {
            get
            {
                object mutex = this.MonitorEnter("InternalNumberID,Get");
                try
                {
                    // The value is returned even when IsInternalNumberIDNull is true; there is no
                    // setter, so the ID only arrives through the transport object or Clone.
                    return m_TInternalNumberEntry.m_InternalNumberID;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        /// <summary>
        ///  This PROPERTY gets the member value 
        /// </summary>
        public virtual System.Boolean IsInternalNumberIDNull
        {
            get
            {
                object mutex = this.MonitorEnter ("IsInternalNumberIDNull,Get");
                try
                {
                    return m_TInternalNumberEntry.m_InternalNumberID_Is_Null;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        /// <summary>
        ///  This PROPERTY gets or sets the member value 
        /// </summary>
        public virtual System.String Number
        {
            get
            {
                object mutex = this.MonitorEnter ("Number,Get");
                try
                {
                    return m_TInternalNumberEntry.m_Number;
                }
                finally
                {
                    this.MonitorExit (mutex);
                }
            }
            set
            {
                object mutex = this.MonitorEnter ("Number,Set");
                try
                {
                    // Null is refused so that DBNull is expressed only through the flag; a
                    // non-null value clears the flag, for example Number = "12" leaves
                    // IsNumberNull false.
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }
                    else
                    {
                        m_TInternalNumberEntry.m_Number = value;
                        m_TInternalNumberEntry.m_Number_Is_Null = false;
                    }
                }
                finally
                {
                    this.MonitorExit (mutex);
                }
            }
        }
        /// <summary>
        ///  This PROPERTY gets the member value 
        /// </summary>
        public virtual System.Boolean IsNumberNull
        {
            get
            {
                object mutex = this.MonitorEnter ("IsNumberNull,Get");
                try
                {
                    return m_TInternalNumberEntry.m_Number_Is_Null;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        /// <summary>
        ///  This PROPERTY gets or sets the member value 
        /// </summary>
        public virtual System.Boolean Hide
        {
            get
            {
                object mutex = this.MonitorEnter ("Hide,Get");
                try
                {
                    return m_TInternalNumberEntry.m_Hide;
                }
                finally
                {
                    this.MonitorExit (mutex);
                }
            }
            set
            {
                object mutex = this.MonitorEnter ("Hide,Set");
                try
                {
                    // Any assignment, false included, clears the null flag, so Hide = false makes
                    // IsHideNull false.
                    m_TInternalNumberEntry.m_Hide = value;
                    m_TInternalNumberEntry.m_Hide_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit (mutex);
                }
            }
        }
        /// <summary>
        ///  This PROPERTY gets the member value 
        /// </summary>
        public virtual System.Boolean IsHideNull
        {
            get
            {
                object mutex = this.MonitorEnter ("IsHideNull,Get");
                try
                {
                    return m_TInternalNumberEntry.m_Hide_Is_Null;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        /// <summary>
        ///  This PROPERTY gets or sets the member value 
        /// </summary>
        public virtual System.Int32 UserID
        {
            get
            {
                object mutex = this.MonitorEnter ("UserID,Get");
                try
                {
                    return m_TInternalNumberEntry.m_UserID;
                }
                finally
                {
                    this.MonitorExit (mutex);
                }
            }
            set
            {
                object mutex = this.MonitorEnter ("UserID,Set");
                try
                {
                    // Assigning any value clears the null flag; SetUserIDNull sets it back.
                    m_TInternalNumberEntry.m_UserID = value;
                    m_TInternalNumberEntry.m_UserID_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit (mutex);
                }
            }
        }
        /// <summary>
        ///  This PROPERTY gets the member value 
        /// </summary>
        public virtual System.Boolean IsUserIDNull
        {
            get
            {
                object mutex = this.MonitorEnter ("IsUserIDNull,Get");
                try
                {
                    return m_TInternalNumberEntry.m_UserID_Is_Null;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        /// <summary>
        ///  This PROPERTY gets or sets the member value 
        /// </summary>
        public virtual System.Boolean IsFaxNumber
        {
            get
            {
                object mutex = this.MonitorEnter ("IsFaxNumber,Get");
                try
                {
                    return m_TInternalNumberEntry.m_IsFaxNumber;
                }
                finally
                {
                    this.MonitorExit (mutex);
                }
            }
            set
            {
                object mutex = this.MonitorEnter ("IsFaxNumber,Set");
                try
                {
                    // Clears the null flag as well; SetIsFaxNumberDefaultValue goes through this
                    // setter.
                    m_TInternalNumberEntry.m_IsFaxNumber = value;
                    m_TInternalNumberEntry.m_IsFaxNumber_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit (mutex);
                }
            }
        }
        /// <summary>
        ///  This PROPERTY gets the member value 
        /// </summary>
        public virtual System.Boolean IsIsFaxNumberNull
        {
            get
            {
                object mutex = this.MonitorEnter ("IsIsFaxNumberNull,Get");
                try
                {
                    return m_TInternalNumberEntry.m_IsFaxNumber_Is_Null;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        /// <summary>
        /// This Sets a new Transportobject.
        /// </summary>
        /// <param name="TEntry"></param>
        internal virtual void SetTransportObject (TorveRia.WSUser.TInternalNumberEnum.TInternalNumberEntry TEntry)
        {
            // Replaces the reference without locking and without touching the null flags; both
            // constructors call it before anything else reads m_TInternalNumberEntry.
            m_TInternalNumberEntry = TEntry;
        }

        /// <summary>
        /// This Method sets the UserID to DBNull
        /// </summary>
        public virtual void SetUserIDNull()
        {
            object mutex = this.MonitorEnter ("SetUserIDNull");
            try
            {
                // Only the flag changes; m_UserID keeps its old value, so UserID still returns
                // that value while IsUserIDNull reports true.
                m_TInternalNumberEntry.m_UserID_Is_Null = true;
            }
            finally
            {
                this.MonitorExit (mutex);
            }
        }

        /// <summary>
        /// This Method sets the DEFAULT member value 
        /// </summary>
        public virtual void SetIsFaxNumberDefaultValue()
        {
            object mutex = this.MonitorEnter ("SetIsFaxNumberDefaultValue");
            try
            {
                // Goes through the IsFaxNumber setter, which takes the same lock again; Monitor is
                // re-entrant for the owning thread, so the nested enter does not block.
                IsFaxNumber = false;
            }
            finally
            {
                this.MonitorExit (mutex);
            }
        }
        /// <summary>
        /// Copies the member values of the given entry into this entry.
        /// </summary>
        public virtual void ApplyData(InternalNumberEntry entry)
        {
            // Only this entry's lock is held; the source entry's transport object is read
            // directly, without taking its own lock.
            object mutex = this.MonitorEnter ("ApplyData");
            try
            {
                // Copies value and flag for Number, Hide, UserID and IsFaxNumber; InternalNumberID
                // and DataRowId are left alone, so the target keeps its own key and row identity.
                m_TInternalNumberEntry.m_Number_Is_Null = entry.m_TInternalNumberEntry.m_Number_Is_Null;
                m_TInternalNumberEntry.m_Number = entry.m_TInternalNumberEntry.m_Number;
                m_TInternalNumberEntry.m_Hide_Is_Null = entry.m_TInternalNumberEntry.m_Hide_Is_Null;
                m_TInternalNumberEntry.m_Hide = entry.m_TInternalNumberEntry.m_Hide;
                m_TInternalNumberEntry.m_UserID_Is_Null = entry.m_TInternalNumberEntry.m_UserID_Is_Null;
                m_TInternalNumberEntry.m_UserID = entry.m_TInternalNumberEntry.m_UserID;
                m_TInternalNumberEntry.m_IsFaxNumber_Is_Null = entry.m_TInternalNumberEntry.m_IsFaxNumber_Is_Null;
                m_TInternalNumberEntry.m_IsFaxNumber = entry.m_TInternalNumberEntry.m_IsFaxNumber;
            }
            finally
            {
                this.MonitorExit (mutex);
            }
        }

        /// <summary>
        /// Checks the missing value of attributes which are set to db null but may not have a value in the database.
        /// </summary>
        /// <exception cref="SConfigDataException">If a mandatory value is missing.</exception>
        public virtual void ValidateNotNullMembers()
        {
            object mutex = this.MonitorEnter ("ValidateNotNullMembers");
            try
            {
                // Checks run in this order and stop at the first missing value, so an entry with
                // both Number and Hide null reports only Number. UserID is not checked here; the
                // collection stamps it from the parent before validating.
                if (m_TInternalNumberEntry.m_Number_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.IDS_ERR_CLASS_ATTRIBUTE_NOT_NULL, "Number");
                }
                if (m_TInternalNumberEntry.m_Hide_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.IDS_ERR_CLASS_ATTRIBUTE_NOT_NULL, "Hide");
                }
                if (m_TInternalNumberEntry.m_IsFaxNumber_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.IDS_ERR_CLASS_ATTRIBUTE_NOT_NULL, "IsFaxNumber");
                }
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }
        /// <summary>
        /// Sets the default values of all members.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            object mutex = this.MonitorEnter ("SetDefaultValues");
            try
            {
                // Only IsFaxNumber has a default; the other columns keep whatever state they
                // already have.
                this.SetIsFaxNumberDefaultValue();
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }
        /// <summary>
        /// ToString is overwritten a print a unique string for the Class.
        /// </summary>
        public override string ToString()
        {
            object mutex = this.MonitorEnter ("ToString");
            try
            {
                string InternalNumberNumberString = "";
                // Falls back to SObjectID while the entry has no database ID; once an ID exists
                // the string is its decimal form, for example ID 42 gives "42", the same form the
                // collection builds as a primary-key search string.
                if (m_TInternalNumberEntry.m_InternalNumberID_Is_Null)
                {
                    InternalNumberNumberString += this.SObjectID.ToString();
                }
                else
                {
                    InternalNumberNumberString += m_TInternalNumberEntry.m_InternalNumberID.ToString();
                }
                return InternalNumberNumberString;
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Creates a copy of the current InternalNumberEntry by copying all member values.
        /// </summary>
        public virtual InternalNumberEntry Clone ()
        {
            object mutex = this.MonitorEnter ("Clone");
            try
            {
                // The copy is built with the public constructor, so it is detached, with no enum,
                // no parent and an empty DataRowId, which lets any collection's Add accept it.
                InternalNumberEntry retVal = new InternalNumberEntry ();
                // All five values and their flags are copied, including InternalNumberID, which
                // ApplyData does not copy.
                retVal.m_TInternalNumberEntry.m_InternalNumberID_Is_Null = m_TInternalNumberEntry.m_InternalNumberID_Is_Null;
                retVal.m_TInternalNumberEntry.m_InternalNumberID = m_TInternalNumberEntry.m_InternalNumberID;
                retVal.m_TInternalNumberEntry.m_Number_Is_Null = m_TInternalNumberEntry.m_Number_Is_Null;
                retVal.m_TInternalNumberEntry.m_Number = m_TInternalNumberEntry.m_Number;
                retVal.m_TInternalNumberEntry.m_Hide_Is_Null = m_TInternalNumberEntry.m_Hide_Is_Null;
                retVal.m_TInternalNumberEntry.m_Hide = m_TInternalNumberEntry.m_Hide;
                retVal.m_TInternalNumberEntry.m_UserID_Is_Null = m_TInternalNumberEntry.m_UserID_Is_Null;
                retVal.m_TInternalNumberEntry.m_UserID = m_TInternalNumberEntry.m_UserID;
                retVal.m_TInternalNumberEntry.m_IsFaxNumber_Is_Null = m_TInternalNumberEntry.m_IsFaxNumber_Is_Null;
                retVal.m_TInternalNumberEntry.m_IsFaxNumber = m_TInternalNumberEntry.m_IsFaxNumber;
                return retVal;
            }
            finally
            {
                this.MonitorExit (mutex);
            }
        }

        /// <summary>
        /// Creates a string representation of the value of the objects attributes.
        /// </summary>
        public virtual string Verbose()
        {
            object mutex = this.MonitorEnter("Verbose");
            try
            {
                StringBuilder retVal = new StringBuilder();

                // Each column prints one line, either "Name: DBNULL" or "Name: value"; for
                // example, a fresh entry yields four DBNULL lines followed by "IsFaxNumber:
                // False".
                if (m_TInternalNumberEntry.m_InternalNumberID_Is_Null == true)
                {
                    retVal.AppendLine("InternalNumberID: DBNULL");
                }
                else
                {
                    retVal.AppendLine("InternalNumberID: " + m_TInternalNumberEntry.m_InternalNumberID.ToString());
                }

                if (m_TInternalNumberEntry.m_Number_Is_Null == true)
                {
                    retVal.AppendLine("Number: DBNULL");
                }
                else
                {
                    retVal.AppendLine("Number: " + m_TInternalNumberEntry.m_Number.ToString());
                }

                if (m_TInternalNumberEntry.m_Hide_Is_Null == true)
                {
                    retVal.AppendLine("Hide: DBNULL");
                }
                else
                {
                    retVal.AppendLine("Hide: " + m_TInternalNumberEntry.m_Hide.ToString());
                }

                if (m_TInternalNumberEntry.m_UserID_Is_Null == true)
                {
                    retVal.AppendLine("UserID: DBNULL");
                }
                else
                {
                    retVal.AppendLine("UserID: " + m_TInternalNumberEntry.m_UserID.ToString());
                }

                if (m_TInternalNumberEntry.m_IsFaxNumber_Is_Null == true)
                {
                    retVal.AppendLine("IsFaxNumber: DBNULL");
                }
                else
                {
                    retVal.AppendLine("IsFaxNumber: " + m_TInternalNumberEntry.m_IsFaxNumber.ToString());
                }

                return retVal.ToString();
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Dispose() of this Object.
        /// </summary>
        public virtual void Dispose()
        {
            object mutex = this.MonitorEnter ("Dispose");
            try
            {
                // The lock was taken before the enum reference is dropped, and the local mutex
                // still holds it, so the exit in finally releases the same object.
                m_UserEnum = null;
                parentEntry = null;
                // Resetting DataRowId means later calls on this now enum-less entry get a null
                // lock from MonitorEnter instead of the exception raised for an enum-less entry
                // that still has a row id.
                m_TInternalNumberEntry.m_DataRowId = System.Guid.Empty;
            }
            finally
            {
                this.MonitorExit (mutex);
            }
        }

        /// <summary>
        /// This method is used to lock the objects mutex. This depends on the parent object and is
        /// only available if the Object is part of an enum. Otherwise mutex==null.
        /// </summary>
        internal virtual object MonitorEnter (string methodName)
        {
            // The enum object itself is the lock, shared with every entry and collection that
            // reference the same enum.
            object mutextVariable = m_UserEnum;
            if (mutextVariable == null)
            {
                // An entry that has a row id but no enum cannot be locked, so this is treated as a
                // code error; an entry with neither runs unlocked and gets null back.
                if (this.m_TInternalNumberEntry.m_DataRowId != System.Guid.Empty)
                {
                    throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
                }
                else
                {
                    return null;
                }
            }
            // Blocks until the lock is free; MonitorExit must be given this same returned object.
            Monitor.Enter(mutextVariable);
            return mutextVariable;
        }

        /// <summary>
        /// This method is used to unlock the objects mutex. Nothing is done if mutex==null.
        /// </summary>
        internal virtual void MonitorExit(object mutex)
        {
            // A null value means MonitorEnter took no lock, so there is nothing to release.
            if (mutex != null)
            {
                Monitor.Exit(mutex);
            }
        }
    }
}
