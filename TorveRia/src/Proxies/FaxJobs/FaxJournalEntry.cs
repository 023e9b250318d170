/*
 * Wraps a fax journal transport record, whose fields each come with an "is null" flag, and exposes
 * it as typed properties. Every setter writes the value and clears that field's flag, while
 * getters return the stored value whatever the flag says. The parameterless constructor builds a
 * new record with all flags set; the other constructor adopts a given record as it is. ApplyData
 * and Clone copy value and flag pairs between records, ValidateNotNullMembers rejects an entry
 * that still has an empty field, and Verbose prints each field or "DBNULL".
 */
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.Proxies.ComplexDataTypes;
using System;
using static TorveRia.WSFaxJob.TFaxJournalEnum;

namespace TorveRia.Proxies.FaxJobs
{
    /// <summary>
    /// The proxy holds no field values of its own; each property reads or writes
    /// m_TFaxJournalEntry, so two proxies wrapping the same record see each other's changes.
    /// </summary>
    public class FaxJournalEntry : SObject, IDisposable
    {
        /// <summary>
        /// This is the only state the properties touch. It is internal, so code elsewhere in the
        /// assembly can change values or flags directly, bypassing the null checks in the setters.
        /// </summary>
        internal TFaxJournalEntry m_TFaxJournalEntry;

        public FaxJournalEntry() : base() 
        {
            // The parameterless constructor builds a fresh transport record and marks every field
            // empty, including JournalEntryID, which has no public setter, so a new entry has no
            // ID until one comes from a transport record.
            SetTransportObject(new TFaxJournalEntry());
            m_TFaxJournalEntry.m_JournalEntryID_Is_Null = true;
            m_TFaxJournalEntry.m_JobID_Is_Null = true;
            m_TFaxJournalEntry.m_Date_Is_Null = true;
            m_TFaxJournalEntry.m_Direction_Is_Null = true;
            m_TFaxJournalEntry.m_OwnerName_Is_Null = true;
            m_TFaxJournalEntry.m_CallingNumber_Is_Null = true;
            m_TFaxJournalEntry.m_CalledNumber_Is_Null = true;
            m_TFaxJournalEntry.m_Status_Is_Null = true;
            m_TFaxJournalEntry.m_Pages_Is_Null = true;
            // Guid.Empty is the same value Dispose writes back, so a new entry starts out the way
            // a disposed one ends.
            m_TFaxJournalEntry.m_DataRowId = Guid.Empty;
            // SetDefaultValues runs after the empty flags are set, so an override that assigns a
            // field clears that field's flag rather than being overwritten.
            SetDefaultValues();
        }

        /// <summary>
        /// Wraps an existing transport record without copying it or touching its empty flags, so
        /// changes through this proxy write straight into that record.
        /// </summary>
        internal FaxJournalEntry(TFaxJournalEntry TEntry) : base()
        {
            // No null check is made, so a null record makes every later property access throw
            // NullReferenceException.
            SetTransportObject(TEntry);
        }

        /// <summary>
        /// Returns the wrapped record itself, not a copy, so edits made through it skip the setter
        /// rules.
        /// </summary>
        internal virtual TFaxJournalEntry TFaxJournalEntry
        {
            get { return m_TFaxJournalEntry; }
        }

        /// <summary>
        /// Always 0 here; being virtual and protected, a derived proxy can return its own number.
        /// </summary>
        protected virtual long ProxyNumber
		{
			get{ return 0; }
		}

        /// <summary>
        /// There is no setter, so the ID changes only through the transport record itself or
        /// through Clone. When IsJournalEntryIDNull is true, the int returned is whatever the
        /// record holds and has no meaning.
        /// </summary>
        public virtual int JournalEntryID
        {
            get { return m_TFaxJournalEntry.m_JournalEntryID; }
           
        }

        public virtual bool IsJournalEntryIDNull
        {
            get { return m_TFaxJournalEntry.m_JournalEntryID_Is_Null; }
           
        }



