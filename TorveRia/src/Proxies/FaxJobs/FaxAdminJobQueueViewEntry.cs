/*
 * Wraps one row of the fax admin job queue view, held as a transport entry from the WSFaxJob
 * service, and exposes each of its twelve fields as a property paired with an Is_Null flag.
 * Setters store the value and clear the flag, setters of reference types reject null, and the
 * SetXNull methods raise the flag without touching the stored value. ApplyData, Clone, Verbose and
 * the default constructor each walk the same field list by hand, so a field added to the transport
 * entry must be added to each of them. ValidateNotNullMembers throws for the four fields this
 * class treats as required, and getters never look at the flags, so callers check IsXNull first.
 */
using System;
using System.Text;
using TorveRia.WSFaxJob;
using TorroTia.Exceptions;
using TorveRia.Proxies.ComplexDataTypes;
using TorveRia;
using TorroTia.Tracing;

namespace TorveRia.Proxies.FaxJobs {
    /// <summary>
    /// Derives from SObject, whose SObjectID gives ToString a label when JobID is absent, and
    /// implements IDisposable only to clear the row id.
    /// </summary>
    public class FaxAdminJobQueueViewEntry : SObject, IDisposable  {
        /// <summary>
        /// Holds all state of the proxy: every property, ApplyData, Clone and Verbose read or write
        /// its fields directly, and SetTransportObject is the only method here that replaces it.
        /// </summary>
        internal TorveRia.WSFaxJob.TFaxAdminJobQueueViewEnum.TFaxAdminJobQueueViewEntry m_TFaxAdminJobQueueViewEntry;

        #region Constructors

        /// <summary>
        /// Starts from a fresh transport entry with all twelve fields flagged null and no row id,
        /// so a new proxy reports IsXNull true everywhere until a setter runs; SetDefaultValues
        /// comes last so any default it assigns through a setter clears the matching flag.
        /// </summary>
        public FaxAdminJobQueueViewEntry() {
             SetTransportObject((TorveRia.WSFaxJob.TFaxAdminJobQueueViewEnum.TFaxAdminJobQueueViewEntry) new TorveRia.WSFaxJob.TFaxAdminJobQueueViewEnum.TFaxAdminJobQueueViewEntry());
             m_TFaxAdminJobQueueViewEntry.m_JobID_Is_Null = true;
             m_TFaxAdminJobQueueViewEntry.m_Status_Is_Null = true;
             m_TFaxAdminJobQueueViewEntry.m_StatusString_Is_Null = true;
             m_TFaxAdminJobQueueViewEntry.m_SendReceiveTime_Is_Null = true;
             m_TFaxAdminJobQueueViewEntry.m_ScheduledTime_Is_Null = true;
             m_TFaxAdminJobQueueViewEntry.m_DestinationType_Is_Null = true;
             m_TFaxAdminJobQueueViewEntry.m_Destination_Is_Null = true;
             m_TFaxAdminJobQueueViewEntry.m_CalledNumber_Is_Null = true;
             m_TFaxAdminJobQueueViewEntry.m_RecipientName_Is_Null = true;
             m_TFaxAdminJobQueueViewEntry.m_RecipientEmail_Is_Null = true;
             m_TFaxAdminJobQueueViewEntry.m_RecipientFaxNumber_Is_Null = true;
             m_TFaxAdminJobQueueViewEntry.m_Description_Is_Null = true;
             // Guid.Empty marks an entry with no data row; Dispose resets the field to this same
             // value.
             m_TFaxAdminJobQueueViewEntry.m_DataRowId = Guid.Empty;
             SetDefaultValues();
        }

        // Needed for internal Copy, e.g. at gets
        internal FaxAdminJobQueueViewEntry(TorveRia.WSFaxJob.TFaxAdminJobQueueViewEnum.TFaxAdminJobQueueViewEntry TEntry) {
            // Wraps the given transport entry as is: its null flags and row id are kept and
            // SetDefaultValues is not run, so the proxy shows exactly what it was handed.
            SetTransportObject(TEntry);
        }
        #endregion

