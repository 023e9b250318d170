/*
 * Wraps a TRedialItemEntry transport record and exposes each field through a property paired with
 * an explicit is-null flag, in database style. Setters refuse null and clear the field's flag. The
 * SetXNull methods raise the flag only. Time fields are kept in UTC; the Local properties convert
 * on read and write. The public constructor marks every field null and then runs the
 * SetDefaultValues hook, while the internal one adopts an existing record. ApplyData and Clone
 * copy field by field, and ValidateNotNullMembers checks that UserID and DateTime have been set.
 */
using System;
using System.Linq;
using System.Text;
using TorveRia.Proxies.ComplexDataTypes;
using static TorveRia.WSPhoneClientFacade.TRedialItemEnum;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.PhoneClient
{
    public class RedialItemEntry : SObject, IDisposable
    {
        #region Variables

        /// <summary>
        /// Backing transport record; every property reads and writes its fields directly, and each
        /// value field has a matching _Is_Null flag that decides whether the value counts.
        /// </summary>
        internal TRedialItemEntry m_TRedialItemEntry;
        #endregion

        public int DurationSeconds
        {
            get 
            {
               
                    // A missing start or end time gives a duration of 0 rather than an exception.
                    if (IsEndTimeNull || IsStartTimeNull)
                    {
                        return 0;
                    }
                    else
                    {
                        // Both times are converted to local time and subtracted, and the int cast
                        // truncates. For example, start 10:00:00 and end 10:01:30.7 give 90, and
                        // an end before the start gives a negative count.
                        return (int)EndTimeLocal.DateTime.Subtract(
                            StartTimeLocal.DateTime).TotalSeconds;
                    }
                
            }
        }

        #region Public Post Constructors

        /// <summary>
        /// Create RedialItemEntry with default values
        /// </summary>
        public RedialItemEntry()
        {
            // The fresh record is installed first, since every following line writes through
            // m_TRedialItemEntry.
            this.SetTransportObject(new TRedialItemEntry());
            // Every field, Id included, starts flagged null, so a new entry fails
            // ValidateNotNullMembers until UserID and DateTime are set.
            this.m_TRedialItemEntry.m_Id_Is_Null = true;
            this.m_TRedialItemEntry.m_UserID_Is_Null = true;
            this.m_TRedialItemEntry.m_Number_Is_Null = true;
            this.m_TRedialItemEntry.m_DateTime_Is_Null = true;
            this.m_TRedialItemEntry.m_Name_Is_Null = true;
            this.m_TRedialItemEntry.m_EndTime_Is_Null = true;
            this.m_TRedialItemEntry.m_StartTime_Is_Null = true;
            this.m_TRedialItemEntry.m_NumberCanonical_Is_Null = true;
            this.m_TRedialItemEntry.m_DataRowId = Guid.Empty;
            // Runs last so that defaults set by an override replace the null markers above; the
            // base implementation does nothing.
            this.SetDefaultValues();
        }

        /// <summary>
        /// User internaly
        /// </summary>
        /// <param name="TEntry"></param>
        internal RedialItemEntry(TRedialItemEntry TEntry)
        {
            // Adopts the given record as it is, flags included; nothing is reset or defaulted
            // here.
            this.SetTransportObject(TEntry);
        }

        #endregion

        #region Public Post Properties (virtual)

        /// <summary>
        /// Returns sTransport(!!) object for internal use only
        /// </summary>
        internal virtual TRedialItemEntry TRedialItemsEntry
        {
            get { return m_TRedialItemEntry; }
        }

        protected virtual long ProxyNumber
        {
            // Always 0 in this class; virtual so subclasses can return another value.
            get { return 0; }
        }

        public virtual Int32 Id
        {
            // Id has no setter and no SetNull method; it changes only through the transport
            // record, Clone or SetTransportObject.
            get { return m_TRedialItemEntry.m_Id; }
        }
        public virtual bool IsIdNull
        {
            get { return m_TRedialItemEntry.m_Id_Is_Null; }
        }

        public virtual Int32 UserID
        {
            get { return m_TRedialItemEntry.m_UserID; }
            set {
                // Assigning a value also clears the matching null flag, so the field counts as set
                // from then on.
                m_TRedialItemEntry.m_UserID = value;
                m_TRedialItemEntry.m_UserID_Is_Null = false;
            }
        }
        public virtual bool IsUserIDNull
        {
            get { return m_TRedialItemEntry.m_UserID_Is_Null; }
        }

        public virtual String Number
        {
            get { return m_TRedialItemEntry.m_Number; }
            set {
                // Null is refused with an SBaseException; to blank the field, call SetNumberNull,
                // which raises the flag and leaves the stored string in place.
                if(value == null) throw new SBaseException("Use SetNull() Method");
                m_TRedialItemEntry.m_Number = value;
                m_TRedialItemEntry.m_Number_Is_Null = false;
            }
        }
        public virtual bool IsNumberNull
        {
            get { return m_TRedialItemEntry.m_Number_Is_Null; }
        }

        public virtual SDateTime DateTimeUTC
        {
            get 
            {
                // The getter does not look at m_DateTime_Is_Null, so it returns whatever is stored
                // even for a null field; check IsDateTimeNull first.
                return new SDateTime( 
                    m_TRedialItemEntry.m_DateTime );
            }
            set 
            {
                if (value == null) throw new SBaseException("Use SetNull() Method");
                // Stored as given with no conversion, so the caller must supply a UTC value.
                m_TRedialItemEntry.m_DateTime = value.DateTime;
                m_TRedialItemEntry.m_DateTime_Is_Null = false;
            }
        }
        public virtual SDateTime DateTimeLocal
        {
            get
            {
                // Converts the stored UTC value to local time on every read.
                return new SDateTime( 
                    m_TRedialItemEntry.m_DateTime.ToLocalTime() );
            }
            set
            {
                if (value == null) throw new SBaseException("Use SetNull() Method");
                m_TRedialItemEntry.m_DateTime = value.DateTime;
                m_TRedialItemEntry.m_DateTime_Is_Null = false;
                // The value is stored first and then converted in place to UTC, so the field holds
                // UTC whichever setter was used; per DateTime.ToUniversalTime, a value whose Kind
                // is already Utc stays unchanged.
                m_TRedialItemEntry.m_DateTime = 
                    m_TRedialItemEntry.m_DateTime.ToUniversalTime();
            }
        }
        public virtual bool IsDateTimeNull
        {
            get { return m_TRedialItemEntry.m_DateTime_Is_Null; }
        }

        public virtual String Name
        {
            get { return m_TRedialItemEntry.m_Name; }
            set {
                if(value == null) throw new SBaseException("Use SetNull() Method");
                m_TRedialItemEntry.m_Name = value;
                m_TRedialItemEntry.m_Name_Is_Null = false;
            }
        }
        public virtual bool IsNameNull
        {
            get { return m_TRedialItemEntry.m_Name_Is_Null; }
        }

        public virtual SDateTime EndTimeUTC
        {
            get 
            {
                // Like DateTimeUTC, this ignores the null flag; check IsEndTimeNull first.
                return new SDateTime( 
                    m_TRedialItemEntry.m_EndTime );
            }
            set 
            {
                if (value == null) throw new SBaseException("Use SetNull() Method");
                m_TRedialItemEntry.m_EndTime = value.DateTime;
                m_TRedialItemEntry.m_EndTime_Is_Null = false;
            }
        }
        public virtual SDateTime EndTimeLocal
        {
            get
            {
                return new SDateTime( 
                    m_TRedialItemEntry.m_EndTime.ToLocalTime() );
            }
            set
            {
                if (value == null) throw new SBaseException("Use SetNull() Method");
                m_TRedialItemEntry.m_EndTime = value.DateTime;
                m_TRedialItemEntry.m_EndTime_Is_Null = false;
                // Same in-place UTC conversion as DateTimeLocal.
                m_TRedialItemEntry.m_EndTime = 
                    m_TRedialItemEntry.m_EndTime.ToUniversalTime();
            }
        }
        public virtual bool IsEndTimeNull
        {
            get { return m_TRedialItemEntry.m_EndTime_Is_Null; }
        }

        public virtual SDateTime StartTimeUTC
        {
            get 
            {
                return new SDateTime( 
                    m_TRedialItemEntry.m_StartTime);
            }
            set 
            {
                if (value == null) throw new SBaseException("Use SetNull() Method");
                m_TRedialItemEntry.m_StartTime = value.DateTime;
                m_TRedialItemEntry.m_StartTime_Is_Null = false;
            }
        }
        public virtual SDateTime StartTimeLocal
        {
            get
            {
                return new SDateTime( 
                    m_TRedialItemEntry.m_StartTime.ToLocalTime() );
            }
            set
            {
                if (value == null) throw new SBaseException("Use SetNull() Method");
                m_TRedialItemEntry.m_StartTime = value.DateTime;
                m_TRedialItemEntry.m_StartTime_Is_Null = false;
                // Same in-place UTC conversion as DateTimeLocal.
                m_TRedialItemEntry.m_StartTime = 
                    m_TRedialItemEntry.m_StartTime.ToUniversalTime();
            }
        }
        public virtual bool IsStartTimeNull
        {
            get { return m_TRedialItemEntry.m_StartTime_Is_Null; }
        }

        public virtual String NumberCanonical
        {
            get { return m_TRedialItemEntry.m_NumberCanonical; }
            set {
                if(value == null) throw new SBaseException("Use SetNull() Method");
                m_TRedialItemEntry.m_NumberCanonical = value;
                m_TRedialItemEntry.m_NumberCanonical_Is_Null = false;
            }
        }
        public virtual bool IsNumberCanonicalNull
        {
            get { return m_TRedialItemEntry.m_NumberCanonical_Is_Null; }
        }

        #endregion

        #region Public methods

        #region Transport Methods (virtual)

        /// <summary>
        /// SERIOUS: Use this only if you know what you're doing :)))
        /// Use it to provide a sTransport object, to internal use.
        /// </summary>
        /// <param name="TEntry"></param>
        internal virtual void SetTransportObject(TRedialItemEntry TEntry)
        {
            // Replaces the backing record; from here on every property reads and writes the new
            // record's fields and flags.
            this.m_TRedialItemEntry = TEntry;
        }

        #endregion

        #region SetNull Methods
        /// <summary>
        /// The SetNull methods only raise the flag, and the old value stays stored. There is none
        /// for Id, UserID or DateTime, which become null only through the constructor, ApplyData or
        /// the transport record.
        /// </summary>
        public virtual void SetNumberNull()
		{
            this.m_TRedialItemEntry.m_Number_Is_Null = true;
        }
        public virtual void SetNameNull()
		{
            this.m_TRedialItemEntry.m_Name_Is_Null = true;
        }
        public virtual void SetEndTimeNull()
		{
            this.m_TRedialItemEntry.m_EndTime_Is_Null = true;
        }
        public virtual void SetStartTimeNull()
		{
            this.m_TRedialItemEntry.m_StartTime_Is_Null = true;
        }
        public virtual void SetNumberCanonicalNull()
		{
            this.m_TRedialItemEntry.m_NumberCanonical_Is_Null = true;
        }
        #endregion

        #region Object Methods

        /// <summary>
        /// Apply the values from another RedialItemEntry to this one
        /// </summary>
        /// <param name="entry">The RedialItemEntry to apply</param>
        public virtual void ApplyData(RedialItemEntry entry)
        {
            // Copies every value and its null flag from entry, except Id and the row id, which
            // keep this entry's own values. A null entry throws on this first access.
            m_TRedialItemEntry.m_UserID_Is_Null = entry.m_TRedialItemEntry.m_UserID_Is_Null;
            m_TRedialItemEntry.m_UserID = entry.m_TRedialItemEntry.m_UserID;
            m_TRedialItemEntry.m_Number_Is_Null = entry.m_TRedialItemEntry.m_Number_Is_Null;
            m_TRedialItemEntry.m_Number = entry.m_TRedialItemEntry.m_Number;
            m_TRedialItemEntry.m_DateTime_Is_Null = entry.m_TRedialItemEntry.m_DateTime_Is_Null;
            m_TRedialItemEntry.m_DateTime = entry.m_TRedialItemEntry.m_DateTime;
            m_TRedialItemEntry.m_Name_Is_Null = entry.m_TRedialItemEntry.m_Name_Is_Null;
            m_TRedialItemEntry.m_Name = entry.m_TRedialItemEntry.m_Name;
            m_TRedialItemEntry.m_EndTime_Is_Null = entry.m_TRedialItemEntry.m_EndTime_Is_Null;
            m_TRedialItemEntry.m_EndTime = entry.m_TRedialItemEntry.m_EndTime;
            m_TRedialItemEntry.m_StartTime_Is_Null = entry.m_TRedialItemEntry.m_StartTime_Is_Null;
            m_TRedialItemEntry.m_StartTime = entry.m_TRedialItemEntry.m_StartTime;
            m_TRedialItemEntry.m_NumberCanonical_Is_Null = entry.m_TRedialItemEntry.m_NumberCanonical_Is_Null;
            m_TRedialItemEntry.m_NumberCanonical = entry.m_TRedialItemEntry.m_NumberCanonical;
        }

        public virtual void ValidateNotNullMembers()
        {
            // Only UserID and DateTime are required. UserID is checked first, and the first null
            // field raises SConfigDataException naming that field.
            if(m_TRedialItemEntry.m_UserID_Is_Null)throw new SConfigDataException(
                SMessageResources.NotNullableFieldIsNull,
                "UserID");
            if(m_TRedialItemEntry.m_DateTime_Is_Null)throw new SConfigDataException(
                SMessageResources.NotNullableFieldIsNull,
                "DateTime");
        }

        /// <summary>
        /// Redefined from SObject
        /// Use this to set data defaults when creating an object not from 
        /// the database.
        /// Also use this for variables set to not nullables before creating
        /// the object.
        /// </summary>
        public virtual void SetDefaultValues() {}

        /// <summary>
        /// For debug purposes only
        /// </summary>
        public override string ToString()
        {
            string strValues = "";
            if(m_TRedialItemEntry.m_Id_Is_Null)
            {
                // While Id is flagged null, the inherited SObjectID is used so that unsaved
                // entries still get a label.
                strValues += this.SObjectID;
            }
            else
            {
                strValues += m_TRedialItemEntry.m_Id.ToString();
            }
            return strValues;
        }
        /// <summary>
        /// Creates a new RedialItemEntry with the same attributes as 
        ///  this one.
        /// </summary>
        /// <returns>New RedialItemEntry with same attributes.</returns>
        public virtual RedialItemEntry Clone()
        {
            // Built with the public constructor, so the copy gets a fresh record with an empty row
            // id and runs SetDefaultValues. The lines below then overwrite every value and flag,
            // and unlike ApplyData this includes Id.
            RedialItemEntry entry = new RedialItemEntry();
            entry.m_TRedialItemEntry.m_Id_Is_Null = this.m_TRedialItemEntry.m_Id_Is_Null;
            entry.m_TRedialItemEntry.m_Id = this.m_TRedialItemEntry.m_Id;
            entry.m_TRedialItemEntry.m_UserID_Is_Null = this.m_TRedialItemEntry.m_UserID_Is_Null;
            entry.m_TRedialItemEntry.m_UserID = this.m_TRedialItemEntry.m_UserID;
            entry.m_TRedialItemEntry.m_Number_Is_Null = this.m_TRedialItemEntry.m_Number_Is_Null;
            entry.m_TRedialItemEntry.m_Number = this.m_TRedialItemEntry.m_Number;
            entry.m_TRedialItemEntry.m_DateTime_Is_Null = this.m_TRedialItemEntry.m_DateTime_Is_Null;
            entry.m_TRedialItemEntry.m_DateTime = this.m_TRedialItemEntry.m_DateTime;
            entry.m_TRedialItemEntry.m_Name_Is_Null = this.m_TRedialItemEntry.m_Name_Is_Null;
            entry.m_TRedialItemEntry.m_Name = this.m_TRedialItemEntry.m_Name;
            entry.m_TRedialItemEntry.m_EndTime_Is_Null = this.m_TRedialItemEntry.m_EndTime_Is_Null;
            entry.m_TRedialItemEntry.m_EndTime = this.m_TRedialItemEntry.m_EndTime;
            entry.m_TRedialItemEntry.m_StartTime_Is_Null = this.m_TRedialItemEntry.m_StartTime_Is_Null;
            entry.m_TRedialItemEntry.m_StartTime = this.m_TRedialItemEntry.m_StartTime;
            entry.m_TRedialItemEntry.m_NumberCanonical_Is_Null = this.m_TRedialItemEntry.m_NumberCanonical_Is_Null;
            entry.m_TRedialItemEntry.m_NumberCanonical = this.m_TRedialItemEntry.m_NumberCanonical;
            return entry;
        }

        /// <summary>
        /// For debug purposes only
        /// </summary>
        public virtual string Verbose()
        {
            // Writes one "Field: value" line per field in a fixed order, with DBNULL for flagged
            // fields; dates go through DateTime.ToString and so follow the current culture.
            StringBuilder sb = new StringBuilder();
            if(m_TRedialItemEntry.m_Id_Is_Null)
            {
                sb.AppendLine( "Id" + ": DBNULL");
            }
            else
            {
                sb.AppendLine( "Id" + ": " + m_TRedialItemEntry.m_Id.ToString());
            }
            if(m_TRedialItemEntry.m_UserID_Is_Null)
            {
                sb.AppendLine( "UserID" + ": DBNULL");
            }
            else
            {
                sb.AppendLine( "UserID" + ": " + m_TRedialItemEntry.m_UserID.ToString());
            }
            if(m_TRedialItemEntry.m_Number_Is_Null)
            {
                sb.AppendLine( "Number" + ": DBNULL");
            }
            else
            {
                sb.AppendLine( "Number" + ": " + m_TRedialItemEntry.m_Number.ToString());
            }
            if(m_TRedialItemEntry.m_DateTime_Is_Null)
            {
                sb.AppendLine( "DateTime" + ": DBNULL");
            }
            else
            {
                sb.AppendLine( "DateTime" + ": " + m_TRedialItemEntry.m_DateTime.ToString());
            }
            if(m_TRedialItemEntry.m_Name_Is_Null)
            {
                sb.AppendLine( "Name" + ": DBNULL");
            }
            else
            {
                sb.AppendLine( "Name" + ": " + m_TRedialItemEntry.m_Name.ToString());
            }
            if(m_TRedialItemEntry.m_EndTime_Is_Null)
            {
                sb.AppendLine( "EndTime" + ": DBNULL");
            }
            else
            {
                sb.AppendLine( "EndTime" + ": " + m_TRedialItemEntry.m_EndTime.ToString());
            }
            if(m_TRedialItemEntry.m_StartTime_Is_Null)
            {
                sb.AppendLine( "StartTime" + ": DBNULL");
            }
            else
            {
                sb.AppendLine( "StartTime" + ": " + m_TRedialItemEntry.m_StartTime.ToString());
            }
            if(m_TRedialItemEntry.m_NumberCanonical_Is_Null)
            {
                sb.AppendLine( "NumberCanonical" + ": DBNULL");
            }
            else
            {
                sb.AppendLine( "NumberCanonical" + ": " + m_TRedialItemEntry.m_NumberCanonical.ToString());
            }
            return sb.ToString();
        }

        public virtual void Dispose()
        {
            // Dispose only clears the row id on the transport record; the values and flags stay
            // readable afterwards.
            m_TRedialItemEntry.m_DataRowId = Guid.Empty;
        }

        #endregion
        #endregion

        #region Protected static trace variables
        /// <summary>
        /// Static tracing variable (one for all).
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CLIENT_PROXY, typeof(RedialItemEntry));
        #endregion
    }
}