        public virtual int JobID
        {
            get { return m_TFaxJournalEntry.m_JobID; }
           
            // No range check is made; 0 or a negative JobID is stored and counts as filled.
            set 
            {
                m_TFaxJournalEntry.m_JobID = value;
                m_TFaxJournalEntry.m_JobID_Is_Null = false;
            }
        }

        public virtual bool IsJobIDNull
        {
            get { return m_TFaxJournalEntry.m_JobID_Is_Null; }
           
        }



        public virtual SDateTime Date
        {
            get 
            {
                // A new SDateTime is built on every read, even when IsDateNull is true, so callers
                // must check IsDateNull before trusting the value.
                return new SDateTime(m_TFaxJournalEntry.m_Date); 
            }
           
            set
            {
                // Null is rejected because assigning a value always clears the empty flag; a null
                // here would leave a field marked filled with no value behind it.
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                // Only the DateTime taken from the wrapper is stored; the SDateTime passed in is
                // not kept.
                m_TFaxJournalEntry.m_Date = value.DateTime;
                m_TFaxJournalEntry.m_Date_Is_Null = false;
            }
        }

        public virtual bool IsDateNull
        {
            get { return m_TFaxJournalEntry.m_Date_Is_Null; }
           
        }

        
        public virtual EFaxDirectionType Direction
        {
            // Enum.ToObject does not range-check, so a stored integer outside EFaxDirectionType
            // comes back as an undefined enum value instead of failing.
            get { return (EFaxDirectionType)Enum.ToObject(typeof(EFaxDirectionType), m_TFaxJournalEntry.m_Direction); }
           
            set 
            {
                // Any EFaxDirectionType value is stored as its int, including one cast from an
                // undefined number, and the flag is cleared.
                m_TFaxJournalEntry.m_Direction = (int)value;
                m_TFaxJournalEntry.m_Direction_Is_Null = false;
            }
        }

        public virtual bool IsDirectionNull
        {
            get { return m_TFaxJournalEntry.m_Direction_Is_Null; }
           
        }



        public virtual String OwnerName
        {
            get { return m_TFaxJournalEntry.m_OwnerName; }
           
            // Only null is refused; an empty string "" is stored and clears the flag, so
            // ValidateNotNullMembers will accept it.
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TFaxJournalEntry.m_OwnerName = value;
                m_TFaxJournalEntry.m_OwnerName_Is_Null = false;
            }
        }

        public virtual bool IsOwnerNameNull
        {
            get { return m_TFaxJournalEntry.m_OwnerName_Is_Null; }
           
        }



