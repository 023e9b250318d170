/*
 * Wraps one internal-number transport record of a group, holding a value field and an is-null flag
 * per column, behind locked properties. Setters write a value and clear the matching null flag.
 * ValidateNotNullMembers later rejects a record whose Number or Hide is still null. An entry is
 * built either standalone by the empty constructor, with every flag null and no enum, or around a
 * server record together with its owning GroupEnum. Locking goes through that GroupEnum, so
 * entries and their enum share one lock. Without an enum no lock is taken, which MonitorEnter
 * allows only while DataRowId is Guid.Empty.
 */
using System;
using System.Text;
using System.Threading;
using TorveRia.WSGroup;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.Groups
{
    /// <summary>Hiermit wird ein Row abgebildet</summary>
    public class InternalNumberEntry : SObject, IDisposable
    {
        /// <summary>
        /// Klassentrace
        /// </summary>
        protected static TorroTia.Tracing.STraceInfo ClassTrace = new STraceInfo(TraceModules.IPPBXDATA, typeof(InternalNumberEntry));

        //Transport Entry
        internal TInternalNumberEnum.TInternalNumberEntry m_TInternalNumberEntry;
        /// <summary>
        /// Group entry this number belongs to. InternalNumberEntryCollection sets it in Add and in
        /// its indexer, and Dispose clears it.
        /// </summary>
        internal GroupEntry parentEntry;

        /// <summary>
        /// Owning enum and lock object. It is null for standalone entries made by the empty
        /// constructor or by Clone.
        /// </summary>
        internal GroupEnum m_GroupEnum;

        /// <summary>
        /// Leerer Konstruktor
        ///  
        /// Empty constructor</summary>
        public InternalNumberEntry()
        {
            m_GroupEnum = null;
            // Every column starts null and DataRowId is Guid.Empty. So a new entry fails
            // ValidateNotNullMembers until Number and Hide are set, and MonitorEnter accepts the
            // missing enum.
            SetTransportObject(new TInternalNumberEnum.TInternalNumberEntry());

            m_TInternalNumberEntry.m_InternalNumberID_Is_Null = true;
            m_TInternalNumberEntry.m_Number_Is_Null = true;
            m_TInternalNumberEntry.m_Hide_Is_Null = true;
            m_TInternalNumberEntry.m_GroupID_Is_Null = true;
            m_TInternalNumberEntry.m_DataRowId = Guid.Empty;

            // Runs last, so an override can set columns and clear their null flags over the
            // all-null start.
            SetDefaultValues();
        }

        //
        // Konstruktor für Enum
        //
        // constructor for enum
        //
        internal InternalNumberEntry(GroupEnum inGroupEnum, TInternalNumberEnum.TInternalNumberEntry TEntry)
        {
            m_GroupEnum = inGroupEnum;
            // Values and flags come from the server record as given, and nothing is reset.
            SetTransportObject(TEntry);
        }

        internal virtual TInternalNumberEnum.TInternalNumberEntry TInternalNumbersEntry
        {
            // Direct access to the record, so that asTEntryEnum can send it and write its GroupID.
            get { return m_TInternalNumberEntry; }
        }


        public virtual GroupEntry ParentEntry
        {
            get
            {
                // Only the read is locked. parentEntry is written by the collection's Add and
                // indexer.
                object mutex = MonitorEnter(nameof(ParentEntry) + ",Get");
                try
                {
                    return parentEntry;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// internal save proxynumber to entity for enum... 
        ///  
        /// internal save proxynumber to entity for enum...</summary>
        protected virtual long ProxyNumber
        {
            get
            {
                // An entry without an enum reports 0.
                if (m_GroupEnum == null)
                    return 0;

                return m_GroupEnum.ProxyNumber;
            }
        }

        /// <summary>
        /// Memberproperty ; siehe TInternalNumberEntry
        ///  
        /// Memberproperty ; see TInternalNumberEntry</summary>
        public virtual int InternalNumberID
        {
            get
            {
                object mutex = MonitorEnter(nameof(InternalNumberID) + ",Get");
                try
                {
                    // No setter exists. The ID and its flag change only through
                    // SetTransportObject, the constructors or Clone.
                    return m_TInternalNumberEntry.m_InternalNumberID;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Memberproperty ; Die Datenbankspalte kann nicht auf NULL gesetzt werden
        ///  
        /// Member property ; database column cant be set to nul</summary>
        public virtual bool IsInternalNumberIDNull
        {
            get
            {
                object mutex = MonitorEnter(nameof(IsInternalNumberIDNull) + ",Get");
                try
                {
                    return m_TInternalNumberEntry.m_InternalNumberID_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Memberproperty ; siehe TInternalNumberEntry
        ///  
        /// Memberproperty ; see TInternalNumberEntry</summary>
        public virtual string Number
        {
            get
            {
                object mutex = MonitorEnter(nameof(Number) + ",Get");
                try
                {
                    return m_TInternalNumberEntry.m_Number;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                object mutex = MonitorEnter(nameof(Number) + ",Set");
                try
                {
                    // Null is rejected rather than stored, so every accepted value also clears the
                    // null flag.
                    if (value == null)
                        throw new SBaseException("Use SetNull() Method");

                    m_TInternalNumberEntry.m_Number = value;
                    m_TInternalNumberEntry.m_Number_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        
        /// <summary>
        /// Memberproperty ; siehe TInternalNumberEntry
        ///  
        /// Memberproperty ; see TInternalNumberEntry</summary>
        public virtual bool IsNumberNull
        {
            get
            {
                object mutex = MonitorEnter(nameof(IsNumberNull) + ",Get");
                try
                {
                    return m_TInternalNumberEntry.m_Number_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Memberproperty ; siehe TInternalNumberEntry
        ///  
        /// Memberproperty ; see TInternalNumberEntry</summary>
        public virtual bool Hide
        {
            get
            {
                object mutex = MonitorEnter(nameof(Hide) + ",Get");
                try
                {
                    return m_TInternalNumberEntry.m_Hide;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                object mutex = MonitorEnter(nameof(Hide) + ",Set");
                try
                {
                    // Assigning either true or false marks the column as not null.
                    m_TInternalNumberEntry.m_Hide = value;
                    m_TInternalNumberEntry.m_Hide_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        
        /// <summary>
        /// Memberproperty ; siehe TInternalNumberEntry
        ///  
        /// Memberproperty ; see TInternalNumberEntry</summary>
        public virtual bool IsHideNull
        {
            get
            {
                object mutex = MonitorEnter(nameof(IsHideNull) + ",Get");
                try
                {
                    return m_TInternalNumberEntry.m_Hide_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Memberproperty ; siehe TInternalNumberEntry
        ///  
        /// Memberproperty ; see TInternalNumberEntry</summary>
        public virtual int GroupID
        {
            get
            {
                object mutex = MonitorEnter(nameof(GroupID) + ",Get");
                try
                {
                    return m_TInternalNumberEntry.m_GroupID;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                object mutex = MonitorEnter(nameof(GroupID) + ",Set");
                try
                {
                    // Clears the null flag like the other setters. The collection's asTEntryEnum
                    // overwrites this value with the parent group's ID before sending.
                    m_TInternalNumberEntry.m_GroupID = value;
                    m_TInternalNumberEntry.m_GroupID_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Memberproperty ; siehe TInternalNumberEntry
        ///  
        /// Memberproperty ; see TInternalNumberEntry</summary>
        public virtual bool IsGroupIDNull
        {
            get
            {
                object mutex = MonitorEnter(nameof(IsGroupIDNull) + ",Get");
                try
                {
                    return m_TInternalNumberEntry.m_GroupID_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// internally to setup Data
        /// </summary>
        /// <param name="TEntry"></param>
        internal virtual void SetTransportObject(TInternalNumberEnum.TInternalNumberEntry TEntry)
        {
            // Replaces the whole record, flags and DataRowId included, and takes no lock.
            m_TInternalNumberEntry = TEntry;
        }

        public virtual void SetGroupIDNull()
        {
            object mutex = MonitorEnter(nameof(SetGroupIDNull));
            try
            {
                // Only the flag is set. The previous m_GroupID value stays in the record.
                m_TInternalNumberEntry.m_GroupID_Is_Null = true;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        //
        // Method für Update ; nur member ändern , die geändert werden dürfen
        // 
        //method for update ;  change only members which could be changed
        //
        public virtual void ApplyData(InternalNumberEntry entry)
        {
            object mutex = MonitorEnter(nameof(ApplyData));
            try
            {
                // Copies Number, Hide and GroupID with their flags. InternalNumberID and DataRowId
                // are left alone, so the target keeps its identity.
                m_TInternalNumberEntry.m_Number_Is_Null = entry.m_TInternalNumberEntry.m_Number_Is_Null;
                m_TInternalNumberEntry.m_Number = entry.m_TInternalNumberEntry.m_Number;
                m_TInternalNumberEntry.m_Hide_Is_Null = entry.m_TInternalNumberEntry.m_Hide_Is_Null;
                m_TInternalNumberEntry.m_Hide = entry.m_TInternalNumberEntry.m_Hide;
                m_TInternalNumberEntry.m_GroupID_Is_Null = entry.m_TInternalNumberEntry.m_GroupID_Is_Null;
                m_TInternalNumberEntry.m_GroupID = entry.m_TInternalNumberEntry.m_GroupID;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Bei Parametern aufrufen , um testen ob Data.Mandatory befolgt wird
        ///  
        /// Call at parameter set , to validate Data.Mandatory</summary>
        /// <exception cref="SConfigDataException">Validation of primary key failed. For Message Ids, see SConfigDataException Class </exception>
        public virtual void ValidateNotNullMembers()
        {
            object mutex = MonitorEnter(nameof(ValidateNotNullMembers));
            try
            {
                //gib zurück das member[ " m_Number_Is_Null " ] auf NULL gesetzt ist
                // gehört zu Number
                if (m_TInternalNumberEntry.m_Number_Is_Null)
                    throw new SConfigDataException(SMessageResources.MISSING_MANDATORY_MEMBER, new object[] { "Number" });
                //gib zurück das member[ " m_Hide_Is_Null " ] auf NULL gesetzt ist
                // gehört zu Hide
                if (m_TInternalNumberEntry.m_Hide_Is_Null)
                    throw new SConfigDataException(SMessageResources.MISSING_MANDATORY_MEMBER, new object[] { "Hide" });
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        //
        // default werden vom Client gesetzt
        // kann aber überschrieben werden
        //
        // default will be set by client
        // could be overridden
        /// <summary>
        /// Setzen der Defaultwerte bei Neuanlage
        ///  
        /// Set default values</summary>
        public virtual void SetDefaultValues()
        {
        }

        public override string ToString()
        {
            object mutex = MonitorEnter(nameof(ToString));
            try
            {
                string validate = "";

                // The text is the InternalNumberID, e.g. 42 gives "42". While the ID is null,
                // SObjectID from the base class is used instead.
                if (m_TInternalNumberEntry.m_InternalNumberID_Is_Null)
                    validate += SObjectID.ToString();
                else
                    validate += m_TInternalNumberEntry.m_InternalNumberID.ToString();

                return validate;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public virtual InternalNumberEntry Clone()
        {
            object mutex = MonitorEnter(nameof(Clone));
            try
            {
                // The empty constructor gives a clone with no enum, no parent and DataRowId
                // Guid.Empty, so the collection's Add accepts it even without a parent. Unlike
                // ApplyData, InternalNumberID is copied as well.
                InternalNumberEntry clone = new InternalNumberEntry();
                clone.m_TInternalNumberEntry.m_InternalNumberID_Is_Null = m_TInternalNumberEntry.m_InternalNumberID_Is_Null;
                clone.m_TInternalNumberEntry.m_InternalNumberID = m_TInternalNumberEntry.m_InternalNumberID;
                clone.m_TInternalNumberEntry.m_Number_Is_Null = m_TInternalNumberEntry.m_Number_Is_Null;
                clone.m_TInternalNumberEntry.m_Number = m_TInternalNumberEntry.m_Number;
                clone.m_TInternalNumberEntry.m_Hide_Is_Null = m_TInternalNumberEntry.m_Hide_Is_Null;
                clone.m_TInternalNumberEntry.m_Hide = m_TInternalNumberEntry.m_Hide;
                clone.m_TInternalNumberEntry.m_GroupID_Is_Null = m_TInternalNumberEntry.m_GroupID_Is_Null;
                clone.m_TInternalNumberEntry.m_GroupID = m_TInternalNumberEntry.m_GroupID;
                return clone;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Verbose String für Debugausgabe
        ///  
        /// Verbose String for debug logging output</summary>
        public virtual string Verbose()
        {
            object mutex = MonitorEnter(nameof(Verbose));
            try
            {
                StringBuilder ret = new StringBuilder();
                // One line per column, with DBNULL when its flag is set, e.g. "InternalNumberID:
                // 7" followed by "Number: DBNULL".
                if (m_TInternalNumberEntry.m_InternalNumberID_Is_Null)
                    ret.AppendLine("InternalNumberID: DBNULL");
                else
                    ret.AppendLine("InternalNumberID: " + m_TInternalNumberEntry.m_InternalNumberID.ToString());

                if (m_TInternalNumberEntry.m_Number_Is_Null)
                    ret.AppendLine("Number: DBNULL");
                else
                    ret.AppendLine("Number: " + m_TInternalNumberEntry.m_Number.ToString());

                if (m_TInternalNumberEntry.m_Hide_Is_Null)
                    ret.AppendLine("Hide: DBNULL");
                else
                    ret.AppendLine("Hide: " + m_TInternalNumberEntry.m_Hide.ToString());

                if (m_TInternalNumberEntry.m_GroupID_Is_Null)
                    ret.AppendLine("GroupID: DBNULL");
                else
                    ret.AppendLine("GroupID: " + m_TInternalNumberEntry.m_GroupID.ToString());

                return ret.ToString();
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public virtual void Dispose()
        {
            object mutex = MonitorEnter(nameof(Dispose));
            try
            {
                // The lock was taken on m_GroupEnum before it is cleared here. MonitorExit
                // receives that saved object, so the release still matches.
                m_GroupEnum = null;
                parentEntry = null;
                // Resetting DataRowId lets later calls on this detached entry run without a lock,
                // instead of throwing in MonitorEnter.
                m_TInternalNumberEntry.m_DataRowId = Guid.Empty;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }


        internal virtual object MonitorEnter(string methodName)
        {
            object tempObj = m_GroupEnum;
            if (tempObj == null)
            {
                //kein m_GroupEnum gesetzt , das funktioniert nur bei Konstruktor mit leeren Parametern 
                if (m_TInternalNumberEntry.m_DataRowId != Guid.Empty)
                    throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
                    
                return null;
            }

            // The enum is the lock object, so this entry's members and the enum's members exclude
            // each other across threads. The lock is reentrant for the thread that already holds
            // it.
            Monitor.Enter(tempObj);
            return tempObj;
        }

        internal virtual void MonitorExit(object mutex)
        {
            // Null means MonitorEnter took no lock.
            if (mutex == null)
                return;

            Monitor.Exit(mutex);
        }
    }
}