        /// <summary>
        /// Internal read access to the raw transport entry for code in this assembly that needs it
        /// instead of the typed properties.
        /// </summary>
        internal virtual TorveRia.WSFaxJob.TFaxAdminJobQueueViewEnum.TFaxAdminJobQueueViewEntry  TFaxAdminJobQueueViewEntry {
            get {
                return m_TFaxAdminJobQueueViewEntry;
            }
        }

        #region Member Properties

        /// <summary>
        /// Constant 0 here; being virtual, a derived proxy can report another number.
        /// </summary>
        protected virtual long ProxyNumber {
            get {
                
                return 0; 
            }
        }
        /// <summary>
        /// Read-only: there is no setter and no SetJobIDNull, so JobID comes only from the
        /// transport entry or from Clone, and ApplyData leaves it untouched.
        /// </summary>
        public virtual int JobID {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_JobID;
            }
        }
    
        public virtual bool IsJobIDNull {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_JobID_Is_Null;
            }
        }
        

        /// <summary>
        /// Any int, including 0, is accepted and always marks the field present; this class has no
        /// SetStatusNull, so once set it cannot be flagged null again through this proxy.
        /// </summary>
        public virtual int Status {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_Status;
            }    
            set {
                m_TFaxAdminJobQueueViewEntry.m_Status = value;
                m_TFaxAdminJobQueueViewEntry.m_Status_Is_Null = false;
                
            }
        }
    
        public virtual bool IsStatusNull {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_Status_Is_Null;
            }
        }
        

        /// <summary>
        /// String setters share one rule: null throws SBaseException instead of being stored,
        /// because absence is kept in the flag; an empty string is accepted and counts as present.
        /// </summary>
        public virtual string StatusString {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_StatusString;
            }    
            set {
                if (value == null) {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TFaxAdminJobQueueViewEntry.m_StatusString = value;
                m_TFaxAdminJobQueueViewEntry.m_StatusString_Is_Null = false;
                
            }
        }
    
        public virtual bool IsStatusStringNull {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_StatusString_Is_Null;
            }
        }
        

        /// <summary>
        /// Each read builds a new SDateTime around the stored value whatever the flag says, so
        /// check IsSendReceiveTimeNull first; the setter rejects null like the string setters and
        /// stores value.DateTime.
        /// </summary>
        public virtual TorveRia.Proxies.ComplexDataTypes.SDateTime  SendReceiveTime {
            get {
                return  new TorveRia.Proxies.ComplexDataTypes.SDateTime(m_TFaxAdminJobQueueViewEntry.m_SendReceiveTime);
            }    
            set {
                if (value == null) {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TFaxAdminJobQueueViewEntry.m_SendReceiveTime = value.DateTime;
                m_TFaxAdminJobQueueViewEntry.m_SendReceiveTime_Is_Null = false;
                
            }
        }
    
        public virtual bool IsSendReceiveTimeNull {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_SendReceiveTime_Is_Null;
            }
        }
        

        /// <summary>
        /// Same pattern as SendReceiveTime: a new wrapper on every read, null rejected on write,
        /// flag cleared on a successful set.
        /// </summary>
        public virtual TorveRia.Proxies.ComplexDataTypes.SDateTime  ScheduledTime {
            get {
                return  new TorveRia.Proxies.ComplexDataTypes.SDateTime(m_TFaxAdminJobQueueViewEntry.m_ScheduledTime);
            }    
            set {
                if (value == null) {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TFaxAdminJobQueueViewEntry.m_ScheduledTime = value.DateTime;
                m_TFaxAdminJobQueueViewEntry.m_ScheduledTime_Is_Null = false;
                
            }
        }
    
        public virtual bool IsScheduledTimeNull {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_ScheduledTime_Is_Null;
            }
        }
        

        /// <summary>
        /// Like Status, an int with no SetNull method, and ValidateNotNullMembers requires it to be
        /// present.
        /// </summary>
        public virtual int DestinationType {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_DestinationType;
            }    
            set {
                m_TFaxAdminJobQueueViewEntry.m_DestinationType = value;
                m_TFaxAdminJobQueueViewEntry.m_DestinationType_Is_Null = false;
                
            }
        }
    
        public virtual bool IsDestinationTypeNull {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_DestinationType_Is_Null;
            }
        }
        

        /// <summary>
        /// Required by ValidateNotNullMembers and without a SetDestinationNull, so after the first
        /// successful set it stays present.
        /// </summary>
        public virtual string Destination {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_Destination;
            }    
            set {
                if (value == null) {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TFaxAdminJobQueueViewEntry.m_Destination = value;
                m_TFaxAdminJobQueueViewEntry.m_Destination_Is_Null = false;
                
            }
        }
    
        public virtual bool IsDestinationNull {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_Destination_Is_Null;
            }
        }
        

        /// <summary>
        /// Optional field: SetCalledNumberNull can mark it absent again, and ValidateNotNullMembers
        /// does not check it; the recipient and description fields follow the same rule.
        /// </summary>
        public virtual string CalledNumber {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_CalledNumber;
            }    
            set {
                if (value == null) {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TFaxAdminJobQueueViewEntry.m_CalledNumber = value;
                m_TFaxAdminJobQueueViewEntry.m_CalledNumber_Is_Null = false;
                
            }
        }
    
        public virtual bool IsCalledNumberNull {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_CalledNumber_Is_Null;
            }
        }
        

        public virtual string RecipientName {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_RecipientName;
            }    
            set {
                if (value == null) {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TFaxAdminJobQueueViewEntry.m_RecipientName = value;
                m_TFaxAdminJobQueueViewEntry.m_RecipientName_Is_Null = false;
                
            }
        }
    
        public virtual bool IsRecipientNameNull {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_RecipientName_Is_Null;
            }
        }
        

        public virtual string RecipientEmail {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_RecipientEmail;
            }    
            set {
                if (value == null) {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TFaxAdminJobQueueViewEntry.m_RecipientEmail = value;
                m_TFaxAdminJobQueueViewEntry.m_RecipientEmail_Is_Null = false;
                
            }
        }
    
        public virtual bool IsRecipientEmailNull {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_RecipientEmail_Is_Null;
            }
        }
        

        public virtual string RecipientFaxNumber {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_RecipientFaxNumber;
            }    
            set {
                if (value == null) {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TFaxAdminJobQueueViewEntry.m_RecipientFaxNumber = value;
                m_TFaxAdminJobQueueViewEntry.m_RecipientFaxNumber_Is_Null = false;
                
            }
        }
    
        public virtual bool IsRecipientFaxNumberNull {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_RecipientFaxNumber_Is_Null;
            }
        }
        

        public virtual string Description {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_Description;
            }    
            set {
                if (value == null) {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TFaxAdminJobQueueViewEntry.m_Description = value;
                m_TFaxAdminJobQueueViewEntry.m_Description_Is_Null = false;
                
            }
        }
    
        public virtual bool IsDescriptionNull {
            get {
                return m_TFaxAdminJobQueueViewEntry.m_Description_Is_Null;
            }
        }
        
        #endregion

        #region Methods
        
        /// <summary>
        /// Both constructors route through this, so it decides which transport entry all other
        /// members read and write; it assigns the reference and does nothing else.
        /// </summary>
        internal virtual void SetTransportObject(TorveRia.WSFaxJob.TFaxAdminJobQueueViewEnum.TFaxAdminJobQueueViewEntry TEntry) {
            m_TFaxAdminJobQueueViewEntry = TEntry;
        }
        
        /// <summary>
        /// Raises only the flag and leaves the old time in place, so SendReceiveTime still wraps
        /// the previous value while Verbose prints DBNULL for it.
        /// </summary>
        public virtual void SetSendReceiveTimeNull() {
            m_TFaxAdminJobQueueViewEntry.m_SendReceiveTime_Is_Null = true;

        }

        public virtual void SetScheduledTimeNull() {
            m_TFaxAdminJobQueueViewEntry.m_ScheduledTime_Is_Null = true;

        }

        public virtual void SetCalledNumberNull() {
            m_TFaxAdminJobQueueViewEntry.m_CalledNumber_Is_Null = true;

        }

        public virtual void SetRecipientNameNull() {
            m_TFaxAdminJobQueueViewEntry.m_RecipientName_Is_Null = true;

        }

        public virtual void SetRecipientEmailNull() {
            m_TFaxAdminJobQueueViewEntry.m_RecipientEmail_Is_Null = true;

        }

        public virtual void SetRecipientFaxNumberNull() {
            m_TFaxAdminJobQueueViewEntry.m_RecipientFaxNumber_Is_Null = true;

        }

        /// <summary>
        /// Example of the flag-only rule: after Description = "x" and then SetDescriptionNull,
        /// Description still returns "x" while IsDescriptionNull is true.
        /// </summary>
        public virtual void SetDescriptionNull() {
            m_TFaxAdminJobQueueViewEntry.m_Description_Is_Null = true;

        }

        /// <summary>
        /// Copies every field except JobID and the row id from entry, flag before value, so this
        /// proxy keeps its identity and takes the rest of the data; entry must not be null, since
        /// its transport entry is read at once.
        /// </summary>
        public virtual void ApplyData(FaxAdminJobQueueViewEntry entry) {
            m_TFaxAdminJobQueueViewEntry.m_Status_Is_Null = entry.m_TFaxAdminJobQueueViewEntry.m_Status_Is_Null;
            m_TFaxAdminJobQueueViewEntry.m_Status = entry.m_TFaxAdminJobQueueViewEntry.m_Status;
            m_TFaxAdminJobQueueViewEntry.m_StatusString_Is_Null = entry.m_TFaxAdminJobQueueViewEntry.m_StatusString_Is_Null;
            m_TFaxAdminJobQueueViewEntry.m_StatusString = entry.m_TFaxAdminJobQueueViewEntry.m_StatusString;
            m_TFaxAdminJobQueueViewEntry.m_SendReceiveTime_Is_Null = entry.m_TFaxAdminJobQueueViewEntry.m_SendReceiveTime_Is_Null;
            m_TFaxAdminJobQueueViewEntry.m_SendReceiveTime = entry.m_TFaxAdminJobQueueViewEntry.m_SendReceiveTime;
            m_TFaxAdminJobQueueViewEntry.m_ScheduledTime_Is_Null = entry.m_TFaxAdminJobQueueViewEntry.m_ScheduledTime_Is_Null;
            m_TFaxAdminJobQueueViewEntry.m_ScheduledTime = entry.m_TFaxAdminJobQueueViewEntry.m_ScheduledTime;
            m_TFaxAdminJobQueueViewEntry.m_DestinationType_Is_Null = entry.m_TFaxAdminJobQueueViewEntry.m_DestinationType_Is_Null;
            m_TFaxAdminJobQueueViewEntry.m_DestinationType = entry.m_TFaxAdminJobQueueViewEntry.m_DestinationType;
            m_TFaxAdminJobQueueViewEntry.m_Destination_Is_Null = entry.m_TFaxAdminJobQueueViewEntry.m_Destination_Is_Null;
            m_TFaxAdminJobQueueViewEntry.m_Destination = entry.m_TFaxAdminJobQueueViewEntry.m_Destination;
            m_TFaxAdminJobQueueViewEntry.m_CalledNumber_Is_Null = entry.m_TFaxAdminJobQueueViewEntry.m_CalledNumber_Is_Null;
            m_TFaxAdminJobQueueViewEntry.m_CalledNumber = entry.m_TFaxAdminJobQueueViewEntry.m_CalledNumber;
            m_TFaxAdminJobQueueViewEntry.m_RecipientName_Is_Null = entry.m_TFaxAdminJobQueueViewEntry.m_RecipientName_Is_Null;
            m_TFaxAdminJobQueueViewEntry.m_RecipientName = entry.m_TFaxAdminJobQueueViewEntry.m_RecipientName;
            m_TFaxAdminJobQueueViewEntry.m_RecipientEmail_Is_Null = entry.m_TFaxAdminJobQueueViewEntry.m_RecipientEmail_Is_Null;
            m_TFaxAdminJobQueueViewEntry.m_RecipientEmail = entry.m_TFaxAdminJobQueueViewEntry.m_RecipientEmail;
            m_TFaxAdminJobQueueViewEntry.m_RecipientFaxNumber_Is_Null = entry.m_TFaxAdminJobQueueViewEntry.m_RecipientFaxNumber_Is_Null;
            m_TFaxAdminJobQueueViewEntry.m_RecipientFaxNumber = entry.m_TFaxAdminJobQueueViewEntry.m_RecipientFaxNumber;
            m_TFaxAdminJobQueueViewEntry.m_Description_Is_Null = entry.m_TFaxAdminJobQueueViewEntry.m_Description_Is_Null;
            m_TFaxAdminJobQueueViewEntry.m_Description = entry.m_TFaxAdminJobQueueViewEntry.m_Description;
        }

        /// <summary>
        /// Method to check all none nullable members for DBNull values #
        /// </summary>
        public virtual void ValidateNotNullMembers () {
            // Checks run in a fixed order and stop at the first absent field, so an entry missing
            // both Status and Destination reports only Status; the field name goes to
            // SConfigDataException with the SNmsNullValueError message resource.
            if (m_TFaxAdminJobQueueViewEntry.m_Status_Is_Null) {
                throw new SConfigDataException(SMessageResources.SNmsNullValueError,"Status" );
            
            }
            if (m_TFaxAdminJobQueueViewEntry.m_StatusString_Is_Null) {
                throw new SConfigDataException(SMessageResources.SNmsNullValueError,"StatusString" );
            
            }
            if (m_TFaxAdminJobQueueViewEntry.m_DestinationType_Is_Null) {
                throw new SConfigDataException(SMessageResources.SNmsNullValueError,"DestinationType" );
            
            }
            if (m_TFaxAdminJobQueueViewEntry.m_Destination_Is_Null) {
                throw new SConfigDataException(SMessageResources.SNmsNullValueError,"Destination" );
            
            }
        }

        /// <summary>
        /// Method to set default values for all new allocated FaxAdminJobQueueViewEntry.#
        /// </summary>
        public virtual void SetDefaultValues () {
            
        }
        
        /// <summary>
        /// Uses JobID when present, e.g. JobID 42 gives "42", and otherwise falls back to SObjectID
        /// from the SObject base.
        /// </summary>
        public override string ToString() {
            string retStr = "";
            if (m_TFaxAdminJobQueueViewEntry.m_JobID_Is_Null) {
                retStr = retStr + SObjectID.ToString();
            } else {
                retStr = retStr + m_TFaxAdminJobQueueViewEntry.m_JobID.ToString();
            }
            return retStr;
        }

        #region Cloning

        /// <summary>
        /// Builds the copy through the public constructor, so it gets its own new transport entry
        /// with all flags raised and SetDefaultValues already run, then copies every field
        /// including JobID over those defaults; the row id is not copied and stays Guid.Empty.
        /// </summary>
        public virtual FaxAdminJobQueueViewEntry Clone() {
            FaxAdminJobQueueViewEntry entry = new FaxAdminJobQueueViewEntry();
            entry.m_TFaxAdminJobQueueViewEntry.m_JobID_Is_Null = m_TFaxAdminJobQueueViewEntry.m_JobID_Is_Null;
            entry.m_TFaxAdminJobQueueViewEntry.m_JobID = m_TFaxAdminJobQueueViewEntry.m_JobID;
            entry.m_TFaxAdminJobQueueViewEntry.m_Status_Is_Null = m_TFaxAdminJobQueueViewEntry.m_Status_Is_Null;
            entry.m_TFaxAdminJobQueueViewEntry.m_Status = m_TFaxAdminJobQueueViewEntry.m_Status;
            entry.m_TFaxAdminJobQueueViewEntry.m_StatusString_Is_Null = m_TFaxAdminJobQueueViewEntry.m_StatusString_Is_Null;
            entry.m_TFaxAdminJobQueueViewEntry.m_StatusString = m_TFaxAdminJobQueueViewEntry.m_StatusString;
            entry.m_TFaxAdminJobQueueViewEntry.m_SendReceiveTime_Is_Null = m_TFaxAdminJobQueueViewEntry.m_SendReceiveTime_Is_Null;
            entry.m_TFaxAdminJobQueueViewEntry.m_SendReceiveTime = m_TFaxAdminJobQueueViewEntry.m_SendReceiveTime;
            entry.m_TFaxAdminJobQueueViewEntry.m_ScheduledTime_Is_Null = m_TFaxAdminJobQueueViewEntry.m_ScheduledTime_Is_Null;
            entry.m_TFaxAdminJobQueueViewEntry.m_ScheduledTime = m_TFaxAdminJobQueueViewEntry.m_ScheduledTime;
            entry.m_TFaxAdminJobQueueViewEntry.m_DestinationType_Is_Null = m_TFaxAdminJobQueueViewEntry.m_DestinationType_Is_Null;
            entry.m_TFaxAdminJobQueueViewEntry.m_DestinationType = m_TFaxAdminJobQueueViewEntry.m_DestinationType;
            entry.m_TFaxAdminJobQueueViewEntry.m_Destination_Is_Null = m_TFaxAdminJobQueueViewEntry.m_Destination_Is_Null;
            entry.m_TFaxAdminJobQueueViewEntry.m_Destination = m_TFaxAdminJobQueueViewEntry.m_Destination;
            entry.m_TFaxAdminJobQueueViewEntry.m_CalledNumber_Is_Null = m_TFaxAdminJobQueueViewEntry.m_CalledNumber_Is_Null;
            entry.m_TFaxAdminJobQueueViewEntry.m_CalledNumber = m_TFaxAdminJobQueueViewEntry.m_CalledNumber;
            entry.m_TFaxAdminJobQueueViewEntry.m_RecipientName_Is_Null = m_TFaxAdminJobQueueViewEntry.m_RecipientName_Is_Null;
            entry.m_TFaxAdminJobQueueViewEntry.m_RecipientName = m_TFaxAdminJobQueueViewEntry.m_RecipientName;
            entry.m_TFaxAdminJobQueueViewEntry.m_RecipientEmail_Is_Null = m_TFaxAdminJobQueueViewEntry.m_RecipientEmail_Is_Null;
            entry.m_TFaxAdminJobQueueViewEntry.m_RecipientEmail = m_TFaxAdminJobQueueViewEntry.m_RecipientEmail;
            entry.m_TFaxAdminJobQueueViewEntry.m_RecipientFaxNumber_Is_Null = m_TFaxAdminJobQueueViewEntry.m_RecipientFaxNumber_Is_Null;
            entry.m_TFaxAdminJobQueueViewEntry.m_RecipientFaxNumber = m_TFaxAdminJobQueueViewEntry.m_RecipientFaxNumber;
            entry.m_TFaxAdminJobQueueViewEntry.m_Description_Is_Null = m_TFaxAdminJobQueueViewEntry.m_Description_Is_Null;
            entry.m_TFaxAdminJobQueueViewEntry.m_Description = m_TFaxAdminJobQueueViewEntry.m_Description;
            return entry;
        }

        #endregion

        #region Display

        /// <summary>
        /// Writes one line per field in declaration order as "Name: value", or "Name: DBNULL" when
        /// the flag is raised; for example a present JobID 7 and an absent Status give "JobID: 7"
        /// then "Status: DBNULL".
        /// </summary>
        public virtual string Verbose() {
            StringBuilder VerboseString = new StringBuilder();
            if (m_TFaxAdminJobQueueViewEntry.m_JobID_Is_Null) {
            VerboseString.AppendLine("JobID: DBNULL");
            } else {
                VerboseString.AppendLine("JobID: " + m_TFaxAdminJobQueueViewEntry.m_JobID.ToString());
            }
            if (m_TFaxAdminJobQueueViewEntry.m_Status_Is_Null) {
            VerboseString.AppendLine("Status: DBNULL");
            } else {
                VerboseString.AppendLine("Status: " + m_TFaxAdminJobQueueViewEntry.m_Status.ToString());
            }
            if (m_TFaxAdminJobQueueViewEntry.m_StatusString_Is_Null) {
            VerboseString.AppendLine("StatusString: DBNULL");
            } else {
                VerboseString.AppendLine("StatusString: " + m_TFaxAdminJobQueueViewEntry.m_StatusString.ToString());
            }
            if (m_TFaxAdminJobQueueViewEntry.m_SendReceiveTime_Is_Null) {
            VerboseString.AppendLine("SendReceiveTime: DBNULL");
            } else {
                VerboseString.AppendLine("SendReceiveTime: " + m_TFaxAdminJobQueueViewEntry.m_SendReceiveTime.ToString());
            }
            if (m_TFaxAdminJobQueueViewEntry.m_ScheduledTime_Is_Null) {
            VerboseString.AppendLine("ScheduledTime: DBNULL");
            } else {
                VerboseString.AppendLine("ScheduledTime: " + m_TFaxAdminJobQueueViewEntry.m_ScheduledTime.ToString());
            }
            if (m_TFaxAdminJobQueueViewEntry.m_DestinationType_Is_Null) {
            VerboseString.AppendLine("DestinationType: DBNULL");
            } else {
                VerboseString.AppendLine("DestinationType: " + m_TFaxAdminJobQueueViewEntry.m_DestinationType.ToString());
            }
            if (m_TFaxAdminJobQueueViewEntry.m_Destination_Is_Null) {
            VerboseString.AppendLine("Destination: DBNULL");
            } else {
                VerboseString.AppendLine("Destination: " + m_TFaxAdminJobQueueViewEntry.m_Destination.ToString());
            }
            if (m_TFaxAdminJobQueueViewEntry.m_CalledNumber_Is_Null) {
            VerboseString.AppendLine("CalledNumber: DBNULL");
            } else {
                VerboseString.AppendLine("CalledNumber: " + m_TFaxAdminJobQueueViewEntry.m_CalledNumber.ToString());
            }
            if (m_TFaxAdminJobQueueViewEntry.m_RecipientName_Is_Null) {
            VerboseString.AppendLine("RecipientName: DBNULL");
            } else {
                VerboseString.AppendLine("RecipientName: " + m_TFaxAdminJobQueueViewEntry.m_RecipientName.ToString());
            }
            if (m_TFaxAdminJobQueueViewEntry.m_RecipientEmail_Is_Null) {
            VerboseString.AppendLine("RecipientEmail: DBNULL");
            } else {
                VerboseString.AppendLine("RecipientEmail: " + m_TFaxAdminJobQueueViewEntry.m_RecipientEmail.ToString());
            }
            if (m_TFaxAdminJobQueueViewEntry.m_RecipientFaxNumber_Is_Null) {
            VerboseString.AppendLine("RecipientFaxNumber: DBNULL");
            } else {
                VerboseString.AppendLine("RecipientFaxNumber: " + m_TFaxAdminJobQueueViewEntry.m_RecipientFaxNumber.ToString());
            }
            if (m_TFaxAdminJobQueueViewEntry.m_Description_Is_Null) {
            VerboseString.AppendLine("Description: DBNULL");
            } else {
                VerboseString.AppendLine("Description: " + m_TFaxAdminJobQueueViewEntry.m_Description.ToString());
            }
            return VerboseString.ToString();
        }

        #endregion
        #endregion

        #region IDisposable member

        /// <summary>
        /// Only resets the row id to Guid.Empty; values and flags stay readable afterwards, and a
        /// second call repeats the same assignment.
        /// </summary>
        public virtual void Dispose() {
            m_TFaxAdminJobQueueViewEntry.m_DataRowId = Guid.Empty;
        }

        #endregion

        #region Tracing

        /// <summary>
        /// One trace descriptor per class, filed under the ConfigDataClientLib module and shared by
        /// all instances.
        /// </summary>
        protected static STraceInfo ClassTrace =
            new STraceInfo(TraceModules.ConfigDataClientLib, typeof(FaxAdminJobQueueViewEntry));

        #endregion
    }
    

}