        public virtual String CallingNumber
        {
            // Like the other string getters, this can return null or a stale value while
            // IsCallingNumberNull is true.
            get { return m_TFaxJournalEntry.m_CallingNumber; }
           
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TFaxJournalEntry.m_CallingNumber = value;
                m_TFaxJournalEntry.m_CallingNumber_Is_Null = false;
            }
        }

        public virtual bool IsCallingNumberNull
        {
            get { return m_TFaxJournalEntry.m_CallingNumber_Is_Null; }
           
        }



        public virtual String CalledNumber
        {
            get { return m_TFaxJournalEntry.m_CalledNumber; }
           
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TFaxJournalEntry.m_CalledNumber = value;
                m_TFaxJournalEntry.m_CalledNumber_Is_Null = false;
            }
        }

        public virtual bool IsCalledNumberNull
        {
            get { return m_TFaxJournalEntry.m_CalledNumber_Is_Null; }
           
        }



        public virtual String Status
        {
            get { return m_TFaxJournalEntry.m_Status; }
           
            // Status is free text with no check on content, unlike Direction, which is limited to
            // the enum type.
            set
            {
                if (value == null)
                    throw new SBaseException("Use SetNull() Method");
                m_TFaxJournalEntry.m_Status = value;
                m_TFaxJournalEntry.m_Status_Is_Null = false;
            }
        }

        public virtual bool IsStatusNull
        {
            get { return m_TFaxJournalEntry.m_Status_Is_Null; }
           
        }



        public virtual int Pages
        {
            get { return m_TFaxJournalEntry.m_Pages; }
           
            // Pages is not range-checked, so a value of -1 is stored and counts as filled.
            set 
            {
                m_TFaxJournalEntry.m_Pages = value;
                m_TFaxJournalEntry.m_Pages_Is_Null = false;
            }
        }

        public virtual bool IsPagesNull
        {
            get { return m_TFaxJournalEntry.m_Pages_Is_Null; }
           
        }

       /// <summary>
       /// The previous record is dropped without changes to it, and the new one is neither copied
       /// nor reset.
       /// </summary>
       internal virtual void SetTransportObject(TFaxJournalEntry TEntry)
       {
            m_TFaxJournalEntry = TEntry;
       }

       /// <summary>
       /// Copies every flag and value pair except JournalEntryID and m_DataRowId, so the target
       /// keeps its own identity while taking the source's data. Flags come across as they are, so
       /// a field that is empty in the source becomes empty here, even if it was filled before. A
       /// null entry throws NullReferenceException.
       /// </summary>
       public virtual void ApplyData(FaxJournalEntry entry)
       {
            m_TFaxJournalEntry.m_JobID_Is_Null = entry.m_TFaxJournalEntry.m_JobID_Is_Null;   
            m_TFaxJournalEntry.m_JobID = entry.m_TFaxJournalEntry.m_JobID;
            m_TFaxJournalEntry.m_Date_Is_Null = entry.m_TFaxJournalEntry.m_Date_Is_Null;   
            m_TFaxJournalEntry.m_Date = entry.m_TFaxJournalEntry.m_Date;
            m_TFaxJournalEntry.m_Direction_Is_Null = entry.m_TFaxJournalEntry.m_Direction_Is_Null;   
            m_TFaxJournalEntry.m_Direction = entry.m_TFaxJournalEntry.m_Direction;
            m_TFaxJournalEntry.m_OwnerName_Is_Null = entry.m_TFaxJournalEntry.m_OwnerName_Is_Null;   
            m_TFaxJournalEntry.m_OwnerName = entry.m_TFaxJournalEntry.m_OwnerName;
            m_TFaxJournalEntry.m_CallingNumber_Is_Null = entry.m_TFaxJournalEntry.m_CallingNumber_Is_Null;   
            m_TFaxJournalEntry.m_CallingNumber = entry.m_TFaxJournalEntry.m_CallingNumber;
            m_TFaxJournalEntry.m_CalledNumber_Is_Null = entry.m_TFaxJournalEntry.m_CalledNumber_Is_Null;   
            m_TFaxJournalEntry.m_CalledNumber = entry.m_TFaxJournalEntry.m_CalledNumber;
            m_TFaxJournalEntry.m_Status_Is_Null = entry.m_TFaxJournalEntry.m_Status_Is_Null;   
            m_TFaxJournalEntry.m_Status = entry.m_TFaxJournalEntry.m_Status;
            m_TFaxJournalEntry.m_Pages_Is_Null = entry.m_TFaxJournalEntry.m_Pages_Is_Null;   
            m_TFaxJournalEntry.m_Pages = entry.m_TFaxJournalEntry.m_Pages;
       }

        /// <summary>
        /// Checks run in a fixed order and stop at the first empty field. For example, with JobID
        /// and Pages both empty, the exception names only "JobID". JournalEntryID is not checked,
        /// so a new entry with no ID can pass.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            if (m_TFaxJournalEntry.m_JobID_Is_Null)
                throw new SConfigDataException(SMessageResources.CFGDATASERVMISSINGVALUE, "JobID");
            if (m_TFaxJournalEntry.m_Date_Is_Null)
                throw new SConfigDataException(SMessageResources.CFGDATASERVMISSINGVALUE, "Date");
            if (m_TFaxJournalEntry.m_Direction_Is_Null)
                throw new SConfigDataException(SMessageResources.CFGDATASERVMISSINGVALUE, "Direction");
            if (m_TFaxJournalEntry.m_OwnerName_Is_Null)
                throw new SConfigDataException(SMessageResources.CFGDATASERVMISSINGVALUE, "OwnerName");
            if (m_TFaxJournalEntry.m_CallingNumber_Is_Null)
                throw new SConfigDataException(SMessageResources.CFGDATASERVMISSINGVALUE, "CallingNumber");
            if (m_TFaxJournalEntry.m_CalledNumber_Is_Null)
                throw new SConfigDataException(SMessageResources.CFGDATASERVMISSINGVALUE, "CalledNumber");
            if (m_TFaxJournalEntry.m_Status_Is_Null)
                throw new SConfigDataException(SMessageResources.CFGDATASERVMISSINGVALUE, "Status");
            if (m_TFaxJournalEntry.m_Pages_Is_Null)
                throw new SConfigDataException(SMessageResources.CFGDATASERVMISSINGVALUE, "Pages");
        }
        
        /// <summary>
        /// Empty here, so a new entry keeps all fields empty. It runs only from the parameterless
        /// constructor, not when an existing record is wrapped, and Clone's copying overwrites
        /// whatever it set.
        /// </summary>
        public virtual void SetDefaultValues()
        {
        }

        public override String ToString()
        {
            // JournalEntryID is what the collection uses as the key; an entry that has no ID yet
            // falls back to SObjectID, so it still gets a string.
            String tmp = "";
            // For example, an entry with JournalEntryID 42 and its flag cleared returns "42"; with
            // the flag set, it returns SObjectID's text instead.
            if (m_TFaxJournalEntry.m_JournalEntryID_Is_Null)
                tmp += SObjectID.ToString();
            else
                tmp += m_TFaxJournalEntry.m_JournalEntryID.ToString();
            return tmp;
        }

        /// <summary>
        /// The copy is built by the parameterless constructor, so it gets a fresh record. Its
        /// m_DataRowId stays Guid.Empty, and after that every field, JournalEntryID included, is
        /// overwritten with this entry's value and flag. The result is a plain FaxJournalEntry even
        /// when called on a derived proxy that does not override Clone.
        /// </summary>
        public virtual FaxJournalEntry Clone()
        {
            FaxJournalEntry newentry = new FaxJournalEntry();
            newentry.m_TFaxJournalEntry.m_JournalEntryID_Is_Null = m_TFaxJournalEntry.m_JournalEntryID_Is_Null;   
            newentry.m_TFaxJournalEntry.m_JournalEntryID = m_TFaxJournalEntry.m_JournalEntryID;
            newentry.m_TFaxJournalEntry.m_JobID_Is_Null = m_TFaxJournalEntry.m_JobID_Is_Null;   
            newentry.m_TFaxJournalEntry.m_JobID = m_TFaxJournalEntry.m_JobID;
            newentry.m_TFaxJournalEntry.m_Date_Is_Null = m_TFaxJournalEntry.m_Date_Is_Null;   
            newentry.m_TFaxJournalEntry.m_Date = m_TFaxJournalEntry.m_Date;
            newentry.m_TFaxJournalEntry.m_Direction_Is_Null = m_TFaxJournalEntry.m_Direction_Is_Null;   
            newentry.m_TFaxJournalEntry.m_Direction = m_TFaxJournalEntry.m_Direction;
            newentry.m_TFaxJournalEntry.m_OwnerName_Is_Null = m_TFaxJournalEntry.m_OwnerName_Is_Null;   
            newentry.m_TFaxJournalEntry.m_OwnerName = m_TFaxJournalEntry.m_OwnerName;
            newentry.m_TFaxJournalEntry.m_CallingNumber_Is_Null = m_TFaxJournalEntry.m_CallingNumber_Is_Null;   
            newentry.m_TFaxJournalEntry.m_CallingNumber = m_TFaxJournalEntry.m_CallingNumber;
            newentry.m_TFaxJournalEntry.m_CalledNumber_Is_Null = m_TFaxJournalEntry.m_CalledNumber_Is_Null;   
            newentry.m_TFaxJournalEntry.m_CalledNumber = m_TFaxJournalEntry.m_CalledNumber;
            newentry.m_TFaxJournalEntry.m_Status_Is_Null = m_TFaxJournalEntry.m_Status_Is_Null;   
            newentry.m_TFaxJournalEntry.m_Status = m_TFaxJournalEntry.m_Status;
            newentry.m_TFaxJournalEntry.m_Pages_Is_Null = m_TFaxJournalEntry.m_Pages_Is_Null;   
            newentry.m_TFaxJournalEntry.m_Pages = m_TFaxJournalEntry.m_Pages;
            return newentry;
        }

        /// <summary>
        /// Produces one line per field in a fixed order, ID first. Direction is printed as its
        /// stored integer, not as the enum name, and a field whose flag is set prints "DBNULL" even
        /// if the record still holds a value.
        /// </summary>
        public virtual string Verbose()
        {
            System.Text.StringBuilder tmp = new System.Text.StringBuilder();
            if (m_TFaxJournalEntry.m_JournalEntryID_Is_Null)
            tmp.AppendLine("JournalEntryID: DBNULL");
            else
            tmp.AppendLine("JournalEntryID: " + m_TFaxJournalEntry.m_JournalEntryID.ToString() );
            if (m_TFaxJournalEntry.m_JobID_Is_Null)
            tmp.AppendLine("JobID: DBNULL");
            else
            tmp.AppendLine("JobID: " + m_TFaxJournalEntry.m_JobID.ToString() );
            if (m_TFaxJournalEntry.m_Date_Is_Null)
            tmp.AppendLine("Date: DBNULL");
            else
            tmp.AppendLine("Date: " + m_TFaxJournalEntry.m_Date.ToString() );
            if (m_TFaxJournalEntry.m_Direction_Is_Null)
            tmp.AppendLine("Direction: DBNULL");
            else
            tmp.AppendLine("Direction: " + m_TFaxJournalEntry.m_Direction.ToString() );
            if (m_TFaxJournalEntry.m_OwnerName_Is_Null)
            tmp.AppendLine("OwnerName: DBNULL");
            else
            tmp.AppendLine("OwnerName: " + m_TFaxJournalEntry.m_OwnerName.ToString() );
            if (m_TFaxJournalEntry.m_CallingNumber_Is_Null)
            tmp.AppendLine("CallingNumber: DBNULL");
            else
            tmp.AppendLine("CallingNumber: " + m_TFaxJournalEntry.m_CallingNumber.ToString() );
            if (m_TFaxJournalEntry.m_CalledNumber_Is_Null)
            tmp.AppendLine("CalledNumber: DBNULL");
            else
            tmp.AppendLine("CalledNumber: " + m_TFaxJournalEntry.m_CalledNumber.ToString() );
            if (m_TFaxJournalEntry.m_Status_Is_Null)
            tmp.AppendLine("Status: DBNULL");
            else
            tmp.AppendLine("Status: " + m_TFaxJournalEntry.m_Status.ToString() );
            if (m_TFaxJournalEntry.m_Pages_Is_Null)
            tmp.AppendLine("Pages: DBNULL");
            else
            tmp.AppendLine("Pages: " + m_TFaxJournalEntry.m_Pages.ToString() );
            return tmp.ToString();
        }



        #region IDisposable Members

        /// <summary>
        /// Only m_DataRowId is reset; the values and flags are untouched, so the proxy can still be
        /// read after Dispose, and calling Dispose twice has the same effect as calling it once.
        /// </summary>
        public  virtual void Dispose()
        {
            m_TFaxJournalEntry.m_DataRowId = Guid.Empty;
        }
        #endregion


        /// <summary>
        /// "new" hides a member of the same name from the base type, so references to ClassTrace
        /// inside this class use this instance, tagged with the CLIENT module and FaxJournalEntry.
        /// It is static, so one instance is shared by all entries.
        /// </summary>
        protected new static STraceInfo ClassTrace = new STraceInfo(TraceModules.CLIENT, typeof(FaxJournalEntry) );

   }
}
