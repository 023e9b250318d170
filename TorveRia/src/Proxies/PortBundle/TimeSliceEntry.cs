/*
 * Wraps one TTimeSliceEntry transport record: a day of week, a start and end minute, the owning
 * RoutedNumbersEntryID and its own EntryID, each paired with an _Is_Null flag so a column can be
 * unset (DBNULL) rather than zero. Each public property and method other than the constructor
 * brackets its work with MonitorEnter and MonitorExit. These lock on the PortBundleEnum when the
 * entry is linked to one, and take no lock on an unlinked entry whose DataRowId is Guid.Empty.
 * Entries come either empty with defaults from the public constructor, as Clone and AddNew do, or
 * from the owning collection around a received record, and that collection also sets parentEntry.
 * ValidateNotNullMembers is the gate before sending, while ApplyData, Clone and Verbose copy or
 * print the columns flag by flag.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using TorveRia.WSPortBundle;
using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorroTia.Enums;
using TTimeSliceEntry = TorveRia.WSPortBundle.TTimeSliceEnum.TTimeSliceEntry;

namespace TorveRia.Proxies.PortBundle
{
    public class TimeSliceEntry : SObject, IDisposable
    {
     
        //***********************************
        // Static Trace object for this class
        //***********************************
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.EnterPriseSoap,
                                                                typeof(TimeSliceEntry));


        //***********************************
        // Instance OBject references
        //***********************************
        internal TTimeSliceEntry m_TTimeSliceEntry;

        /// <summary>
        /// Owning routed-number entry; assigned by TimeSliceEntryCollection.Add and its indexer
        /// setter, read through ParentEntry, and cleared by Dispose.
        /// </summary>
        internal RoutedNumberEntry parentEntry;

        /// <summary>
        /// Lock object and link to the enumeration this entry came from; null on entries built by
        /// the public constructor and set back to null by Dispose, and in both cases MonitorEnter
        /// takes no lock.
        /// </summary>
        internal PortBundleEnum m_PortBundleEnum;

        // accessor methods needed for pooled connections (optimized data access)
        protected virtual long ProxyNumber
        {
            get {
                // Unlinked entries report proxy number 0.
                if (m_PortBundleEnum == null) return 0;
                else return m_PortBundleEnum.ProxyNumber;
            }
        }

      
        /// <summary>
        /// Default object initializer
        /// </summary>
        public TimeSliceEntry()
        {
            m_PortBundleEnum = null;


            // The transport record must exist before the flags below are written, since each write
            // goes through m_TTimeSliceEntry.
            SetTransportObject(new TTimeSliceEntry());

            //all (non-key) primitives set to DBNull
            m_TTimeSliceEntry.m_EntryID_Is_Null = true;
            m_TTimeSliceEntry.m_RoutedNumbersEntryID_Is_Null = true;
            m_TTimeSliceEntry.m_DayOfWeek_Is_Null = true;
            m_TTimeSliceEntry.m_StartMinOfDay_Is_Null = true;
            m_TTimeSliceEntry.m_EndMinOfDay_Is_Null = true;
           
            // DataRowId must be Guid.Empty before SetDefaultValues runs, because with no
            // PortBundleEnum, MonitorEnter throws SSystemCodeException for any other DataRowId.
            m_TTimeSliceEntry.m_DataRowId = Guid.Empty;

            // Overrides two of the flags just set: afterwards StartMinOfDay is 0 and EndMinOfDay
            // is 1440, both not null, while EntryID, RoutedNumbersEntryID and DayOfWeek stay null.
            SetDefaultValues();
        }


        /// <summary>
        /// Wraps a received record as it is, without touching its null flags or applying defaults;
        /// the owning collection assigns parentEntry when it adds the entry.
        /// </summary>
        internal TimeSliceEntry(PortBundleEnum inPortBundleEnum, TTimeSliceEntry TEntry)
        {
            m_PortBundleEnum = inPortBundleEnum;

            SetTransportObject(TEntry);
        }


        /// <summary>
        /// Gives the collection unlocked access to the transport record so asTEntryEnum can place
        /// it in the outgoing TTimeSliceEnum.
        /// </summary>
        internal virtual TTimeSliceEntry TTimeSlicesEntry
        {
            get
            {
                return m_TTimeSliceEntry;
            }
        }


        /// <summary>
        /// Read-only here; it changes only through the internal parentEntry field.
        /// </summary>
        public virtual RoutedNumberEntry ParentEntry
        {
            get
            {
                object mutex = MonitorEnter("ParentEntry,Get");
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
        /// Key member .. must always have a value != DBNull
        /// </summary>
        public virtual int EntryID
        {
            // There is no setter, so EntryID comes only from a received record or from Clone, and
            // stays null on a new entry.
            get
            {
                object mutex = MonitorEnter("EntryID,Get");
                try
                {
                    return m_TTimeSliceEntry.m_EntryID;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }


        /// <summary>
        /// EntryID returns the stored number even when this flag is true, so ToString, Verbose and
        /// the comparers test the flag first.
        /// </summary>
        public virtual bool IsEntryIDNull
        {
            get
            {
                object mutex = MonitorEnter("IsEntryIDNull,Get");
                try
                {
                    return m_TTimeSliceEntry.m_EntryID_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Key member, FK to the routed number entry
        /// </summary>
        public virtual int RoutedNumbersEntryID
        {
            get
            {
                object mutex = MonitorEnter("RoutedNumbersEntryID,Get");
                try
                {
                    return m_TTimeSliceEntry.m_RoutedNumbersEntryID;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                object mutex = MonitorEnter("RoutedNumbersEntryID,Set");
                try
                {
                    m_TTimeSliceEntry.m_RoutedNumbersEntryID = value;
                    // Every setter clears the matching null flag, so assigning any value,
                    // including 0, marks the column as set.
                    m_TTimeSliceEntry.m_RoutedNumbersEntryID_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
             }
        }

        public virtual bool IsRoutedNumbersEntryIDNull
        {
            get
            {
                object mutex = MonitorEnter("IsRoutedNumbersEntryIDNull,Get");
                try
                {
                    return m_TTimeSliceEntry.m_RoutedNumbersEntryID_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public virtual SDayOfWeek DayOfWeek
        {
            get
            {
                object mutex = MonitorEnter("DayOfWeek,Get");
                try
                {
                    // The column holds a number that is cast to SDayOfWeek on read; the setter
                    // casts back to byte on write.
                    return (SDayOfWeek)m_TTimeSliceEntry.m_DayOfWeek;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                object mutex = MonitorEnter("DayOfWeek,Set");
                try
                {
                    m_TTimeSliceEntry.m_DayOfWeek = (byte)value;
                    m_TTimeSliceEntry.m_DayOfWeek_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsDayOfWeekNull
        {
            get
            {
                object mutex = MonitorEnter("IsDayOfWeekNull,Get");
                try
                {
                    return m_TTimeSliceEntry.m_DayOfWeek_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }        


        /// <summary>
        /// Minutes; of day - value between 0 and 1439
        /// </summary>
        public virtual short StartMinOfDay
        {
            get
            {
                object mutex = MonitorEnter("StartMinOfDay,Get");
                try
                {
                    return m_TTimeSliceEntry.m_StartMinOfDay;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                object mutex = MonitorEnter("StartMinOfDay,Set");
                try
                {
                    // Neither this setter nor ValidateNotNullMembers checks the 0 to 1439 range;
                    // only presence is checked.
                    m_TTimeSliceEntry.m_StartMinOfDay = value;
                    m_TTimeSliceEntry.m_StartMinOfDay_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsStartMinOfDayNull
        {
            get
            {
                object mutex = MonitorEnter("IsStartMinOfDayNull,Get");
                try
                {
                    return m_TTimeSliceEntry.m_StartMinOfDay_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Minutes; of day - value between 0 and 1440
        /// </summary>
        public virtual short EndMinOfDay
        {
            get
            {
                object mutex = MonitorEnter("EndMinOfDay,Get");
                try
                {
                    return m_TTimeSliceEntry.m_EndMinOfDay;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
            set
            {
                object mutex = MonitorEnter("EndMinOfDay,Set");
                try
                {
                    m_TTimeSliceEntry.m_EndMinOfDay = value;
                    m_TTimeSliceEntry.m_EndMinOfDay_Is_Null = false;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsEndMinOfDayNull
        {
            get
            {
                object mutex = MonitorEnter("IsEndMinOfDayNull,Get");
                try
                {
                    return m_TTimeSliceEntry.m_EndMinOfDay_Is_Null;
                }
                finally
                {
                    MonitorExit(mutex);
                }
            }
        }
                


        /// <summary>
        /// Replaces the transport record without locking and without touching any other field; both
        /// constructors go through it.
        /// </summary>
        internal virtual void SetTransportObject(TTimeSliceEntry TEntry)
        {
            m_TTimeSliceEntry = TEntry;
        }




        public virtual void SetStartMinOfDayDefaultValue()
        {
            object mutex = MonitorEnter("SetStartMinOfDayDefaultValue");
            try
            {
                // Goes through the StartMinOfDay setter, so the null flag is cleared too; Monitor
                // locks are re-entrant, so the nested MonitorEnter on the same thread does not
                // block.
                StartMinOfDay = 0;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
      

        public virtual void SetEndMinOfDayDefaultValue()
        {
            object mutex = MonitorEnter("SetEndMinOfDayDefaultValue");
            try
            {
                // 24 * 60 = 1440, one past the last minute 1439, so the default slice 0 to 1440
                // spans the whole day.
                EndMinOfDay = (short)(24 * 60);  // max minutes per day
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
        

		

        /// <summary>
        /// Copies the four data columns and their flags from entry, but not EntryID, DataRowId,
        /// parentEntry or the enum link, so this object keeps its identity. Only this object's lock
        /// is held, entry is read directly, and a null entry throws NullReferenceException.
        /// </summary>
        public virtual void ApplyData(TimeSliceEntry entry)
        {
            object mutex = MonitorEnter("ApplyData");
            try
            {
                // Flag and value are copied together so a column that is null in entry stays null
                // here whatever number it holds.
                m_TTimeSliceEntry.m_RoutedNumbersEntryID_Is_Null = entry.m_TTimeSliceEntry.m_RoutedNumbersEntryID_Is_Null;
                m_TTimeSliceEntry.m_RoutedNumbersEntryID = entry.m_TTimeSliceEntry.m_RoutedNumbersEntryID;

                m_TTimeSliceEntry.m_DayOfWeek_Is_Null = entry.m_TTimeSliceEntry.m_DayOfWeek_Is_Null;
                m_TTimeSliceEntry.m_DayOfWeek = entry.m_TTimeSliceEntry.m_DayOfWeek;

                m_TTimeSliceEntry.m_StartMinOfDay_Is_Null = entry.m_TTimeSliceEntry.m_StartMinOfDay_Is_Null;
                m_TTimeSliceEntry.m_StartMinOfDay = entry.m_TTimeSliceEntry.m_StartMinOfDay;

                m_TTimeSliceEntry.m_EndMinOfDay_Is_Null = entry.m_TTimeSliceEntry.m_EndMinOfDay_Is_Null;
                m_TTimeSliceEntry.m_EndMinOfDay = entry.m_TTimeSliceEntry.m_EndMinOfDay;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }


        /// <summary>
        /// Checks to see if the mandatory columns (NOT NULL) are set and throws an exception if a 
        /// mandatory value is not set. This should be done before sending the object to the receiver, this way
        /// a failure to have a mandatory parameter can be reported without a roundtrip to the database. Not calling
        /// this method can cause an roundtrip (and lengthy unaccessary) stored procedure parameter check.
        /// </summary>
        /// <exception cref="SConfigDataException">Thrown on missing mandatory value</exception>
        public virtual void ValidateNotNullMembers()
        {
            // Checks run in a fixed order and the first missing column throws. For a
            // default-constructed entry only DayOfWeek can fail, because SetDefaultValues filled
            // both minute columns. RoutedNumbersEntryID is not checked; asTEntryEnum stamps it
            // from the parent before calling this.
            object mutex = MonitorEnter("ValidateNotNullMembers");
            try
            {
                //Things to check here are all not null columns without default value.
                

                if (m_TTimeSliceEntry.m_DayOfWeek_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.ArgumentIsNullError, "DayOfWeek");
                }


              

                if (m_TTimeSliceEntry.m_StartMinOfDay_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.ArgumentIsNullError, "StartMinOfDay");
                }


               
                if (m_TTimeSliceEntry.m_EndMinOfDay_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.ArgumentIsNullError, "EndMinOfDay");
                }

             
            }
            finally
            {
                MonitorExit(mutex);
            }
        }


        /// <summary>
        /// Sets the default values of all not null members for which a default value exists.
        /// Called by the default object constructor.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // From the constructor this runs before any enum link exists, so the nested calls take
            // the unlocked path; on a linked entry they re-enter the one enum lock.
            object mutex = MonitorEnter("SetDefaultValues");
            try
            {
                //Things to set in this method are all not null columns for which a default value exists.                

                //use stored values for this
                SetStartMinOfDayDefaultValue();

                //use stored values for this
                SetEndMinOfDayDefaultValue();

               
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public override string ToString()
        {
            object mutex = MonitorEnter("ToString");
            try
            {
                string retcode = "";

                // Falls back to the base SObjectID while there is no EntryID, as on a newly
                // constructed entry; with EntryID 42 the result is "42".
                if (m_TTimeSliceEntry.m_EntryID_Is_Null)
                    retcode += base.SObjectID.ToString();
                else
                    retcode += m_TTimeSliceEntry.m_EntryID.ToString();

                return retcode;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public virtual TimeSliceEntry Clone()
        {
            object mutex = MonitorEnter("Clone");
            try
            {
                // Built by the public constructor, so the clone is unlinked: no PortBundleEnum, no
                // parentEntry, DataRowId Guid.Empty, and its own calls take no lock.
                TimeSliceEntry entry = new TimeSliceEntry();

                // All five columns, EntryID included, are copied with their flags over the
                // defaults the constructor set; unlike ApplyData, the copy keeps the source's key.
                entry.m_TTimeSliceEntry.m_EntryID_Is_Null = m_TTimeSliceEntry.m_EntryID_Is_Null;
                entry.m_TTimeSliceEntry.m_EntryID = m_TTimeSliceEntry.m_EntryID;

                entry.m_TTimeSliceEntry.m_RoutedNumbersEntryID_Is_Null = m_TTimeSliceEntry.m_RoutedNumbersEntryID_Is_Null;
                entry.m_TTimeSliceEntry.m_RoutedNumbersEntryID = m_TTimeSliceEntry.m_RoutedNumbersEntryID;

                entry.m_TTimeSliceEntry.m_DayOfWeek_Is_Null = m_TTimeSliceEntry.m_DayOfWeek_Is_Null;
                entry.m_TTimeSliceEntry.m_DayOfWeek = m_TTimeSliceEntry.m_DayOfWeek;

                entry.m_TTimeSliceEntry.m_StartMinOfDay_Is_Null = m_TTimeSliceEntry.m_StartMinOfDay_Is_Null;
                entry.m_TTimeSliceEntry.m_StartMinOfDay = m_TTimeSliceEntry.m_StartMinOfDay;

                entry.m_TTimeSliceEntry.m_EndMinOfDay_Is_Null = m_TTimeSliceEntry.m_EndMinOfDay_Is_Null;
                entry.m_TTimeSliceEntry.m_EndMinOfDay = m_TTimeSliceEntry.m_EndMinOfDay;

                return entry;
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
                // One line per column in the form Name: value, with DBNULL for a null column;
                // DayOfWeek prints the stored number, not the SDayOfWeek name.
                StringBuilder result = new StringBuilder();

                if (m_TTimeSliceEntry.m_EntryID_Is_Null)
                    result.AppendLine("EntryID: DBNULL");
                else
                    result.AppendLine("EntryID: " + m_TTimeSliceEntry.m_EntryID.ToString());

                if (m_TTimeSliceEntry.m_RoutedNumbersEntryID_Is_Null)
                    result.AppendLine("RoutedNumbersEntryID: DBNULL");
                else
                    result.AppendLine("RoutedNumbersEntryID: " + m_TTimeSliceEntry.m_RoutedNumbersEntryID.ToString());

                if (m_TTimeSliceEntry.m_DayOfWeek_Is_Null)
                    result.AppendLine("DayOfWeek: DBNULL");
                else
                    result.AppendLine("DayOfWeek: " + m_TTimeSliceEntry.m_DayOfWeek.ToString());

                if (m_TTimeSliceEntry.m_StartMinOfDay_Is_Null)
                    result.AppendLine("StartMinOfDay: DBNULL");
                else
                    result.AppendLine("StartMinOfDay: " + m_TTimeSliceEntry.m_StartMinOfDay.ToString());

                if (m_TTimeSliceEntry.m_EndMinOfDay_Is_Null)
                    result.AppendLine("EndMinOfDay: DBNULL");
                else
                    result.AppendLine("EndMinOfDay: " + m_TTimeSliceEntry.m_EndMinOfDay.ToString());

                return result.ToString();
            }
            finally
            {
                MonitorExit(mutex);
            }
        }


        /// <summary>
        /// Dispose; to free Mutex references, eg.
        /// </summary>
        public virtual void Dispose()
        {
            // The lock is taken on the enum before the field is cleared; mutex keeps that
            // reference, so MonitorExit still releases the right object.
            object mutex = MonitorEnter("Dispose");
            try
            {
                // release references to PortBundleEnum
                m_PortBundleEnum = null;

                // release list object reference
                parentEntry = null;
                // With m_PortBundleEnum now null, resetting DataRowId is what lets later calls on
                // this entry pass MonitorEnter unlocked instead of throwing.
                m_TTimeSliceEntry.m_DataRowId = Guid.Empty;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        /// <summary>
        /// MonitorEnter; call MonitorEnter supporting override
        /// 
        /// This is to enable granular multithread access on child object levels
        /// </summary>
        internal virtual object MonitorEnter(string methodName)
        {
            // shared pooled connection requires mutexes for data access
            Object useMe = this.m_PortBundleEnum;
            // A linked entry locks the PortBundleEnum instance, so all entries and collections
            // holding the same instance serialise on one lock. With no enum, a non-empty DataRowId
            // throws SSystemCodeException, and Guid.Empty (new, cloned or disposed entry) runs
            // unlocked, signalled by returning null.
            if (useMe != null)
            {
                Monitor.Enter(useMe);
                // The caller must pass this object to MonitorExit in a finally block on the same
                // thread.
                return useMe;
            }
            else { 
                // tolerated only on an unlinked (resetted) entry
                if (m_TTimeSliceEntry.m_DataRowId != Guid.Empty) //linked to an enum - target should be obtained from this object
                    throw new SSystemCodeException("Enter Mutex with object=null is here not allowed."); 
                else
                    return null; //reset case.

            }         
        }
        /// <summary>
        /// MonitorExit; call MonitorExit supporting override
        /// </summary>
        internal  virtual void MonitorExit(object mutex)
        {
            // Null means MonitorEnter took no lock, so there is nothing to release.
            if (mutex == null) return;
            Monitor.Exit(mutex);
        }

    }
   
}
