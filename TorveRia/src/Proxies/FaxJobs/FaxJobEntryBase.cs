/*
 * Wraps one fax-job transport record of type WSFaxJob.TFaxJobEnum.TFaxJobEntry, plus its
 * attachment list, behind typed properties. Each stored field has a companion _Is_Null flag:
 * setters write the value and clear the flag, and the SetXNull methods only raise it. Nearly every
 * member runs under MonitorEnter/MonitorExit, which locks on the FaxJobEnum held in m_FaxJobEnum,
 * so all entries of one FaxJobEnum share one lock. Update validates the entry, writes the
 * attachment collection back into the transport record and hands the entry to that FaxJobEnum.
 * ApplyData, Clone and Verbose walk the same field list field by field.
 */
using System;
using System.Threading;
using System.Text;

using TorroTia;
using TorroTia.Exceptions;
using TorveRia;
using TorveRia.Proxies;
using TorveRia.Proxies.ComplexDataTypes;

namespace TorveRia.Proxies.FaxJobs {

    #region - FaxJobEntryBase -
    /// <summary>
    /// Base for FaxJobEntry; several members cast this to FaxJobEntry or create one, so a plain
    /// FaxJobEntryBase instance fails those casts with InvalidCastException. It holds no field data
    /// of its own: every value lives in m_TFaxJobEntry and is read and written there. The type is
    /// IDisposable because it owns a FaxAttachmentEntryCollection, and Dispose also detaches it
    /// from its FaxJobEnum.
    /// </summary>
    public class FaxJobEntryBase : SUpdateObject, IDisposable {
        #region - Constructor -
        /// <summary>
        /// Builds a detached, standalone entry. The steps run in this order: attach a fresh
        /// transport record, mark every field null, clear the row id, then apply defaults. After
        /// this constructor only the fields touched by SetDefaultValues are non-null, so
        /// ValidateNotNullMembers still fails, first on JobType, until the caller sets the other
        /// required fields.
        /// </summary>
        public FaxJobEntryBase ()	
        {	
            // With no FaxJobEnum, MonitorEnter locks nothing, and Update will throw because it has
            // no FaxJobEnum to pass the entry to.
            this.m_FaxJobEnum = null;
            // Besides storing the record, SetTransportObject gives it an empty attachment
            // enumeration and builds m_FaxAttachmentEntryCollection around it, so the collection
            // exists before any property is used.
            SetTransportObject (new WSFaxJob.TFaxJobEnum.TFaxJobEntry());

            // One flag is raised per field, JobID included, so every IsXNull property reports true
            // on a new entry whatever the transport class puts in its value fields by default.
            this.m_TFaxJobEntry.m_JobID_Is_Null = true;
            this.m_TFaxJobEntry.m_JobType_Is_Null = true;
            this.m_TFaxJobEntry.m_CreationDate_Is_Null = true;
            this.m_TFaxJobEntry.m_OwnerType_Is_Null = true;
            this.m_TFaxJobEntry.m_OwnerID_Is_Null = true;
            this.m_TFaxJobEntry.m_DestinationType_Is_Null = true;
            this.m_TFaxJobEntry.m_Destination_Is_Null = true;
            this.m_TFaxJobEntry.m_DestinationData_Is_Null = true;
            this.m_TFaxJobEntry.m_Description_Is_Null = true;
            this.m_TFaxJobEntry.m_Priority_Is_Null = true;
            this.m_TFaxJobEntry.m_IsLocked_Is_Null = true;
            this.m_TFaxJobEntry.m_RetryLimit_Is_Null = true;
            this.m_TFaxJobEntry.m_RetryInterval_Is_Null = true;
            this.m_TFaxJobEntry.m_RetryMode_Is_Null = true;
            this.m_TFaxJobEntry.m_SendReceiveTime_Is_Null = true;
            this.m_TFaxJobEntry.m_Status_Is_Null = true;
            this.m_TFaxJobEntry.m_StatusString_Is_Null = true;
            this.m_TFaxJobEntry.m_ScheduledTime_Is_Null = true;
            this.m_TFaxJobEntry.m_ChannelID_Is_Null = true;
            this.m_TFaxJobEntry.m_SenderStationID_Is_Null = true;
            this.m_TFaxJobEntry.m_RecipientStationID_Is_Null = true;
            this.m_TFaxJobEntry.m_TotalTries_Is_Null = true;
            this.m_TFaxJobEntry.m_TotalTime_Is_Null = true;
            this.m_TFaxJobEntry.m_LastTime_Is_Null = true;
            this.m_TFaxJobEntry.m_Pages_Is_Null = true;
            this.m_TFaxJobEntry.m_PageDelivered_Is_Null = true;
            this.m_TFaxJobEntry.m_LastFaxRate_Is_Null = true;
            this.m_TFaxJobEntry.m_CallingNumber_Is_Null = true;
            this.m_TFaxJobEntry.m_CalledNumber_Is_Null = true;
            this.m_TFaxJobEntry.m_SenderName_Is_Null = true;
            this.m_TFaxJobEntry.m_SenderOrganization_Is_Null = true;
            this.m_TFaxJobEntry.m_SenderDepartment_Is_Null = true;
            this.m_TFaxJobEntry.m_SenderEmail_Is_Null = true;
            this.m_TFaxJobEntry.m_SenderAddress_Is_Null = true;
            this.m_TFaxJobEntry.m_SenderFaxNumber_Is_Null = true;
            this.m_TFaxJobEntry.m_SenderVoiceNumber_Is_Null = true;
            this.m_TFaxJobEntry.m_RecipientName_Is_Null = true;
            this.m_TFaxJobEntry.m_RecipientOrganization_Is_Null = true;
            this.m_TFaxJobEntry.m_RecipientDepartment_Is_Null = true;
            this.m_TFaxJobEntry.m_RecipientEmail_Is_Null = true;
            this.m_TFaxJobEntry.m_RecipientAddress_Is_Null = true;
            this.m_TFaxJobEntry.m_RecipientFaxNumber_Is_Null = true;
            this.m_TFaxJobEntry.m_RecipientVoiceNumber_Is_Null = true;
            this.m_TFaxJobEntry.m_HeaderTime_Is_Null = true;
            this.m_TFaxJobEntry.m_FaxResolution_Is_Null = true;
            this.m_TFaxJobEntry.m_LetterHeadFirst_Is_Null = true;
            this.m_TFaxJobEntry.m_LetterHeadFollowing_Is_Null = true;
            this.m_TFaxJobEntry.m_KeepSent_Is_Null = true;
            this.m_TFaxJobEntry.m_KeepFailed_Is_Null = true;
            this.m_TFaxJobEntry.m_SucceedConfirmationToEmailMode_Is_Null = true;
            this.m_TFaxJobEntry.m_SucceedConfirmationToEmailAttachmentFormat_Is_Null = true;
            this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterMode_Is_Null = true;
            this.m_TFaxJobEntry.m_FailedNotificationPrinterName_Is_Null = true;
            this.m_TFaxJobEntry.m_FailedNotificationToPrinterMode_Is_Null = true;
            this.m_TFaxJobEntry.m_SucceedConfirmationPrinterName_Is_Null = true;
            this.m_TFaxJobEntry.m_FailedNotificationToEmailMode_Is_Null = true;
            this.m_TFaxJobEntry.m_FailedNotificationToEmailAttachmentFormat_Is_Null = true;
            this.m_TFaxJobEntry.m_SucceedConfirmationToEmailEnabled_Is_Null = true;
            this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterEnabled_Is_Null = true;
            this.m_TFaxJobEntry.m_FailedNotificationToEmailEnabled_Is_Null = true;
            this.m_TFaxJobEntry.m_FailedNotificationToPrinterEnabled_Is_Null = true;
            this.m_TFaxJobEntry.m_SucceedConfirmationPrinterGateway_Is_Null = true;
            this.m_TFaxJobEntry.m_FailedNotificationPrinterGateway_Is_Null = true;

            // Forcing m_DataRowId to Guid.Empty matters for the next line. SetDefaultValues goes
            // through MonitorEnter while m_FaxJobEnum is null, and MonitorEnter only returns a
            // null mutex, instead of throwing SSystemCodeException, when the row id equals
            // Guid.Empty.
            this.m_TFaxJobEntry.m_DataRowId = Guid.Empty;

            // SetDefaultValues is virtual and is called from the base constructor, so an override
            // in a derived class runs before that class's own constructor body has run.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Wraps a transport record that a FaxJobEnum already holds. Unlike the public constructor,
        /// it does not raise any null flag, reset m_DataRowId or apply defaults. The record's flags
        /// and values are taken exactly as received.
        /// </summary>
        internal FaxJobEntryBase (FaxJobEnum FaxJobsEnum, WSFaxJob.TFaxJobEnum.TFaxJobEntry TEntry)	
        {	
            // Set before SetTransportObject, because that call passes m_FaxJobEnum to the new
            // FaxAttachmentEntryCollection and reads the collection property through MonitorEnter,
            // which then locks on this FaxJobEnum.
            this.m_FaxJobEnum = FaxJobsEnum;
            SetTransportObject (TEntry);
        }
        #endregion

        #region - Internals -
        /// <summary>
        /// The single store for all field values and null flags. Properties, ApplyData, Clone and
        /// Verbose read and write it directly, and SetTransportObject can replace it as a whole.
        /// </summary>
        internal WSFaxJob.TFaxJobEnum.TFaxJobEntry m_TFaxJobEntry;
        /// <summary>
        /// Both the FaxJobEnum that Update passes the entry to and the lock object used by
        /// MonitorEnter. When it is null, member calls run without any lock. Dispose sets it back
        /// to null.
        /// </summary>
        internal FaxJobEnum m_FaxJobEnum;
        /// <summary>
        /// Wraps the attachment array of m_TFaxJobEntry. It is recreated on every
        /// SetTransportObject call, and Update and fillTransportObjectsCollections write its
        /// contents back through asTEntryEnum.
        /// </summary>
        private FaxAttachmentEntryCollection m_FaxAttachmentEntryCollection;

        /// <summary>
        /// Returns the raw transport record without taking the lock, so callers see and can change
        /// values and flags without the null-rule checks the setters apply.
        /// </summary>
        internal virtual WSFaxJob.TFaxJobEnum.TFaxJobEntry TFaxJobsEntry{
            get { return m_TFaxJobEntry; }
        }

        /// <summary>
        /// Reports the ProxyNumber of the FaxJobEnum, or 0 for a detached entry, for example one
        /// built by the public constructor or after Dispose.
        /// </summary>
        protected virtual long ProxyNumber {
            get { return (this.m_FaxJobEnum != null) ? this.m_FaxJobEnum.ProxyNumber : 0; }
        }

        #endregion

        #region - Properties -

        /// <summary>
        /// The getter only takes the lock around the read. The returned collection can then be used
        /// outside that lock.
        /// </summary>
        public virtual FaxAttachmentEntryCollection FaxAttachmentEntryCollection {
            get { 
                // SetTransportObject and Dispose also read this property, so they pass through
                // MonitorEnter as well. That can throw when m_FaxJobEnum is null and m_DataRowId
                // is not Guid.Empty.
                object mutex = MonitorEnter("FaxAttachmentEntryCollection,Get");
                try { 
                    return this.m_FaxAttachmentEntryCollection;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Read-only here: no setter and no SetNull method exist. The value only changes through
        /// the transport record (constructor, SetTransportObject, TFaxJobsEntry) or Clone, which
        /// copies it. ApplyData leaves it untouched.
        /// </summary>
        public virtual int JobID {
            get { 
                object mutex = MonitorEnter("JobID,Get");
                try { 
                    // Returns the stored number even while IsJobIDNull is true, so callers must
                    // check the flag first to tell a real id from a leftover value.
                    return this.m_TFaxJobEntry.m_JobID;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// ToString and Verbose also branch on this flag: when it is set, ToString prints SObjectID
        /// and Verbose prints JobID as DBNULL.
        /// </summary>
        public virtual bool IsJobIDNull {
            get { 
                object mutex = MonitorEnter("IsJobIDNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_JobID_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Required field: ValidateNotNullMembers checks it first, and this class has no
        /// SetJobTypeNull. Once set, it can only become null again through ApplyData copying a null
        /// flag or by replacing the transport record.
        /// </summary>
        public virtual string JobType {
            get { 
                object mutex = MonitorEnter("JobType,Get");
                try { 
                    return this.m_TFaxJobEntry.m_JobType;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("JobType,Set");
                try {
                    // A null string is not allowed as a value. The null state is kept in the flag
                    // alone, and every string setter in this class throws SBaseException instead
                    // of storing null.
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_JobType = value;
                    // Clearing the flag after the value is stored keeps the pair consistent. If
                    // the null check above throws, neither the value nor the flag changes.
                    this.m_TFaxJobEntry.m_JobType_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// The flag reports what the setters and SetXNull methods recorded. It does not inspect
        /// m_JobType, so an empty string still counts as not null.
        /// </summary>
        public virtual bool IsJobTypeNull {
            get { 
                object mutex = MonitorEnter("IsJobTypeNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_JobType_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Required field, checked second in ValidateNotNullMembers, with no SetCreationDateNull.
        /// The getter wraps the stored value in a new SDateTime on each call, so changing a
        /// returned object does not change the entry. Assign the property again to store a change.
        /// </summary>
        public virtual SDateTime CreationDate {
            get { 
                object mutex = MonitorEnter("CreationDate,Get");
                try { 
                    return new SDateTime(this.m_TFaxJobEntry.m_CreationDate);
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("CreationDate,Set");
                try {
                    // Date setters follow the same null rule as strings: a null SDateTime throws
                    // and points callers to a SetNull method.
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    // Only value.DateTime is stored. The SDateTime object passed in is not kept,
                    // so later changes to it have no effect on this entry.
                    this.m_TFaxJobEntry.m_CreationDate = value.DateTime;
                    this.m_TFaxJobEntry.m_CreationDate_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsCreationDateNull {
            get { 
                object mutex = MonitorEnter("IsCreationDateNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_CreationDate_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Required, third in ValidateNotNullMembers. The stored number is cast to EFaxJobOwnerType
        /// without a range check, because C# enum casts do not validate. A stored number with no
        /// named member comes back as an unnamed enum value.
        /// </summary>
        public virtual EFaxJobOwnerType OwnerType {
            get { 
                object mutex = MonitorEnter("OwnerType,Get");
                try { 
                    return (EFaxJobOwnerType)this.m_TFaxJobEntry.m_OwnerType;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("OwnerType,Set");
                try {
                        // The reverse cast stores the enum's underlying number. This setter has no
                        // null check because an enum value cannot be null.
                        this.m_TFaxJobEntry.m_OwnerType = (int)value;
                    this.m_TFaxJobEntry.m_OwnerType_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsOwnerTypeNull {
            get { 
                object mutex = MonitorEnter("IsOwnerTypeNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_OwnerType_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional field: it is not validated, and SetOwnerIDNull raises its flag. Any int is
        /// accepted. Zero or negative values are stored as given and clear the null flag like any
        /// other.
        /// </summary>
        public virtual int OwnerID {
            get { 
                object mutex = MonitorEnter("OwnerID,Get");
                try { 
                    return this.m_TFaxJobEntry.m_OwnerID;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("OwnerID,Set");
                try {
                    this.m_TFaxJobEntry.m_OwnerID = value;
                    this.m_TFaxJobEntry.m_OwnerID_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Stays true on a new entry until OwnerID is assigned, because OwnerID gets no default in
        /// SetDefaultValues.
        /// </summary>
        public virtual bool IsOwnerIDNull {
            get { 
                object mutex = MonitorEnter("IsOwnerIDNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_OwnerID_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Required, fourth in ValidateNotNullMembers, with no SetNull method. Like the other enum
        /// properties, the value is stored as a number and cast back on read without validation.
        /// </summary>
        public virtual EFaxJobDestinationType DestinationType {
            get { 
                object mutex = MonitorEnter("DestinationType,Get");
                try { 
                    return (EFaxJobDestinationType)this.m_TFaxJobEntry.m_DestinationType;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("DestinationType,Set");
                try {
                        this.m_TFaxJobEntry.m_DestinationType = (int)value;
                    this.m_TFaxJobEntry.m_DestinationType_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsDestinationTypeNull {
            get { 
                object mutex = MonitorEnter("IsDestinationTypeNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_DestinationType_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Required, fifth in ValidateNotNullMembers, and cannot be set back to null here. Empty
        /// strings pass the setter and count as non-null, so validation does not catch them.
        /// </summary>
        public virtual string Destination {
            get { 
                object mutex = MonitorEnter("Destination,Get");
                try { 
                    return this.m_TFaxJobEntry.m_Destination;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("Destination,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_Destination = value;
                    this.m_TFaxJobEntry.m_Destination_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsDestinationNull {
            get { 
                object mutex = MonitorEnter("IsDestinationNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_Destination_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional companion to Destination: it is not validated, and SetDestinationDataNull
        /// exists. A null value must go through that method because the setter throws on null.
        /// </summary>
        public virtual string DestinationData {
            get { 
                object mutex = MonitorEnter("DestinationData,Get");
                try { 
                    return this.m_TFaxJobEntry.m_DestinationData;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("DestinationData,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_DestinationData = value;
                    this.m_TFaxJobEntry.m_DestinationData_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsDestinationDataNull {
            get { 
                object mutex = MonitorEnter("IsDestinationDataNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_DestinationData_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional text: it is not validated, and SetDescriptionNull clears it. After
        /// SetDescriptionNull the old string stays in m_Description and this getter still returns
        /// it, so read IsDescriptionNull first.
        /// </summary>
        public virtual string Description {
            get { 
                object mutex = MonitorEnter("Description,Get");
                try { 
                    return this.m_TFaxJobEntry.m_Description;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("Description,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_Description = value;
                    this.m_TFaxJobEntry.m_Description_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsDescriptionNull {
            get { 
                object mutex = MonitorEnter("IsDescriptionNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_Description_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Required, and the only required field with a default: SetPriorityDefaultValue sets it to
        /// EFaxJobPriority.High during the public constructor. There is no SetPriorityNull, so
        /// after construction the flag stays cleared unless ApplyData or a new transport record
        /// raises it again.
        /// </summary>
        public virtual EFaxJobPriority Priority {
            get { 
                object mutex = MonitorEnter("Priority,Get");
                try { 
                    return (EFaxJobPriority)this.m_TFaxJobEntry.m_Priority;
                }
                finally { MonitorExit(mutex); }
            }
            // Also reached from SetPriorityDefaultValue. Because this property is virtual, an
            // override here changes how the default is applied.
            set {
                object mutex = MonitorEnter("Priority,Set");
                try {
                        this.m_TFaxJobEntry.m_Priority = (int)value;
                    this.m_TFaxJobEntry.m_Priority_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsPriorityNull {
            get { 
                object mutex = MonitorEnter("IsPriorityNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_Priority_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Required bool, checked in ValidateNotNullMembers, with no default and no SetNull method.
        /// Until it is assigned, the getter returns whatever bool the transport record holds while
        /// IsIsLockedNull is true.
        /// </summary>
        public virtual bool IsLocked {
            get { 
                object mutex = MonitorEnter("IsLocked,Get");
                try { 
                    return this.m_TFaxJobEntry.m_IsLocked;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("IsLocked,Set");
                try {
                    this.m_TFaxJobEntry.m_IsLocked = value;
                    this.m_TFaxJobEntry.m_IsLocked_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// The doubled "IsIs" comes from the Is-prefix rule applied to a field already named
        /// IsLocked. It reports the flag, not the lock value.
        /// </summary>
        public virtual bool IsIsLockedNull {
            get { 
                object mutex = MonitorEnter("IsIsLockedNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_IsLocked_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Required, with no default and no SetNull method. Every int is accepted, including zero
        /// and negatives. Range rules, if any, are not enforced in this class.
        /// </summary>
        public virtual int RetryLimit {
            get { 
                object mutex = MonitorEnter("RetryLimit,Get");
                try { 
                    return this.m_TFaxJobEntry.m_RetryLimit;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("RetryLimit,Set");
                try {
                    this.m_TFaxJobEntry.m_RetryLimit = value;
                    this.m_TFaxJobEntry.m_RetryLimit_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsRetryLimitNull {
            get { 
                object mutex = MonitorEnter("IsRetryLimitNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_RetryLimit_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Required, with no default. The unit of the number is not set here: the value is passed
        /// through unchanged, and Verbose prints it as a plain integer.
        /// </summary>
        public virtual int RetryInterval {
            get { 
                object mutex = MonitorEnter("RetryInterval,Get");
                try { 
                    return this.m_TFaxJobEntry.m_RetryInterval;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("RetryInterval,Set");
                try {
                    this.m_TFaxJobEntry.m_RetryInterval = value;
                    this.m_TFaxJobEntry.m_RetryInterval_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsRetryIntervalNull {
            get { 
                object mutex = MonitorEnter("IsRetryIntervalNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_RetryInterval_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Required enum field, stored as a number. Note the asymmetry: RetryLimit, RetryInterval
        /// and RetryMode are all required but none gets a default, so a new entry must set all
        /// three before Update(true) can pass.
        /// </summary>
        public virtual EFaxJobRetryMode RetryMode {
            get { 
                object mutex = MonitorEnter("RetryMode,Get");
                try { 
                    return (EFaxJobRetryMode)this.m_TFaxJobEntry.m_RetryMode;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("RetryMode,Set");
                try {
                        this.m_TFaxJobEntry.m_RetryMode = (int)value;
                    this.m_TFaxJobEntry.m_RetryMode_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsRetryModeNull {
            get { 
                object mutex = MonitorEnter("IsRetryModeNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_RetryMode_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional date: it is not validated, and SetSendReceiveTimeNull exists. As with the other
        /// dates, reading it after SetSendReceiveTimeNull still wraps the old stored value, so
        /// check IsSendReceiveTimeNull first.
        /// </summary>
        public virtual SDateTime SendReceiveTime {
            get { 
                object mutex = MonitorEnter("SendReceiveTime,Get");
                try { 
                    return new SDateTime(this.m_TFaxJobEntry.m_SendReceiveTime);
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("SendReceiveTime,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_SendReceiveTime = value.DateTime;
                    this.m_TFaxJobEntry.m_SendReceiveTime_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsSendReceiveTimeNull {
            get { 
                object mutex = MonitorEnter("IsSendReceiveTimeNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SendReceiveTime_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Required enum, with no SetNull method. Verbose prints the raw stored number, not the
        /// EFaxJobStatus name.
        /// </summary>
        public virtual EFaxJobStatus Status {
            get { 
                object mutex = MonitorEnter("Status,Get");
                try { 
                    return (EFaxJobStatus)this.m_TFaxJobEntry.m_Status;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("Status,Set");
                try {
                        this.m_TFaxJobEntry.m_Status = (int)value;
                    this.m_TFaxJobEntry.m_Status_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsStatusNull {
            get { 
                object mutex = MonitorEnter("IsStatusNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_Status_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Required even though it is text: ValidateNotNullMembers rejects a null StatusString, so
        /// new entries need a value, possibly empty, before Update(true).
        /// </summary>
        public virtual string StatusString {
            get { 
                object mutex = MonitorEnter("StatusString,Get");
                try { 
                    return this.m_TFaxJobEntry.m_StatusString;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("StatusString,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_StatusString = value;
                    this.m_TFaxJobEntry.m_StatusString_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsStatusStringNull {
            get { 
                object mutex = MonitorEnter("IsStatusStringNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_StatusString_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional, with SetScheduledTimeNull. The getter creates a fresh SDateTime from the
        /// stored value on every read.
        /// </summary>
        public virtual SDateTime ScheduledTime {
            get { 
                object mutex = MonitorEnter("ScheduledTime,Get");
                try { 
                    return new SDateTime(this.m_TFaxJobEntry.m_ScheduledTime);
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("ScheduledTime,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_ScheduledTime = value.DateTime;
                    this.m_TFaxJobEntry.m_ScheduledTime_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsScheduledTimeNull {
            get { 
                object mutex = MonitorEnter("IsScheduledTimeNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_ScheduledTime_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional int with SetChannelIDNull. Nothing links it to another table here; the number
        /// is stored as given.
        /// </summary>
        public virtual int ChannelID {
            get { 
                object mutex = MonitorEnter("ChannelID,Get");
                try { 
                    return this.m_TFaxJobEntry.m_ChannelID;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("ChannelID,Set");
                try {
                    this.m_TFaxJobEntry.m_ChannelID = value;
                    this.m_TFaxJobEntry.m_ChannelID_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsChannelIDNull {
            get { 
                object mutex = MonitorEnter("IsChannelIDNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_ChannelID_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional string with SetSenderStationIDNull. Like the other optional strings, it must be
        /// cleared through that method, because assigning null throws.
        /// </summary>
        public virtual string SenderStationID {
            get { 
                object mutex = MonitorEnter("SenderStationID,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SenderStationID;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("SenderStationID,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_SenderStationID = value;
                    this.m_TFaxJobEntry.m_SenderStationID_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsSenderStationIDNull {
            get { 
                object mutex = MonitorEnter("IsSenderStationIDNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SenderStationID_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional string with SetRecipientStationIDNull. It is copied by ApplyData and Clone
        /// along with its flag.
        /// </summary>
        public virtual string RecipientStationID {
            get { 
                object mutex = MonitorEnter("RecipientStationID,Get");
                try { 
                    return this.m_TFaxJobEntry.m_RecipientStationID;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("RecipientStationID,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_RecipientStationID = value;
                    this.m_TFaxJobEntry.m_RecipientStationID_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsRecipientStationIDNull {
            get { 
                object mutex = MonitorEnter("IsRecipientStationIDNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_RecipientStationID_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional counter with SetTotalTriesNull. The class does not compare it with RetryLimit;
        /// any int is stored.
        /// </summary>
        public virtual int TotalTries {
            get { 
                object mutex = MonitorEnter("TotalTries,Get");
                try { 
                    return this.m_TFaxJobEntry.m_TotalTries;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("TotalTries,Set");
                try {
                    this.m_TFaxJobEntry.m_TotalTries = value;
                    this.m_TFaxJobEntry.m_TotalTries_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsTotalTriesNull {
            get { 
                object mutex = MonitorEnter("IsTotalTriesNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_TotalTries_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional int with SetTotalTimeNull. No unit or range is enforced; Verbose prints the
        /// number as stored.
        /// </summary>
        public virtual int TotalTime {
            get { 
                object mutex = MonitorEnter("TotalTime,Get");
                try { 
                    return this.m_TFaxJobEntry.m_TotalTime;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("TotalTime,Set");
                try {
                    this.m_TFaxJobEntry.m_TotalTime = value;
                    this.m_TFaxJobEntry.m_TotalTime_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsTotalTimeNull {
            get { 
                object mutex = MonitorEnter("IsTotalTimeNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_TotalTime_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional int with SetLastTimeNull. It is kept apart from TotalTime, and nothing here
        /// updates one from the other.
        /// </summary>
        public virtual int LastTime {
            get { 
                object mutex = MonitorEnter("LastTime,Get");
                try { 
                    return this.m_TFaxJobEntry.m_LastTime;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("LastTime,Set");
                try {
                    this.m_TFaxJobEntry.m_LastTime = value;
                    this.m_TFaxJobEntry.m_LastTime_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsLastTimeNull {
            get { 
                object mutex = MonitorEnter("IsLastTimeNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_LastTime_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional page count with SetPagesNull. Nothing checks it against PageDelivered, so
        /// PageDelivered may be set larger than Pages.
        /// </summary>
        public virtual int Pages {
            get { 
                object mutex = MonitorEnter("Pages,Get");
                try { 
                    return this.m_TFaxJobEntry.m_Pages;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("Pages,Set");
                try {
                    this.m_TFaxJobEntry.m_Pages = value;
                    this.m_TFaxJobEntry.m_Pages_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsPagesNull {
            get { 
                object mutex = MonitorEnter("IsPagesNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_Pages_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional with SetPageDeliveredNull. Like every value setter, assigning it clears only
        /// its own flag, not the flag of Pages.
        /// </summary>
        public virtual int PageDelivered {
            get { 
                object mutex = MonitorEnter("PageDelivered,Get");
                try { 
                    return this.m_TFaxJobEntry.m_PageDelivered;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("PageDelivered,Set");
                try {
                    this.m_TFaxJobEntry.m_PageDelivered = value;
                    this.m_TFaxJobEntry.m_PageDelivered_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsPageDeliveredNull {
            get { 
                object mutex = MonitorEnter("IsPageDeliveredNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_PageDelivered_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional int with SetLastFaxRateNull. The number is passed through unchanged, without
        /// conversion.
        /// </summary>
        public virtual int LastFaxRate {
            get { 
                object mutex = MonitorEnter("LastFaxRate,Get");
                try { 
                    return this.m_TFaxJobEntry.m_LastFaxRate;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("LastFaxRate,Set");
                try {
                    this.m_TFaxJobEntry.m_LastFaxRate = value;
                    this.m_TFaxJobEntry.m_LastFaxRate_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsLastFaxRateNull {
            get { 
                object mutex = MonitorEnter("IsLastFaxRateNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_LastFaxRate_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional string with SetCallingNumberNull. No format check is applied, and any non-null
        /// string is stored.
        /// </summary>
        public virtual string CallingNumber {
            get { 
                object mutex = MonitorEnter("CallingNumber,Get");
                try { 
                    return this.m_TFaxJobEntry.m_CallingNumber;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("CallingNumber,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_CallingNumber = value;
                    this.m_TFaxJobEntry.m_CallingNumber_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsCallingNumberNull {
            get { 
                object mutex = MonitorEnter("IsCallingNumberNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_CallingNumber_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional string with SetCalledNumberNull. It is separate from Destination; the class
        /// does not copy one into the other.
        /// </summary>
        public virtual string CalledNumber {
            get { 
                object mutex = MonitorEnter("CalledNumber,Get");
                try { 
                    return this.m_TFaxJobEntry.m_CalledNumber;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("CalledNumber,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_CalledNumber = value;
                    this.m_TFaxJobEntry.m_CalledNumber_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsCalledNumberNull {
            get { 
                object mutex = MonitorEnter("IsCalledNumberNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_CalledNumber_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// First of six sender text fields: name, organization, department, email, address, fax
        /// number and voice number. Each is optional, has its own SetXNull method, and rejects null
        /// in its setter.
        /// </summary>
        public virtual string SenderName {
            get { 
                object mutex = MonitorEnter("SenderName,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SenderName;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("SenderName,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_SenderName = value;
                    this.m_TFaxJobEntry.m_SenderName_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsSenderNameNull {
            get { 
                object mutex = MonitorEnter("IsSenderNameNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SenderName_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional, with SetSenderOrganizationNull. Copied with its flag by ApplyData and Clone,
        /// and printed as DBNULL by Verbose while flagged.
        /// </summary>
        public virtual string SenderOrganization {
            get { 
                object mutex = MonitorEnter("SenderOrganization,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SenderOrganization;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("SenderOrganization,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_SenderOrganization = value;
                    this.m_TFaxJobEntry.m_SenderOrganization_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsSenderOrganizationNull {
            get { 
                object mutex = MonitorEnter("IsSenderOrganizationNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SenderOrganization_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional, with SetSenderDepartmentNull, and subject to the same null-string rule as the
        /// other sender fields.
        /// </summary>
        public virtual string SenderDepartment {
            get { 
                object mutex = MonitorEnter("SenderDepartment,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SenderDepartment;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("SenderDepartment,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_SenderDepartment = value;
                    this.m_TFaxJobEntry.m_SenderDepartment_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsSenderDepartmentNull {
            get { 
                object mutex = MonitorEnter("IsSenderDepartmentNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SenderDepartment_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional. The text is stored without any address format check, so an invalid value is
        /// only caught, if at all, outside this class.
        /// </summary>
        public virtual string SenderEmail {
            get { 
                object mutex = MonitorEnter("SenderEmail,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SenderEmail;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("SenderEmail,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_SenderEmail = value;
                    this.m_TFaxJobEntry.m_SenderEmail_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsSenderEmailNull {
            get { 
                object mutex = MonitorEnter("IsSenderEmailNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SenderEmail_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional, with SetSenderAddressNull. Multi-line text is stored as given, and Verbose
        /// prints it inside a single AppendLine call.
        /// </summary>
        public virtual string SenderAddress {
            get { 
                object mutex = MonitorEnter("SenderAddress,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SenderAddress;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("SenderAddress,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_SenderAddress = value;
                    this.m_TFaxJobEntry.m_SenderAddress_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsSenderAddressNull {
            get { 
                object mutex = MonitorEnter("IsSenderAddressNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SenderAddress_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional, with SetSenderFaxNumberNull. It is not compared with CallingNumber.
        /// </summary>
        public virtual string SenderFaxNumber {
            get { 
                object mutex = MonitorEnter("SenderFaxNumber,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SenderFaxNumber;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("SenderFaxNumber,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_SenderFaxNumber = value;
                    this.m_TFaxJobEntry.m_SenderFaxNumber_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsSenderFaxNumberNull {
            get { 
                object mutex = MonitorEnter("IsSenderFaxNumberNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SenderFaxNumber_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional, with SetSenderVoiceNumberNull, and last of the sender fields.
        /// </summary>
        public virtual string SenderVoiceNumber {
            get { 
                object mutex = MonitorEnter("SenderVoiceNumber,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SenderVoiceNumber;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("SenderVoiceNumber,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_SenderVoiceNumber = value;
                    this.m_TFaxJobEntry.m_SenderVoiceNumber_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsSenderVoiceNumberNull {
            get { 
                object mutex = MonitorEnter("IsSenderVoiceNumberNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SenderVoiceNumber_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// First of six recipient text fields, which mirror the sender ones: each is optional, has
        /// a SetXNull method and throws on a null assignment.
        /// </summary>
        public virtual string RecipientName {
            get { 
                object mutex = MonitorEnter("RecipientName,Get");
                try { 
                    return this.m_TFaxJobEntry.m_RecipientName;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("RecipientName,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_RecipientName = value;
                    this.m_TFaxJobEntry.m_RecipientName_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsRecipientNameNull {
            get { 
                object mutex = MonitorEnter("IsRecipientNameNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_RecipientName_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional, with SetRecipientOrganizationNull.
        /// </summary>
        public virtual string RecipientOrganization {
            get { 
                object mutex = MonitorEnter("RecipientOrganization,Get");
                try { 
                    return this.m_TFaxJobEntry.m_RecipientOrganization;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("RecipientOrganization,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_RecipientOrganization = value;
                    this.m_TFaxJobEntry.m_RecipientOrganization_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsRecipientOrganizationNull {
            get { 
                object mutex = MonitorEnter("IsRecipientOrganizationNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_RecipientOrganization_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional, with SetRecipientDepartmentNull.
        /// </summary>
        public virtual string RecipientDepartment {
            get { 
                object mutex = MonitorEnter("RecipientDepartment,Get");
                try { 
                    return this.m_TFaxJobEntry.m_RecipientDepartment;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("RecipientDepartment,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_RecipientDepartment = value;
                    this.m_TFaxJobEntry.m_RecipientDepartment_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsRecipientDepartmentNull {
            get { 
                object mutex = MonitorEnter("IsRecipientDepartmentNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_RecipientDepartment_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional. As with SenderEmail, the text is stored without validation.
        /// </summary>
        public virtual string RecipientEmail {
            get { 
                object mutex = MonitorEnter("RecipientEmail,Get");
                try { 
                    return this.m_TFaxJobEntry.m_RecipientEmail;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("RecipientEmail,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_RecipientEmail = value;
                    this.m_TFaxJobEntry.m_RecipientEmail_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsRecipientEmailNull {
            get { 
                object mutex = MonitorEnter("IsRecipientEmailNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_RecipientEmail_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional, with SetRecipientAddressNull.
        /// </summary>
        public virtual string RecipientAddress {
            get { 
                object mutex = MonitorEnter("RecipientAddress,Get");
                try { 
                    return this.m_TFaxJobEntry.m_RecipientAddress;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("RecipientAddress,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_RecipientAddress = value;
                    this.m_TFaxJobEntry.m_RecipientAddress_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsRecipientAddressNull {
            get { 
                object mutex = MonitorEnter("IsRecipientAddressNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_RecipientAddress_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional, with SetRecipientFaxNumberNull. Independent of Destination and CalledNumber in
        /// this class.
        /// </summary>
        public virtual string RecipientFaxNumber {
            get { 
                object mutex = MonitorEnter("RecipientFaxNumber,Get");
                try { 
                    return this.m_TFaxJobEntry.m_RecipientFaxNumber;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("RecipientFaxNumber,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_RecipientFaxNumber = value;
                    this.m_TFaxJobEntry.m_RecipientFaxNumber_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsRecipientFaxNumberNull {
            get { 
                object mutex = MonitorEnter("IsRecipientFaxNumberNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_RecipientFaxNumber_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional, with SetRecipientVoiceNumberNull, and last of the recipient fields.
        /// </summary>
        public virtual string RecipientVoiceNumber {
            get { 
                object mutex = MonitorEnter("RecipientVoiceNumber,Get");
                try { 
                    return this.m_TFaxJobEntry.m_RecipientVoiceNumber;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("RecipientVoiceNumber,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_RecipientVoiceNumber = value;
                    this.m_TFaxJobEntry.m_RecipientVoiceNumber_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsRecipientVoiceNumberNull {
            get { 
                object mutex = MonitorEnter("IsRecipientVoiceNumberNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_RecipientVoiceNumber_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional date with SetHeaderTimeNull. It follows the SDateTime wrap and unwrap rules of
        /// the other date properties.
        /// </summary>
        public virtual SDateTime HeaderTime {
            get { 
                object mutex = MonitorEnter("HeaderTime,Get");
                try { 
                    return new SDateTime(this.m_TFaxJobEntry.m_HeaderTime);
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("HeaderTime,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_HeaderTime = value.DateTime;
                    this.m_TFaxJobEntry.m_HeaderTime_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsHeaderTimeNull {
            get { 
                object mutex = MonitorEnter("IsHeaderTimeNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_HeaderTime_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional enum with SetFaxResolutionNull. It gets no default, so a new entry reports
        /// IsFaxResolutionNull until it is assigned.
        /// </summary>
        public virtual EFaxJobFaxResolution FaxResolution {
            get { 
                object mutex = MonitorEnter("FaxResolution,Get");
                try { 
                    return (EFaxJobFaxResolution)this.m_TFaxJobEntry.m_FaxResolution;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("FaxResolution,Set");
                try {
                        this.m_TFaxJobEntry.m_FaxResolution = (int)value;
                    this.m_TFaxJobEntry.m_FaxResolution_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsFaxResolutionNull {
            get { 
                object mutex = MonitorEnter("IsFaxResolutionNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_FaxResolution_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional text with SetLetterHeadFirstNull. It is kept apart from LetterHeadFollowing;
        /// setting one does not touch the other.
        /// </summary>
        public virtual string LetterHeadFirst {
            get { 
                object mutex = MonitorEnter("LetterHeadFirst,Get");
                try { 
                    return this.m_TFaxJobEntry.m_LetterHeadFirst;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("LetterHeadFirst,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_LetterHeadFirst = value;
                    this.m_TFaxJobEntry.m_LetterHeadFirst_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsLetterHeadFirstNull {
            get { 
                object mutex = MonitorEnter("IsLetterHeadFirstNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_LetterHeadFirst_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional, with SetLetterHeadFollowingNull.
        /// </summary>
        public virtual string LetterHeadFollowing {
            get { 
                object mutex = MonitorEnter("LetterHeadFollowing,Get");
                try { 
                    return this.m_TFaxJobEntry.m_LetterHeadFollowing;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("LetterHeadFollowing,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_LetterHeadFollowing = value;
                    this.m_TFaxJobEntry.m_LetterHeadFollowing_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsLetterHeadFollowingNull {
            get { 
                object mutex = MonitorEnter("IsLetterHeadFollowingNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_LetterHeadFollowing_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional bool with SetKeepSentNull. Unlike IsLocked it is not validated, so a null
        /// KeepSent passes Update(true).
        /// </summary>
        public virtual bool KeepSent {
            get { 
                object mutex = MonitorEnter("KeepSent,Get");
                try { 
                    return this.m_TFaxJobEntry.m_KeepSent;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("KeepSent,Set");
                try {
                    this.m_TFaxJobEntry.m_KeepSent = value;
                    this.m_TFaxJobEntry.m_KeepSent_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsKeepSentNull {
            get { 
                object mutex = MonitorEnter("IsKeepSentNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_KeepSent_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional bool with SetKeepFailedNull, and handled exactly like KeepSent.
        /// </summary>
        public virtual bool KeepFailed {
            get { 
                object mutex = MonitorEnter("KeepFailed,Get");
                try { 
                    return this.m_TFaxJobEntry.m_KeepFailed;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("KeepFailed,Set");
                try {
                    this.m_TFaxJobEntry.m_KeepFailed = value;
                    this.m_TFaxJobEntry.m_KeepFailed_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsKeepFailedNull {
            get { 
                object mutex = MonitorEnter("IsKeepFailedNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_KeepFailed_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional, but SetDefaultValues sets it to EFaxJobConfirmationMode.OnlyParameters in the
        /// public constructor, so it starts non-null. SetSucceedConfirmationToEmailModeNull can
        /// clear it again.
        /// </summary>
        public virtual EFaxJobConfirmationMode SucceedConfirmationToEmailMode {
            get { 
                object mutex = MonitorEnter("SucceedConfirmationToEmailMode,Get");
                try { 
                    return (EFaxJobConfirmationMode)this.m_TFaxJobEntry.m_SucceedConfirmationToEmailMode;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("SucceedConfirmationToEmailMode,Set");
                try {
                        this.m_TFaxJobEntry.m_SucceedConfirmationToEmailMode = (int)value;
                    this.m_TFaxJobEntry.m_SucceedConfirmationToEmailMode_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsSucceedConfirmationToEmailModeNull {
            get { 
                object mutex = MonitorEnter("IsSucceedConfirmationToEmailModeNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SucceedConfirmationToEmailMode_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Defaults to the zero-valued member of EFaxJobConfirmationToEmailAttachmentFormat through
        /// its DefaultValue method. The value is stored as a number, and the setter does no
        /// validation.
        /// </summary>
        public virtual EFaxJobConfirmationToEmailAttachmentFormat SucceedConfirmationToEmailAttachmentFormat {
            get { 
                object mutex = MonitorEnter("SucceedConfirmationToEmailAttachmentFormat,Get");
                try { 
                    return (EFaxJobConfirmationToEmailAttachmentFormat)this.m_TFaxJobEntry.m_SucceedConfirmationToEmailAttachmentFormat;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("SucceedConfirmationToEmailAttachmentFormat,Set");
                try {
                        this.m_TFaxJobEntry.m_SucceedConfirmationToEmailAttachmentFormat = (int)value;
                    this.m_TFaxJobEntry.m_SucceedConfirmationToEmailAttachmentFormat_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsSucceedConfirmationToEmailAttachmentFormatNull {
            get { 
                object mutex = MonitorEnter("IsSucceedConfirmationToEmailAttachmentFormatNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SucceedConfirmationToEmailAttachmentFormat_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Also defaults to OnlyParameters in the constructor and can be cleared with
        /// SetSucceedConfirmationToPrinterModeNull.
        /// </summary>
        public virtual EFaxJobConfirmationMode SucceedConfirmationToPrinterMode {
            get { 
                object mutex = MonitorEnter("SucceedConfirmationToPrinterMode,Get");
                try { 
                    return (EFaxJobConfirmationMode)this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterMode;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("SucceedConfirmationToPrinterMode,Set");
                try {
                        this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterMode = (int)value;
                    this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterMode_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsSucceedConfirmationToPrinterModeNull {
            get { 
                object mutex = MonitorEnter("IsSucceedConfirmationToPrinterModeNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterMode_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Defaults to an empty string, which the setter stores with its flag cleared. Only
        /// SetFailedNotificationPrinterNameNull, not an assignment, makes it null.
        /// </summary>
        public virtual string FailedNotificationPrinterName {
            get { 
                object mutex = MonitorEnter("FailedNotificationPrinterName,Get");
                try { 
                    return this.m_TFaxJobEntry.m_FailedNotificationPrinterName;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("FailedNotificationPrinterName,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_FailedNotificationPrinterName = value;
                    this.m_TFaxJobEntry.m_FailedNotificationPrinterName_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsFailedNotificationPrinterNameNull {
            get { 
                object mutex = MonitorEnter("IsFailedNotificationPrinterNameNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_FailedNotificationPrinterName_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Defaults to OnlyParameters. This is one of four confirmation-mode properties that share
        /// EFaxJobConfirmationMode and the same default.
        /// </summary>
        public virtual EFaxJobConfirmationMode FailedNotificationToPrinterMode {
            get { 
                object mutex = MonitorEnter("FailedNotificationToPrinterMode,Get");
                try { 
                    return (EFaxJobConfirmationMode)this.m_TFaxJobEntry.m_FailedNotificationToPrinterMode;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("FailedNotificationToPrinterMode,Set");
                try {
                        this.m_TFaxJobEntry.m_FailedNotificationToPrinterMode = (int)value;
                    this.m_TFaxJobEntry.m_FailedNotificationToPrinterMode_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsFailedNotificationToPrinterModeNull {
            get { 
                object mutex = MonitorEnter("IsFailedNotificationToPrinterModeNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_FailedNotificationToPrinterMode_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Mirrors FailedNotificationPrinterName: it defaults to an empty string and is cleared
        /// only with SetSucceedConfirmationPrinterNameNull.
        /// </summary>
        public virtual string SucceedConfirmationPrinterName {
            get { 
                object mutex = MonitorEnter("SucceedConfirmationPrinterName,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SucceedConfirmationPrinterName;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("SucceedConfirmationPrinterName,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_SucceedConfirmationPrinterName = value;
                    this.m_TFaxJobEntry.m_SucceedConfirmationPrinterName_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsSucceedConfirmationPrinterNameNull {
            get { 
                object mutex = MonitorEnter("IsSucceedConfirmationPrinterNameNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SucceedConfirmationPrinterName_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Defaults to OnlyParameters, like the other confirmation modes, and has its own SetNull
        /// method.
        /// </summary>
        public virtual EFaxJobConfirmationMode FailedNotificationToEmailMode {
            get { 
                object mutex = MonitorEnter("FailedNotificationToEmailMode,Get");
                try { 
                    return (EFaxJobConfirmationMode)this.m_TFaxJobEntry.m_FailedNotificationToEmailMode;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("FailedNotificationToEmailMode,Set");
                try {
                        this.m_TFaxJobEntry.m_FailedNotificationToEmailMode = (int)value;
                    this.m_TFaxJobEntry.m_FailedNotificationToEmailMode_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsFailedNotificationToEmailModeNull {
            get { 
                object mutex = MonitorEnter("IsFailedNotificationToEmailModeNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_FailedNotificationToEmailMode_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Defaults to the zero-valued member of EFaxJobConfirmationToEmailAttachmentFormat, and
        /// uses the same enum as the succeed-side format.
        /// </summary>
        public virtual EFaxJobConfirmationToEmailAttachmentFormat FailedNotificationToEmailAttachmentFormat {
            get { 
                object mutex = MonitorEnter("FailedNotificationToEmailAttachmentFormat,Get");
                try { 
                    return (EFaxJobConfirmationToEmailAttachmentFormat)this.m_TFaxJobEntry.m_FailedNotificationToEmailAttachmentFormat;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("FailedNotificationToEmailAttachmentFormat,Set");
                try {
                        this.m_TFaxJobEntry.m_FailedNotificationToEmailAttachmentFormat = (int)value;
                    this.m_TFaxJobEntry.m_FailedNotificationToEmailAttachmentFormat_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsFailedNotificationToEmailAttachmentFormatNull {
            get { 
                object mutex = MonitorEnter("IsFailedNotificationToEmailAttachmentFormatNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_FailedNotificationToEmailAttachmentFormat_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Required bool with no default and no SetNull method. It is one of four Enabled flags
        /// that ValidateNotNullMembers checks last, so each must be assigned explicitly on a new
        /// entry.
        /// </summary>
        public virtual bool SucceedConfirmationToEmailEnabled {
            get { 
                object mutex = MonitorEnter("SucceedConfirmationToEmailEnabled,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SucceedConfirmationToEmailEnabled;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("SucceedConfirmationToEmailEnabled,Set");
                try {
                    this.m_TFaxJobEntry.m_SucceedConfirmationToEmailEnabled = value;
                    this.m_TFaxJobEntry.m_SucceedConfirmationToEmailEnabled_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsSucceedConfirmationToEmailEnabledNull {
            get { 
                object mutex = MonitorEnter("IsSucceedConfirmationToEmailEnabledNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SucceedConfirmationToEmailEnabled_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Required, like SucceedConfirmationToEmailEnabled. Nothing makes it depend on
        /// SucceedConfirmationPrinterName being set.
        /// </summary>
        public virtual bool SucceedConfirmationToPrinterEnabled {
            get { 
                object mutex = MonitorEnter("SucceedConfirmationToPrinterEnabled,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterEnabled;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("SucceedConfirmationToPrinterEnabled,Set");
                try {
                    this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterEnabled = value;
                    this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterEnabled_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsSucceedConfirmationToPrinterEnabledNull {
            get { 
                object mutex = MonitorEnter("IsSucceedConfirmationToPrinterEnabledNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterEnabled_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Required Enabled flag, checked third from last in ValidateNotNullMembers.
        /// </summary>
        public virtual bool FailedNotificationToEmailEnabled {
            get { 
                object mutex = MonitorEnter("FailedNotificationToEmailEnabled,Get");
                try { 
                    return this.m_TFaxJobEntry.m_FailedNotificationToEmailEnabled;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("FailedNotificationToEmailEnabled,Set");
                try {
                    this.m_TFaxJobEntry.m_FailedNotificationToEmailEnabled = value;
                    this.m_TFaxJobEntry.m_FailedNotificationToEmailEnabled_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsFailedNotificationToEmailEnabledNull {
            get { 
                object mutex = MonitorEnter("IsFailedNotificationToEmailEnabledNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_FailedNotificationToEmailEnabled_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Required Enabled flag, and the last field ValidateNotNullMembers checks.
        /// </summary>
        public virtual bool FailedNotificationToPrinterEnabled {
            get { 
                object mutex = MonitorEnter("FailedNotificationToPrinterEnabled,Get");
                try { 
                    return this.m_TFaxJobEntry.m_FailedNotificationToPrinterEnabled;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("FailedNotificationToPrinterEnabled,Set");
                try {
                    this.m_TFaxJobEntry.m_FailedNotificationToPrinterEnabled = value;
                    this.m_TFaxJobEntry.m_FailedNotificationToPrinterEnabled_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsFailedNotificationToPrinterEnabledNull {
            get { 
                object mutex = MonitorEnter("IsFailedNotificationToPrinterEnabledNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_FailedNotificationToPrinterEnabled_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional, with no default, unlike the printer-name fields. It stays null on a new entry
        /// until it is assigned.
        /// </summary>
        public virtual string SucceedConfirmationPrinterGateway {
            get { 
                object mutex = MonitorEnter("SucceedConfirmationPrinterGateway,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SucceedConfirmationPrinterGateway;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("SucceedConfirmationPrinterGateway,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_SucceedConfirmationPrinterGateway = value;
                    this.m_TFaxJobEntry.m_SucceedConfirmationPrinterGateway_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsSucceedConfirmationPrinterGatewayNull {
            get { 
                object mutex = MonitorEnter("IsSucceedConfirmationPrinterGatewayNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_SucceedConfirmationPrinterGateway_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Optional and last of the fields. ApplyData, Clone and Verbose all end with this gateway
        /// pair.
        /// </summary>
        public virtual string FailedNotificationPrinterGateway {
            get { 
                object mutex = MonitorEnter("FailedNotificationPrinterGateway,Get");
                try { 
                    return this.m_TFaxJobEntry.m_FailedNotificationPrinterGateway;
                }
                finally { MonitorExit(mutex); }
            }
            set {
                object mutex = MonitorEnter("FailedNotificationPrinterGateway,Set");
                try {
                    if (value == null)
                        throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                    
                    this.m_TFaxJobEntry.m_FailedNotificationPrinterGateway = value;
                    this.m_TFaxJobEntry.m_FailedNotificationPrinterGateway_Is_Null = false;
                }
                finally { MonitorExit(mutex); }
            }
        }

        public virtual bool IsFailedNotificationPrinterGatewayNull {
            get { 
                object mutex = MonitorEnter("IsFailedNotificationPrinterGatewayNull,Get");
                try { 
                    return this.m_TFaxJobEntry.m_FailedNotificationPrinterGateway_Is_Null;
                }
                finally { MonitorExit(mutex); }
            }
        }

        #endregion

        #region - Public -

        #region - SetTransportObject, Update -
        /// <summary>
        /// Replaces the transport record and rebuilds the attachment wrapper around it. It does not
        /// take the lock itself; only the property read inside it does. Both constructors call it,
        /// and FaxJobEnum code can call it to attach a fresh record, after which the old collection
        /// is disposed and the new one reflects the new record's attachments.
        /// </summary>
        internal virtual void SetTransportObject(WSFaxJob.TFaxJobEnum.TFaxJobEntry TEntry) {
            // Stores the record before the checks below, so the null test and the new collection
            // both work on the incoming record, not the old one.
            this.m_TFaxJobEntry = TEntry;

            // A record without an attachment enumeration gets one with two empty arrays, so the
            // collection below and later asTEntryEnum calls never see a missing list. A record
            // that already has one is kept exactly as received.
            if (this.m_TFaxJobEntry.m_TFaxAttachmentEnum == null) {
                this.m_TFaxJobEntry.m_TFaxAttachmentEnum = new WSFaxJob.TFaxAttachmentEnum();
                this.m_TFaxJobEntry.m_TFaxAttachmentEnum.FaxAttachmentsEntries = new WSFaxJob.TFaxAttachmentEnum.TFaxAttachmentEntry[0];
                this.m_TFaxJobEntry.m_TFaxAttachmentEnum.FaxAttachmentsDeletedEntries = new WSFaxJob.TFaxAttachmentEnum.TFaxAttachmentEntry[0];
            }

            // On the first call from a constructor the field is still null, so nothing is
            // disposed. On later calls the old wrapper is disposed before it is replaced.
            if (this.FaxAttachmentEntryCollection != null)   
                this.FaxAttachmentEntryCollection.Dispose();
            
             // The cast to FaxJobEntry requires this object to be a FaxJobEntry or a subclass.
             // Only the live entries array is passed; FaxAttachmentsDeletedEntries is not handed
             // to the collection here.
             this.m_FaxAttachmentEntryCollection = new FaxAttachmentEntryCollection((FaxJobEntry)this, this.m_FaxJobEnum, this.m_TFaxJobEntry.m_TFaxAttachmentEnum.FaxAttachmentsEntries);
        }

        /// <summary>
        /// Sends this entry's state to its FaxJobEnum. The steps are: optional validation, copy
        /// attachments into the transport record, refuse detached entries, then delegate. With
        /// validateAndSave false, validation is skipped and the flag is passed on unchanged.
        /// </summary>
        public override void Update(bool validateAndSave) {
            object mutex = MonitorEnter("Update");
            try {
                // Validation runs before the detached check. A detached entry missing JobType
                // therefore throws SConfigDataException, not the "not part of an EnumObject"
                // error. A detached entry whose m_DataRowId is not Guid.Empty fails even earlier,
                // in MonitorEnter.
                if (validateAndSave)
                    this.ValidateNotNullMembers();
                // This runs before the detached check, so even a failing Update replaces the
                // record's attachment enumeration with the current collection state.
                this.m_TFaxJobEntry.m_TFaxAttachmentEnum = this.FaxAttachmentEntryCollection.asTEntryEnum();

                // Only checked here, after locking: when m_FaxJobEnum is null, MonitorEnter
                // returned a null mutex, so this check runs without a lock.
                if (this.m_FaxJobEnum == null)
                    throw new TorroTia.Exceptions.SBaseException("EntryObject is not part of an EnumObject.");

                try {
                    // The cast again requires a FaxJobEntry instance. On success the method
                    // returns at once and the catch below is not used.
                    this.m_FaxJobEnum.Update((FaxJobEntry)this, validateAndSave);
                    return;
                }
                catch(Exception ) {
                    // After a failure with validateAndSave true, the entry is passed again with
                    // false so the FaxJobEnum still receives the values without saving. If this
                    // second call throws, its exception replaces the first one, because the
                    // rethrow below is never reached.
                    if (validateAndSave) {
                        // Update without saving (after failed validation)
                        this.m_FaxJobEnum.Update((FaxJobEntry)this, false);	
                    }
                    // A bare throw keeps the original stack trace of the first failure.
                    throw;
                }
            }
            finally { MonitorExit(mutex); }
        }
        #endregion

        #region - SetNull Methods -
        /// <summary>
        /// Raises only the flag, and m_OwnerID keeps its old value. Every SetXNull method below
        /// works the same way, and a later assignment through the setter clears the flag again.
        /// </summary>
        public virtual void SetOwnerIDNull() {
            object mutex = MonitorEnter("SetOwnerIDNull");
            try {
                this.m_TFaxJobEntry.m_OwnerID_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Only optional fields have SetXNull methods. None exists for Destination or for any other
        /// field checked by ValidateNotNullMembers, so those cannot be reset to null through the
        /// public API.
        /// </summary>
        public virtual void SetDestinationDataNull() {
            object mutex = MonitorEnter("SetDestinationDataNull");
            try {
                this.m_TFaxJobEntry.m_DestinationData_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// After this call the Description getter still returns the previous text. Only
        /// IsDescriptionNull, ApplyData, Clone and Verbose follow the flag.
        /// </summary>
        public virtual void SetDescriptionNull() {
            object mutex = MonitorEnter("SetDescriptionNull");
            try {
                this.m_TFaxJobEntry.m_Description_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Assigns through the Priority property rather than the field, so the flag is cleared and
        /// the property's lock is entered again. Monitor locks can be re-entered by the same
        /// thread, so this nested call does not deadlock.
        /// </summary>
        public virtual void SetPriorityDefaultValue() {
            object mutex = MonitorEnter("SetPriorityDefaultValue");
            try {
                this.Priority = EFaxJobPriority.High;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Leaves the stored date in place. The SendReceiveTime getter keeps wrapping that old
        /// value until a new one is assigned.
        /// </summary>
        public virtual void SetSendReceiveTimeNull() {
            object mutex = MonitorEnter("SetSendReceiveTimeNull");
            try {
                this.m_TFaxJobEntry.m_SendReceiveTime_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetScheduledTimeNull() {
            object mutex = MonitorEnter("SetScheduledTimeNull");
            try {
                this.m_TFaxJobEntry.m_ScheduledTime_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetChannelIDNull() {
            object mutex = MonitorEnter("SetChannelIDNull");
            try {
                this.m_TFaxJobEntry.m_ChannelID_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetSenderStationIDNull() {
            object mutex = MonitorEnter("SetSenderStationIDNull");
            try {
                this.m_TFaxJobEntry.m_SenderStationID_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetRecipientStationIDNull() {
            object mutex = MonitorEnter("SetRecipientStationIDNull");
            try {
                this.m_TFaxJobEntry.m_RecipientStationID_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetTotalTriesNull() {
            object mutex = MonitorEnter("SetTotalTriesNull");
            try {
                this.m_TFaxJobEntry.m_TotalTries_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Same flag-only pattern. TotalTries and TotalTime are cleared independently.
        /// </summary>
        public virtual void SetTotalTimeNull() {
            object mutex = MonitorEnter("SetTotalTimeNull");
            try {
                this.m_TFaxJobEntry.m_TotalTime_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetLastTimeNull() {
            object mutex = MonitorEnter("SetLastTimeNull");
            try {
                this.m_TFaxJobEntry.m_LastTime_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Clearing Pages does not clear PageDelivered; each counter keeps its own flag.
        /// </summary>
        public virtual void SetPagesNull() {
            object mutex = MonitorEnter("SetPagesNull");
            try {
                this.m_TFaxJobEntry.m_Pages_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetPageDeliveredNull() {
            object mutex = MonitorEnter("SetPageDeliveredNull");
            try {
                this.m_TFaxJobEntry.m_PageDelivered_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetLastFaxRateNull() {
            object mutex = MonitorEnter("SetLastFaxRateNull");
            try {
                this.m_TFaxJobEntry.m_LastFaxRate_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetCallingNumberNull() {
            object mutex = MonitorEnter("SetCallingNumberNull");
            try {
                this.m_TFaxJobEntry.m_CallingNumber_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetCalledNumberNull() {
            object mutex = MonitorEnter("SetCalledNumberNull");
            try {
                this.m_TFaxJobEntry.m_CalledNumber_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Each sender and recipient field has its own flag-only reset. Clearing one does not
        /// affect the rest of the group.
        /// </summary>
        public virtual void SetSenderNameNull() {
            object mutex = MonitorEnter("SetSenderNameNull");
            try {
                this.m_TFaxJobEntry.m_SenderName_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetSenderOrganizationNull() {
            object mutex = MonitorEnter("SetSenderOrganizationNull");
            try {
                this.m_TFaxJobEntry.m_SenderOrganization_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetSenderDepartmentNull() {
            object mutex = MonitorEnter("SetSenderDepartmentNull");
            try {
                this.m_TFaxJobEntry.m_SenderDepartment_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetSenderEmailNull() {
            object mutex = MonitorEnter("SetSenderEmailNull");
            try {
                this.m_TFaxJobEntry.m_SenderEmail_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetSenderAddressNull() {
            object mutex = MonitorEnter("SetSenderAddressNull");
            try {
                this.m_TFaxJobEntry.m_SenderAddress_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetSenderFaxNumberNull() {
            object mutex = MonitorEnter("SetSenderFaxNumberNull");
            try {
                this.m_TFaxJobEntry.m_SenderFaxNumber_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetSenderVoiceNumberNull() {
            object mutex = MonitorEnter("SetSenderVoiceNumberNull");
            try {
                this.m_TFaxJobEntry.m_SenderVoiceNumber_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetRecipientNameNull() {
            object mutex = MonitorEnter("SetRecipientNameNull");
            try {
                this.m_TFaxJobEntry.m_RecipientName_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetRecipientOrganizationNull() {
            object mutex = MonitorEnter("SetRecipientOrganizationNull");
            try {
                this.m_TFaxJobEntry.m_RecipientOrganization_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetRecipientDepartmentNull() {
            object mutex = MonitorEnter("SetRecipientDepartmentNull");
            try {
                this.m_TFaxJobEntry.m_RecipientDepartment_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetRecipientEmailNull() {
            object mutex = MonitorEnter("SetRecipientEmailNull");
            try {
                this.m_TFaxJobEntry.m_RecipientEmail_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetRecipientAddressNull() {
            object mutex = MonitorEnter("SetRecipientAddressNull");
            try {
                this.m_TFaxJobEntry.m_RecipientAddress_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetRecipientFaxNumberNull() {
            object mutex = MonitorEnter("SetRecipientFaxNumberNull");
            try {
                this.m_TFaxJobEntry.m_RecipientFaxNumber_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetRecipientVoiceNumberNull() {
            object mutex = MonitorEnter("SetRecipientVoiceNumberNull");
            try {
                this.m_TFaxJobEntry.m_RecipientVoiceNumber_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Raises only HeaderTime's flag, and Verbose prints HeaderTime: DBNULL afterwards.
        /// </summary>
        public virtual void SetHeaderTimeNull() {
            object mutex = MonitorEnter("SetHeaderTimeNull");
            try {
                this.m_TFaxJobEntry.m_HeaderTime_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// The only SetNull for a field that has neither a default nor a validation rule among the
        /// enum properties. After it, FaxResolution reads back the old number cast to the enum.
        /// </summary>
        public virtual void SetFaxResolutionNull() {
            object mutex = MonitorEnter("SetFaxResolutionNull");
            try {
                this.m_TFaxJobEntry.m_FaxResolution_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetLetterHeadFirstNull() {
            object mutex = MonitorEnter("SetLetterHeadFirstNull");
            try {
                this.m_TFaxJobEntry.m_LetterHeadFirst_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetLetterHeadFollowingNull() {
            object mutex = MonitorEnter("SetLetterHeadFollowingNull");
            try {
                this.m_TFaxJobEntry.m_LetterHeadFollowing_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// After this, KeepSent still returns the last stored bool. Callers must use IsKeepSentNull
        /// to tell "not set" from false.
        /// </summary>
        public virtual void SetKeepSentNull() {
            object mutex = MonitorEnter("SetKeepSentNull");
            try {
                this.m_TFaxJobEntry.m_KeepSent_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetKeepFailedNull() {
            object mutex = MonitorEnter("SetKeepFailedNull");
            try {
                this.m_TFaxJobEntry.m_KeepFailed_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Used by SetDefaultValues. It goes through the virtual property, so an override of
        /// SucceedConfirmationToEmailMode also controls how the default is stored.
        /// </summary>
        public virtual void SetSucceedConfirmationToEmailModeDefaultValue() {
            object mutex = MonitorEnter("SetSucceedConfirmationToEmailModeDefaultValue");
            try {
                this.SucceedConfirmationToEmailMode = EFaxJobConfirmationMode.OnlyParameters;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Undoes both a default and an explicit value alike. The field is optional, so
        /// Update(true) accepts the null state.
        /// </summary>
        public virtual void SetSucceedConfirmationToEmailModeNull() {
            object mutex = MonitorEnter("SetSucceedConfirmationToEmailModeNull");
            try {
                this.m_TFaxJobEntry.m_SucceedConfirmationToEmailMode_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Paired with the Null method below. The default goes through the property, clearing the
        /// flag; the Null method only raises it.
        /// </summary>
        public virtual void SetSucceedConfirmationToEmailAttachmentFormatDefaultValue() {
            object mutex = MonitorEnter("SetSucceedConfirmationToEmailAttachmentFormatDefaultValue");
            try {
                // Casting 0 picks the enum member whose underlying value is zero, whatever its
                // name. If the enum has no such member, the cast still succeeds and stores 0.
                this.SucceedConfirmationToEmailAttachmentFormat = (EFaxJobConfirmationToEmailAttachmentFormat)0;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetSucceedConfirmationToEmailAttachmentFormatNull() {
            object mutex = MonitorEnter("SetSucceedConfirmationToEmailAttachmentFormatNull");
            try {
                this.m_TFaxJobEntry.m_SucceedConfirmationToEmailAttachmentFormat_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// One of the four OnlyParameters defaults that SetDefaultValues applies.
        /// </summary>
        public virtual void SetSucceedConfirmationToPrinterModeDefaultValue() {
            object mutex = MonitorEnter("SetSucceedConfirmationToPrinterModeDefaultValue");
            try {
                this.SucceedConfirmationToPrinterMode = EFaxJobConfirmationMode.OnlyParameters;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetSucceedConfirmationToPrinterModeNull() {
            object mutex = MonitorEnter("SetSucceedConfirmationToPrinterModeNull");
            try {
                this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterMode_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// The default is an empty string, not null. The property setter accepts it and clears the
        /// flag, so IsFailedNotificationPrinterNameNull reports false on a new entry.
        /// </summary>
        public virtual void SetFailedNotificationPrinterNameDefaultValue() {
            object mutex = MonitorEnter("SetFailedNotificationPrinterNameDefaultValue");
            try {
                // Goes through the setter, so its null check and flag update apply, and the lock
                // is re-entered.
                this.FailedNotificationPrinterName = "";
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetFailedNotificationPrinterNameNull() {
            object mutex = MonitorEnter("SetFailedNotificationPrinterNameNull");
            try {
                this.m_TFaxJobEntry.m_FailedNotificationPrinterName_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Applied by SetDefaultValues alongside the email-side modes.
        /// </summary>
        public virtual void SetFailedNotificationToPrinterModeDefaultValue() {
            object mutex = MonitorEnter("SetFailedNotificationToPrinterModeDefaultValue");
            try {
                this.FailedNotificationToPrinterMode = EFaxJobConfirmationMode.OnlyParameters;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetFailedNotificationToPrinterModeNull() {
            object mutex = MonitorEnter("SetFailedNotificationToPrinterModeNull");
            try {
                this.m_TFaxJobEntry.m_FailedNotificationToPrinterMode_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Same empty-string default as the failed-notification printer name.
        /// </summary>
        public virtual void SetSucceedConfirmationPrinterNameDefaultValue() {
            object mutex = MonitorEnter("SetSucceedConfirmationPrinterNameDefaultValue");
            try {
                this.SucceedConfirmationPrinterName = "";
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetSucceedConfirmationPrinterNameNull() {
            object mutex = MonitorEnter("SetSucceedConfirmationPrinterNameNull");
            try {
                this.m_TFaxJobEntry.m_SucceedConfirmationPrinterName_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Applied by SetDefaultValues; its Null counterpart follows.
        /// </summary>
        public virtual void SetFailedNotificationToEmailModeDefaultValue() {
            object mutex = MonitorEnter("SetFailedNotificationToEmailModeDefaultValue");
            try {
                this.FailedNotificationToEmailMode = EFaxJobConfirmationMode.OnlyParameters;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetFailedNotificationToEmailModeNull() {
            object mutex = MonitorEnter("SetFailedNotificationToEmailModeNull");
            try {
                this.m_TFaxJobEntry.m_FailedNotificationToEmailMode_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Sets the same zero-valued member as the succeed-side format default.
        /// </summary>
        public virtual void SetFailedNotificationToEmailAttachmentFormatDefaultValue() {
            object mutex = MonitorEnter("SetFailedNotificationToEmailAttachmentFormatDefaultValue");
            try {
                this.FailedNotificationToEmailAttachmentFormat = (EFaxJobConfirmationToEmailAttachmentFormat)0;
            }
            finally { MonitorExit(mutex); }
        }

        public virtual void SetFailedNotificationToEmailAttachmentFormatNull() {
            object mutex = MonitorEnter("SetFailedNotificationToEmailAttachmentFormatNull");
            try {
                this.m_TFaxJobEntry.m_FailedNotificationToEmailAttachmentFormat_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// The gateway fields have SetNull methods but no DefaultValue methods, so they start null
        /// on a new entry.
        /// </summary>
        public virtual void SetSucceedConfirmationPrinterGatewayNull() {
            object mutex = MonitorEnter("SetSucceedConfirmationPrinterGatewayNull");
            try {
                this.m_TFaxJobEntry.m_SucceedConfirmationPrinterGateway_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Last SetNull method. Its field is also the last one in ApplyData, Clone and Verbose.
        /// </summary>
        public virtual void SetFailedNotificationPrinterGatewayNull() {
            object mutex = MonitorEnter("SetFailedNotificationPrinterGatewayNull");
            try {
                this.m_TFaxJobEntry.m_FailedNotificationPrinterGateway_Is_Null = true;
            }
            finally { MonitorExit(mutex); }
        }

        #endregion

        #region - ApplyData -
        /// <summary>
        /// Copies every field value and null flag from another entry into this one, except JobID
        /// and m_DataRowId, then copies the attachment list. This keeps this entry's identity and
        /// FaxJobEnum while taking over the other entry's content. Only this entry's lock is taken;
        /// entry is read directly without its own lock. A null entry throws NullReferenceException
        /// on the first read.
        /// </summary>
        public virtual void ApplyData(FaxJobEntry entry) {
            object mutex = MonitorEnter("ApplyData");
            try {
                // Starts with JobType on purpose: JobID is left out, so this entry keeps its own
                // id and its own null flag for it.
                this.m_TFaxJobEntry.m_JobType_Is_Null = entry.m_TFaxJobEntry.m_JobType_Is_Null;
                this.m_TFaxJobEntry.m_JobType = entry.m_TFaxJobEntry.m_JobType;
                this.m_TFaxJobEntry.m_CreationDate_Is_Null = entry.m_TFaxJobEntry.m_CreationDate_Is_Null;
                this.m_TFaxJobEntry.m_CreationDate = entry.m_TFaxJobEntry.m_CreationDate;
                this.m_TFaxJobEntry.m_OwnerType_Is_Null = entry.m_TFaxJobEntry.m_OwnerType_Is_Null;
                this.m_TFaxJobEntry.m_OwnerType = entry.m_TFaxJobEntry.m_OwnerType;
                this.m_TFaxJobEntry.m_OwnerID_Is_Null = entry.m_TFaxJobEntry.m_OwnerID_Is_Null;
                this.m_TFaxJobEntry.m_OwnerID = entry.m_TFaxJobEntry.m_OwnerID;
                this.m_TFaxJobEntry.m_DestinationType_Is_Null = entry.m_TFaxJobEntry.m_DestinationType_Is_Null;
                this.m_TFaxJobEntry.m_DestinationType = entry.m_TFaxJobEntry.m_DestinationType;
                this.m_TFaxJobEntry.m_Destination_Is_Null = entry.m_TFaxJobEntry.m_Destination_Is_Null;
                this.m_TFaxJobEntry.m_Destination = entry.m_TFaxJobEntry.m_Destination;
                this.m_TFaxJobEntry.m_DestinationData_Is_Null = entry.m_TFaxJobEntry.m_DestinationData_Is_Null;
                this.m_TFaxJobEntry.m_DestinationData = entry.m_TFaxJobEntry.m_DestinationData;
                this.m_TFaxJobEntry.m_Description_Is_Null = entry.m_TFaxJobEntry.m_Description_Is_Null;
                this.m_TFaxJobEntry.m_Description = entry.m_TFaxJobEntry.m_Description;
                this.m_TFaxJobEntry.m_Priority_Is_Null = entry.m_TFaxJobEntry.m_Priority_Is_Null;
                this.m_TFaxJobEntry.m_Priority = entry.m_TFaxJobEntry.m_Priority;
                this.m_TFaxJobEntry.m_IsLocked_Is_Null = entry.m_TFaxJobEntry.m_IsLocked_Is_Null;
                this.m_TFaxJobEntry.m_IsLocked = entry.m_TFaxJobEntry.m_IsLocked;
                this.m_TFaxJobEntry.m_RetryLimit_Is_Null = entry.m_TFaxJobEntry.m_RetryLimit_Is_Null;
                this.m_TFaxJobEntry.m_RetryLimit = entry.m_TFaxJobEntry.m_RetryLimit;
                this.m_TFaxJobEntry.m_RetryInterval_Is_Null = entry.m_TFaxJobEntry.m_RetryInterval_Is_Null;
                this.m_TFaxJobEntry.m_RetryInterval = entry.m_TFaxJobEntry.m_RetryInterval;
                this.m_TFaxJobEntry.m_RetryMode_Is_Null = entry.m_TFaxJobEntry.m_RetryMode_Is_Null;
                this.m_TFaxJobEntry.m_RetryMode = entry.m_TFaxJobEntry.m_RetryMode;
                this.m_TFaxJobEntry.m_SendReceiveTime_Is_Null = entry.m_TFaxJobEntry.m_SendReceiveTime_Is_Null;
                this.m_TFaxJobEntry.m_SendReceiveTime = entry.m_TFaxJobEntry.m_SendReceiveTime;
                this.m_TFaxJobEntry.m_Status_Is_Null = entry.m_TFaxJobEntry.m_Status_Is_Null;
                this.m_TFaxJobEntry.m_Status = entry.m_TFaxJobEntry.m_Status;
                this.m_TFaxJobEntry.m_StatusString_Is_Null = entry.m_TFaxJobEntry.m_StatusString_Is_Null;
                this.m_TFaxJobEntry.m_StatusString = entry.m_TFaxJobEntry.m_StatusString;
                this.m_TFaxJobEntry.m_ScheduledTime_Is_Null = entry.m_TFaxJobEntry.m_ScheduledTime_Is_Null;
                this.m_TFaxJobEntry.m_ScheduledTime = entry.m_TFaxJobEntry.m_ScheduledTime;
                this.m_TFaxJobEntry.m_ChannelID_Is_Null = entry.m_TFaxJobEntry.m_ChannelID_Is_Null;
                this.m_TFaxJobEntry.m_ChannelID = entry.m_TFaxJobEntry.m_ChannelID;
                this.m_TFaxJobEntry.m_SenderStationID_Is_Null = entry.m_TFaxJobEntry.m_SenderStationID_Is_Null;
                this.m_TFaxJobEntry.m_SenderStationID = entry.m_TFaxJobEntry.m_SenderStationID;
                this.m_TFaxJobEntry.m_RecipientStationID_Is_Null = entry.m_TFaxJobEntry.m_RecipientStationID_Is_Null;
                this.m_TFaxJobEntry.m_RecipientStationID = entry.m_TFaxJobEntry.m_RecipientStationID;
                this.m_TFaxJobEntry.m_TotalTries_Is_Null = entry.m_TFaxJobEntry.m_TotalTries_Is_Null;
                this.m_TFaxJobEntry.m_TotalTries = entry.m_TFaxJobEntry.m_TotalTries;
                this.m_TFaxJobEntry.m_TotalTime_Is_Null = entry.m_TFaxJobEntry.m_TotalTime_Is_Null;
                this.m_TFaxJobEntry.m_TotalTime = entry.m_TFaxJobEntry.m_TotalTime;
                this.m_TFaxJobEntry.m_LastTime_Is_Null = entry.m_TFaxJobEntry.m_LastTime_Is_Null;
                this.m_TFaxJobEntry.m_LastTime = entry.m_TFaxJobEntry.m_LastTime;
                this.m_TFaxJobEntry.m_Pages_Is_Null = entry.m_TFaxJobEntry.m_Pages_Is_Null;
                this.m_TFaxJobEntry.m_Pages = entry.m_TFaxJobEntry.m_Pages;
                this.m_TFaxJobEntry.m_PageDelivered_Is_Null = entry.m_TFaxJobEntry.m_PageDelivered_Is_Null;
                this.m_TFaxJobEntry.m_PageDelivered = entry.m_TFaxJobEntry.m_PageDelivered;
                this.m_TFaxJobEntry.m_LastFaxRate_Is_Null = entry.m_TFaxJobEntry.m_LastFaxRate_Is_Null;
                this.m_TFaxJobEntry.m_LastFaxRate = entry.m_TFaxJobEntry.m_LastFaxRate;
                this.m_TFaxJobEntry.m_CallingNumber_Is_Null = entry.m_TFaxJobEntry.m_CallingNumber_Is_Null;
                this.m_TFaxJobEntry.m_CallingNumber = entry.m_TFaxJobEntry.m_CallingNumber;
                this.m_TFaxJobEntry.m_CalledNumber_Is_Null = entry.m_TFaxJobEntry.m_CalledNumber_Is_Null;
                this.m_TFaxJobEntry.m_CalledNumber = entry.m_TFaxJobEntry.m_CalledNumber;
                this.m_TFaxJobEntry.m_SenderName_Is_Null = entry.m_TFaxJobEntry.m_SenderName_Is_Null;
                this.m_TFaxJobEntry.m_SenderName = entry.m_TFaxJobEntry.m_SenderName;
                this.m_TFaxJobEntry.m_SenderOrganization_Is_Null = entry.m_TFaxJobEntry.m_SenderOrganization_Is_Null;
                this.m_TFaxJobEntry.m_SenderOrganization = entry.m_TFaxJobEntry.m_SenderOrganization;
                this.m_TFaxJobEntry.m_SenderDepartment_Is_Null = entry.m_TFaxJobEntry.m_SenderDepartment_Is_Null;
                this.m_TFaxJobEntry.m_SenderDepartment = entry.m_TFaxJobEntry.m_SenderDepartment;
                this.m_TFaxJobEntry.m_SenderEmail_Is_Null = entry.m_TFaxJobEntry.m_SenderEmail_Is_Null;
                this.m_TFaxJobEntry.m_SenderEmail = entry.m_TFaxJobEntry.m_SenderEmail;
                this.m_TFaxJobEntry.m_SenderAddress_Is_Null = entry.m_TFaxJobEntry.m_SenderAddress_Is_Null;
                this.m_TFaxJobEntry.m_SenderAddress = entry.m_TFaxJobEntry.m_SenderAddress;
                this.m_TFaxJobEntry.m_SenderFaxNumber_Is_Null = entry.m_TFaxJobEntry.m_SenderFaxNumber_Is_Null;
                this.m_TFaxJobEntry.m_SenderFaxNumber = entry.m_TFaxJobEntry.m_SenderFaxNumber;
                this.m_TFaxJobEntry.m_SenderVoiceNumber_Is_Null = entry.m_TFaxJobEntry.m_SenderVoiceNumber_Is_Null;
                this.m_TFaxJobEntry.m_SenderVoiceNumber = entry.m_TFaxJobEntry.m_SenderVoiceNumber;
                this.m_TFaxJobEntry.m_RecipientName_Is_Null = entry.m_TFaxJobEntry.m_RecipientName_Is_Null;
                this.m_TFaxJobEntry.m_RecipientName = entry.m_TFaxJobEntry.m_RecipientName;
                this.m_TFaxJobEntry.m_RecipientOrganization_Is_Null = entry.m_TFaxJobEntry.m_RecipientOrganization_Is_Null;
                this.m_TFaxJobEntry.m_RecipientOrganization = entry.m_TFaxJobEntry.m_RecipientOrganization;
                this.m_TFaxJobEntry.m_RecipientDepartment_Is_Null = entry.m_TFaxJobEntry.m_RecipientDepartment_Is_Null;
                this.m_TFaxJobEntry.m_RecipientDepartment = entry.m_TFaxJobEntry.m_RecipientDepartment;
                this.m_TFaxJobEntry.m_RecipientEmail_Is_Null = entry.m_TFaxJobEntry.m_RecipientEmail_Is_Null;
                this.m_TFaxJobEntry.m_RecipientEmail = entry.m_TFaxJobEntry.m_RecipientEmail;
                this.m_TFaxJobEntry.m_RecipientAddress_Is_Null = entry.m_TFaxJobEntry.m_RecipientAddress_Is_Null;
                this.m_TFaxJobEntry.m_RecipientAddress = entry.m_TFaxJobEntry.m_RecipientAddress;
                this.m_TFaxJobEntry.m_RecipientFaxNumber_Is_Null = entry.m_TFaxJobEntry.m_RecipientFaxNumber_Is_Null;
                this.m_TFaxJobEntry.m_RecipientFaxNumber = entry.m_TFaxJobEntry.m_RecipientFaxNumber;
                this.m_TFaxJobEntry.m_RecipientVoiceNumber_Is_Null = entry.m_TFaxJobEntry.m_RecipientVoiceNumber_Is_Null;
                this.m_TFaxJobEntry.m_RecipientVoiceNumber = entry.m_TFaxJobEntry.m_RecipientVoiceNumber;
                this.m_TFaxJobEntry.m_HeaderTime_Is_Null = entry.m_TFaxJobEntry.m_HeaderTime_Is_Null;
                this.m_TFaxJobEntry.m_HeaderTime = entry.m_TFaxJobEntry.m_HeaderTime;
                this.m_TFaxJobEntry.m_FaxResolution_Is_Null = entry.m_TFaxJobEntry.m_FaxResolution_Is_Null;
                this.m_TFaxJobEntry.m_FaxResolution = entry.m_TFaxJobEntry.m_FaxResolution;
                this.m_TFaxJobEntry.m_LetterHeadFirst_Is_Null = entry.m_TFaxJobEntry.m_LetterHeadFirst_Is_Null;
                this.m_TFaxJobEntry.m_LetterHeadFirst = entry.m_TFaxJobEntry.m_LetterHeadFirst;
                this.m_TFaxJobEntry.m_LetterHeadFollowing_Is_Null = entry.m_TFaxJobEntry.m_LetterHeadFollowing_Is_Null;
                this.m_TFaxJobEntry.m_LetterHeadFollowing = entry.m_TFaxJobEntry.m_LetterHeadFollowing;
                this.m_TFaxJobEntry.m_KeepSent_Is_Null = entry.m_TFaxJobEntry.m_KeepSent_Is_Null;
                this.m_TFaxJobEntry.m_KeepSent = entry.m_TFaxJobEntry.m_KeepSent;
                this.m_TFaxJobEntry.m_KeepFailed_Is_Null = entry.m_TFaxJobEntry.m_KeepFailed_Is_Null;
                this.m_TFaxJobEntry.m_KeepFailed = entry.m_TFaxJobEntry.m_KeepFailed;
                this.m_TFaxJobEntry.m_SucceedConfirmationToEmailMode_Is_Null = entry.m_TFaxJobEntry.m_SucceedConfirmationToEmailMode_Is_Null;
                this.m_TFaxJobEntry.m_SucceedConfirmationToEmailMode = entry.m_TFaxJobEntry.m_SucceedConfirmationToEmailMode;
                this.m_TFaxJobEntry.m_SucceedConfirmationToEmailAttachmentFormat_Is_Null = entry.m_TFaxJobEntry.m_SucceedConfirmationToEmailAttachmentFormat_Is_Null;
                this.m_TFaxJobEntry.m_SucceedConfirmationToEmailAttachmentFormat = entry.m_TFaxJobEntry.m_SucceedConfirmationToEmailAttachmentFormat;
                this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterMode_Is_Null = entry.m_TFaxJobEntry.m_SucceedConfirmationToPrinterMode_Is_Null;
                this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterMode = entry.m_TFaxJobEntry.m_SucceedConfirmationToPrinterMode;
                this.m_TFaxJobEntry.m_FailedNotificationPrinterName_Is_Null = entry.m_TFaxJobEntry.m_FailedNotificationPrinterName_Is_Null;
                this.m_TFaxJobEntry.m_FailedNotificationPrinterName = entry.m_TFaxJobEntry.m_FailedNotificationPrinterName;
                this.m_TFaxJobEntry.m_FailedNotificationToPrinterMode_Is_Null = entry.m_TFaxJobEntry.m_FailedNotificationToPrinterMode_Is_Null;
                this.m_TFaxJobEntry.m_FailedNotificationToPrinterMode = entry.m_TFaxJobEntry.m_FailedNotificationToPrinterMode;
                this.m_TFaxJobEntry.m_SucceedConfirmationPrinterName_Is_Null = entry.m_TFaxJobEntry.m_SucceedConfirmationPrinterName_Is_Null;
                this.m_TFaxJobEntry.m_SucceedConfirmationPrinterName = entry.m_TFaxJobEntry.m_SucceedConfirmationPrinterName;
                this.m_TFaxJobEntry.m_FailedNotificationToEmailMode_Is_Null = entry.m_TFaxJobEntry.m_FailedNotificationToEmailMode_Is_Null;
                this.m_TFaxJobEntry.m_FailedNotificationToEmailMode = entry.m_TFaxJobEntry.m_FailedNotificationToEmailMode;
                this.m_TFaxJobEntry.m_FailedNotificationToEmailAttachmentFormat_Is_Null = entry.m_TFaxJobEntry.m_FailedNotificationToEmailAttachmentFormat_Is_Null;
                this.m_TFaxJobEntry.m_FailedNotificationToEmailAttachmentFormat = entry.m_TFaxJobEntry.m_FailedNotificationToEmailAttachmentFormat;
                this.m_TFaxJobEntry.m_SucceedConfirmationToEmailEnabled_Is_Null = entry.m_TFaxJobEntry.m_SucceedConfirmationToEmailEnabled_Is_Null;
                this.m_TFaxJobEntry.m_SucceedConfirmationToEmailEnabled = entry.m_TFaxJobEntry.m_SucceedConfirmationToEmailEnabled;
                this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterEnabled_Is_Null = entry.m_TFaxJobEntry.m_SucceedConfirmationToPrinterEnabled_Is_Null;
                this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterEnabled = entry.m_TFaxJobEntry.m_SucceedConfirmationToPrinterEnabled;
                this.m_TFaxJobEntry.m_FailedNotificationToEmailEnabled_Is_Null = entry.m_TFaxJobEntry.m_FailedNotificationToEmailEnabled_Is_Null;
                this.m_TFaxJobEntry.m_FailedNotificationToEmailEnabled = entry.m_TFaxJobEntry.m_FailedNotificationToEmailEnabled;
                this.m_TFaxJobEntry.m_FailedNotificationToPrinterEnabled_Is_Null = entry.m_TFaxJobEntry.m_FailedNotificationToPrinterEnabled_Is_Null;
                this.m_TFaxJobEntry.m_FailedNotificationToPrinterEnabled = entry.m_TFaxJobEntry.m_FailedNotificationToPrinterEnabled;
                this.m_TFaxJobEntry.m_SucceedConfirmationPrinterGateway_Is_Null = entry.m_TFaxJobEntry.m_SucceedConfirmationPrinterGateway_Is_Null;
                this.m_TFaxJobEntry.m_SucceedConfirmationPrinterGateway = entry.m_TFaxJobEntry.m_SucceedConfirmationPrinterGateway;
                this.m_TFaxJobEntry.m_FailedNotificationPrinterGateway_Is_Null = entry.m_TFaxJobEntry.m_FailedNotificationPrinterGateway_Is_Null;
                this.m_TFaxJobEntry.m_FailedNotificationPrinterGateway = entry.m_TFaxJobEntry.m_FailedNotificationPrinterGateway;

                // Attachments go through CopyFrom on the existing collection rather than replacing
                // the collection object, so the collection created in SetTransportObject stays in
                // place.
                this.FaxAttachmentEntryCollection.CopyFrom(entry.FaxAttachmentEntryCollection);
            }
            finally { MonitorExit(mutex); }
        }

        #endregion

        /// <summary>
        /// Enforces the required-field rule for Update(true). The fields are checked in a fixed
        /// order, and the first null one throws SConfigDataException with that field's name.
        /// Example: a new entry has only the defaults set, so the check stops at JobType, and once
        /// JobType is set the next failure names CreationDate. Only null flags are checked, so
        /// empty strings and zero numbers pass.
        /// </summary>
        public virtual void ValidateNotNullMembers() {
            object mutex = MonitorEnter("ValidateNotNullMembers");
            try {
                // Order matters for the error reported. If several fields are null, only the first
                // in this sequence is named.
                if (this.m_TFaxJobEntry.m_JobType_Is_Null)
                    throw new SConfigDataException(SMessageResources.VALUE_CANNOT_BE_NULL, new object[] {"JobType"});
                
                if (this.m_TFaxJobEntry.m_CreationDate_Is_Null)
                    throw new SConfigDataException(SMessageResources.VALUE_CANNOT_BE_NULL, new object[] {"CreationDate"});
                
                if (this.m_TFaxJobEntry.m_OwnerType_Is_Null)
                    throw new SConfigDataException(SMessageResources.VALUE_CANNOT_BE_NULL, new object[] {"OwnerType"});
                
                if (this.m_TFaxJobEntry.m_DestinationType_Is_Null)
                    throw new SConfigDataException(SMessageResources.VALUE_CANNOT_BE_NULL, new object[] {"DestinationType"});
                
                if (this.m_TFaxJobEntry.m_Destination_Is_Null)
                    throw new SConfigDataException(SMessageResources.VALUE_CANNOT_BE_NULL, new object[] {"Destination"});
                
                // On entries built by the public constructor this check passes, because
                // SetPriorityDefaultValue already cleared the flag. Entries wrapped from a
                // transport record keep whatever flag they arrived with.
                if (this.m_TFaxJobEntry.m_Priority_Is_Null)
                    throw new SConfigDataException(SMessageResources.VALUE_CANNOT_BE_NULL, new object[] {"Priority"});
                
                if (this.m_TFaxJobEntry.m_IsLocked_Is_Null)
                    throw new SConfigDataException(SMessageResources.VALUE_CANNOT_BE_NULL, new object[] {"IsLocked"});
                
                if (this.m_TFaxJobEntry.m_RetryLimit_Is_Null)
                    throw new SConfigDataException(SMessageResources.VALUE_CANNOT_BE_NULL, new object[] {"RetryLimit"});
                
                if (this.m_TFaxJobEntry.m_RetryInterval_Is_Null)
                    throw new SConfigDataException(SMessageResources.VALUE_CANNOT_BE_NULL, new object[] {"RetryInterval"});
                
                if (this.m_TFaxJobEntry.m_RetryMode_Is_Null)
                    throw new SConfigDataException(SMessageResources.VALUE_CANNOT_BE_NULL, new object[] {"RetryMode"});
                
                if (this.m_TFaxJobEntry.m_Status_Is_Null)
                    throw new SConfigDataException(SMessageResources.VALUE_CANNOT_BE_NULL, new object[] {"Status"});
                
                if (this.m_TFaxJobEntry.m_StatusString_Is_Null)
                    throw new SConfigDataException(SMessageResources.VALUE_CANNOT_BE_NULL, new object[] {"StatusString"});
                
                // The four Enabled flags come last. They have neither defaults nor SetNull
                // methods, so a new entry reaches these checks only after every earlier required
                // field is set.
                if (this.m_TFaxJobEntry.m_SucceedConfirmationToEmailEnabled_Is_Null)
                    throw new SConfigDataException(SMessageResources.VALUE_CANNOT_BE_NULL, new object[] {"SucceedConfirmationToEmailEnabled"});
                
                if (this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterEnabled_Is_Null)
                    throw new SConfigDataException(SMessageResources.VALUE_CANNOT_BE_NULL, new object[] {"SucceedConfirmationToPrinterEnabled"});
                
                if (this.m_TFaxJobEntry.m_FailedNotificationToEmailEnabled_Is_Null)
                    throw new SConfigDataException(SMessageResources.VALUE_CANNOT_BE_NULL, new object[] {"FailedNotificationToEmailEnabled"});
                
                if (this.m_TFaxJobEntry.m_FailedNotificationToPrinterEnabled_Is_Null)
                    throw new SConfigDataException(SMessageResources.VALUE_CANNOT_BE_NULL, new object[] {"FailedNotificationToPrinterEnabled"});
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Copies an entry's current attachment collection into a different transport record, the
        /// same step Update performs on its own record. It is static and takes no lock. A null
        /// Entry or a null collection throws NullReferenceException.
        /// </summary>
        internal static void fillTransportObjectsCollections(WSFaxJob.TFaxJobEnum.TFaxJobEntry tEntry, FaxJobEntry Entry) {
            tEntry.m_TFaxAttachmentEnum = Entry.FaxAttachmentEntryCollection.asTEntryEnum();
        }

        /// <summary>
        /// Applies the nine DefaultValue methods: Priority, the four confirmation modes, the two
        /// attachment formats and the two printer names. Each goes through its property under the
        /// shared lock, which is re-entered for every call. No required field other than Priority
        /// gets a value here.
        /// </summary>
        public virtual void SetDefaultValues() {
        	object mutex = MonitorEnter("SetDefaultValues");
        	try {
        		// Priority comes first and is the only default that matters for
        		// ValidateNotNullMembers; the other eight fields are optional.
        		SetPriorityDefaultValue();
            	SetSucceedConfirmationToEmailModeDefaultValue();
            	SetSucceedConfirmationToEmailAttachmentFormatDefaultValue();
            	SetSucceedConfirmationToPrinterModeDefaultValue();
            	SetFailedNotificationPrinterNameDefaultValue();
            	SetFailedNotificationToPrinterModeDefaultValue();
            	SetSucceedConfirmationPrinterNameDefaultValue();
            	SetFailedNotificationToEmailModeDefaultValue();
            	SetFailedNotificationToEmailAttachmentFormatDefaultValue();
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Returns a short identity text: the JobID as a number when it is set, or SObjectID from
        /// the base class otherwise.
        /// </summary>
        public override string ToString() {
            object mutex = MonitorEnter("ToString");
            try {
                string tmp = "";
                // A new entry has JobID flagged null until a value arrives in the transport
                // record, so it prints SObjectID instead of the leftover stored number.
                if (this.m_TFaxJobEntry.m_JobID_Is_Null) {
                    tmp += this.SObjectID.ToString();
                }
                else {
                    tmp += this.m_TFaxJobEntry.m_JobID.ToString();
                }
                return tmp;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Builds a new FaxJobEntry with all field values and flags copied, JobID included, and
        /// with copied attachments. The clone's m_FaxJobEnum and m_DataRowId are not taken from
        /// this entry, so this copy step does not attach the clone to this entry's FaxJobEnum.
        /// </summary>
        public virtual FaxJobEntry Clone() {
            object mutex = MonitorEnter("Clone");
            try {
                // The new entry runs its own constructor first. The copies below then overwrite
                // whatever that constructor and SetDefaultValues stored.
                FaxJobEntry entry = new FaxJobEntry();
                // Unlike ApplyData, Clone copies JobID and its flag, so the copy keeps the same id
                // as the source.
                entry.m_TFaxJobEntry.m_JobID_Is_Null = this.m_TFaxJobEntry.m_JobID_Is_Null;
                entry.m_TFaxJobEntry.m_JobID = this.m_TFaxJobEntry.m_JobID;
                entry.m_TFaxJobEntry.m_JobType_Is_Null = this.m_TFaxJobEntry.m_JobType_Is_Null;
                entry.m_TFaxJobEntry.m_JobType = this.m_TFaxJobEntry.m_JobType;
                entry.m_TFaxJobEntry.m_CreationDate_Is_Null = this.m_TFaxJobEntry.m_CreationDate_Is_Null;
                entry.m_TFaxJobEntry.m_CreationDate = this.m_TFaxJobEntry.m_CreationDate;
                entry.m_TFaxJobEntry.m_OwnerType_Is_Null = this.m_TFaxJobEntry.m_OwnerType_Is_Null;
                entry.m_TFaxJobEntry.m_OwnerType = this.m_TFaxJobEntry.m_OwnerType;
                entry.m_TFaxJobEntry.m_OwnerID_Is_Null = this.m_TFaxJobEntry.m_OwnerID_Is_Null;
                entry.m_TFaxJobEntry.m_OwnerID = this.m_TFaxJobEntry.m_OwnerID;
                entry.m_TFaxJobEntry.m_DestinationType_Is_Null = this.m_TFaxJobEntry.m_DestinationType_Is_Null;
                entry.m_TFaxJobEntry.m_DestinationType = this.m_TFaxJobEntry.m_DestinationType;
                entry.m_TFaxJobEntry.m_Destination_Is_Null = this.m_TFaxJobEntry.m_Destination_Is_Null;
                entry.m_TFaxJobEntry.m_Destination = this.m_TFaxJobEntry.m_Destination;
                entry.m_TFaxJobEntry.m_DestinationData_Is_Null = this.m_TFaxJobEntry.m_DestinationData_Is_Null;
                entry.m_TFaxJobEntry.m_DestinationData = this.m_TFaxJobEntry.m_DestinationData;
                entry.m_TFaxJobEntry.m_Description_Is_Null = this.m_TFaxJobEntry.m_Description_Is_Null;
                entry.m_TFaxJobEntry.m_Description = this.m_TFaxJobEntry.m_Description;
                entry.m_TFaxJobEntry.m_Priority_Is_Null = this.m_TFaxJobEntry.m_Priority_Is_Null;
                entry.m_TFaxJobEntry.m_Priority = this.m_TFaxJobEntry.m_Priority;
                entry.m_TFaxJobEntry.m_IsLocked_Is_Null = this.m_TFaxJobEntry.m_IsLocked_Is_Null;
                entry.m_TFaxJobEntry.m_IsLocked = this.m_TFaxJobEntry.m_IsLocked;
                entry.m_TFaxJobEntry.m_RetryLimit_Is_Null = this.m_TFaxJobEntry.m_RetryLimit_Is_Null;
                entry.m_TFaxJobEntry.m_RetryLimit = this.m_TFaxJobEntry.m_RetryLimit;
                entry.m_TFaxJobEntry.m_RetryInterval_Is_Null = this.m_TFaxJobEntry.m_RetryInterval_Is_Null;
                entry.m_TFaxJobEntry.m_RetryInterval = this.m_TFaxJobEntry.m_RetryInterval;
                entry.m_TFaxJobEntry.m_RetryMode_Is_Null = this.m_TFaxJobEntry.m_RetryMode_Is_Null;
                entry.m_TFaxJobEntry.m_RetryMode = this.m_TFaxJobEntry.m_RetryMode;
                entry.m_TFaxJobEntry.m_SendReceiveTime_Is_Null = this.m_TFaxJobEntry.m_SendReceiveTime_Is_Null;
                entry.m_TFaxJobEntry.m_SendReceiveTime = this.m_TFaxJobEntry.m_SendReceiveTime;
                entry.m_TFaxJobEntry.m_Status_Is_Null = this.m_TFaxJobEntry.m_Status_Is_Null;
                entry.m_TFaxJobEntry.m_Status = this.m_TFaxJobEntry.m_Status;
                entry.m_TFaxJobEntry.m_StatusString_Is_Null = this.m_TFaxJobEntry.m_StatusString_Is_Null;
                entry.m_TFaxJobEntry.m_StatusString = this.m_TFaxJobEntry.m_StatusString;
                entry.m_TFaxJobEntry.m_ScheduledTime_Is_Null = this.m_TFaxJobEntry.m_ScheduledTime_Is_Null;
                entry.m_TFaxJobEntry.m_ScheduledTime = this.m_TFaxJobEntry.m_ScheduledTime;
                entry.m_TFaxJobEntry.m_ChannelID_Is_Null = this.m_TFaxJobEntry.m_ChannelID_Is_Null;
                entry.m_TFaxJobEntry.m_ChannelID = this.m_TFaxJobEntry.m_ChannelID;
                entry.m_TFaxJobEntry.m_SenderStationID_Is_Null = this.m_TFaxJobEntry.m_SenderStationID_Is_Null;
                entry.m_TFaxJobEntry.m_SenderStationID = this.m_TFaxJobEntry.m_SenderStationID;
                entry.m_TFaxJobEntry.m_RecipientStationID_Is_Null = this.m_TFaxJobEntry.m_RecipientStationID_Is_Null;
                entry.m_TFaxJobEntry.m_RecipientStationID = this.m_TFaxJobEntry.m_RecipientStationID;
                entry.m_TFaxJobEntry.m_TotalTries_Is_Null = this.m_TFaxJobEntry.m_TotalTries_Is_Null;
                entry.m_TFaxJobEntry.m_TotalTries = this.m_TFaxJobEntry.m_TotalTries;
                entry.m_TFaxJobEntry.m_TotalTime_Is_Null = this.m_TFaxJobEntry.m_TotalTime_Is_Null;
                entry.m_TFaxJobEntry.m_TotalTime = this.m_TFaxJobEntry.m_TotalTime;
                entry.m_TFaxJobEntry.m_LastTime_Is_Null = this.m_TFaxJobEntry.m_LastTime_Is_Null;
                entry.m_TFaxJobEntry.m_LastTime = this.m_TFaxJobEntry.m_LastTime;
                entry.m_TFaxJobEntry.m_Pages_Is_Null = this.m_TFaxJobEntry.m_Pages_Is_Null;
                entry.m_TFaxJobEntry.m_Pages = this.m_TFaxJobEntry.m_Pages;
                entry.m_TFaxJobEntry.m_PageDelivered_Is_Null = this.m_TFaxJobEntry.m_PageDelivered_Is_Null;
                entry.m_TFaxJobEntry.m_PageDelivered = this.m_TFaxJobEntry.m_PageDelivered;
                entry.m_TFaxJobEntry.m_LastFaxRate_Is_Null = this.m_TFaxJobEntry.m_LastFaxRate_Is_Null;
                entry.m_TFaxJobEntry.m_LastFaxRate = this.m_TFaxJobEntry.m_LastFaxRate;
                entry.m_TFaxJobEntry.m_CallingNumber_Is_Null = this.m_TFaxJobEntry.m_CallingNumber_Is_Null;
                entry.m_TFaxJobEntry.m_CallingNumber = this.m_TFaxJobEntry.m_CallingNumber;
                entry.m_TFaxJobEntry.m_CalledNumber_Is_Null = this.m_TFaxJobEntry.m_CalledNumber_Is_Null;
                entry.m_TFaxJobEntry.m_CalledNumber = this.m_TFaxJobEntry.m_CalledNumber;
                entry.m_TFaxJobEntry.m_SenderName_Is_Null = this.m_TFaxJobEntry.m_SenderName_Is_Null;
                entry.m_TFaxJobEntry.m_SenderName = this.m_TFaxJobEntry.m_SenderName;
                entry.m_TFaxJobEntry.m_SenderOrganization_Is_Null = this.m_TFaxJobEntry.m_SenderOrganization_Is_Null;
                entry.m_TFaxJobEntry.m_SenderOrganization = this.m_TFaxJobEntry.m_SenderOrganization;
                entry.m_TFaxJobEntry.m_SenderDepartment_Is_Null = this.m_TFaxJobEntry.m_SenderDepartment_Is_Null;
                entry.m_TFaxJobEntry.m_SenderDepartment = this.m_TFaxJobEntry.m_SenderDepartment;
                entry.m_TFaxJobEntry.m_SenderEmail_Is_Null = this.m_TFaxJobEntry.m_SenderEmail_Is_Null;
                entry.m_TFaxJobEntry.m_SenderEmail = this.m_TFaxJobEntry.m_SenderEmail;
                entry.m_TFaxJobEntry.m_SenderAddress_Is_Null = this.m_TFaxJobEntry.m_SenderAddress_Is_Null;
                entry.m_TFaxJobEntry.m_SenderAddress = this.m_TFaxJobEntry.m_SenderAddress;
                entry.m_TFaxJobEntry.m_SenderFaxNumber_Is_Null = this.m_TFaxJobEntry.m_SenderFaxNumber_Is_Null;
                entry.m_TFaxJobEntry.m_SenderFaxNumber = this.m_TFaxJobEntry.m_SenderFaxNumber;
                entry.m_TFaxJobEntry.m_SenderVoiceNumber_Is_Null = this.m_TFaxJobEntry.m_SenderVoiceNumber_Is_Null;
                entry.m_TFaxJobEntry.m_SenderVoiceNumber = this.m_TFaxJobEntry.m_SenderVoiceNumber;
                entry.m_TFaxJobEntry.m_RecipientName_Is_Null = this.m_TFaxJobEntry.m_RecipientName_Is_Null;
                entry.m_TFaxJobEntry.m_RecipientName = this.m_TFaxJobEntry.m_RecipientName;
                entry.m_TFaxJobEntry.m_RecipientOrganization_Is_Null = this.m_TFaxJobEntry.m_RecipientOrganization_Is_Null;
                entry.m_TFaxJobEntry.m_RecipientOrganization = this.m_TFaxJobEntry.m_RecipientOrganization;
                entry.m_TFaxJobEntry.m_RecipientDepartment_Is_Null = this.m_TFaxJobEntry.m_RecipientDepartment_Is_Null;
                entry.m_TFaxJobEntry.m_RecipientDepartment = this.m_TFaxJobEntry.m_RecipientDepartment;
                entry.m_TFaxJobEntry.m_RecipientEmail_Is_Null = this.m_TFaxJobEntry.m_RecipientEmail_Is_Null;
                entry.m_TFaxJobEntry.m_RecipientEmail = this.m_TFaxJobEntry.m_RecipientEmail;
                entry.m_TFaxJobEntry.m_RecipientAddress_Is_Null = this.m_TFaxJobEntry.m_RecipientAddress_Is_Null;
                entry.m_TFaxJobEntry.m_RecipientAddress = this.m_TFaxJobEntry.m_RecipientAddress;
                entry.m_TFaxJobEntry.m_RecipientFaxNumber_Is_Null = this.m_TFaxJobEntry.m_RecipientFaxNumber_Is_Null;
                entry.m_TFaxJobEntry.m_RecipientFaxNumber = this.m_TFaxJobEntry.m_RecipientFaxNumber;
                entry.m_TFaxJobEntry.m_RecipientVoiceNumber_Is_Null = this.m_TFaxJobEntry.m_RecipientVoiceNumber_Is_Null;
                entry.m_TFaxJobEntry.m_RecipientVoiceNumber = this.m_TFaxJobEntry.m_RecipientVoiceNumber;
                entry.m_TFaxJobEntry.m_HeaderTime_Is_Null = this.m_TFaxJobEntry.m_HeaderTime_Is_Null;
                entry.m_TFaxJobEntry.m_HeaderTime = this.m_TFaxJobEntry.m_HeaderTime;
                entry.m_TFaxJobEntry.m_FaxResolution_Is_Null = this.m_TFaxJobEntry.m_FaxResolution_Is_Null;
                entry.m_TFaxJobEntry.m_FaxResolution = this.m_TFaxJobEntry.m_FaxResolution;
                entry.m_TFaxJobEntry.m_LetterHeadFirst_Is_Null = this.m_TFaxJobEntry.m_LetterHeadFirst_Is_Null;
                entry.m_TFaxJobEntry.m_LetterHeadFirst = this.m_TFaxJobEntry.m_LetterHeadFirst;
                entry.m_TFaxJobEntry.m_LetterHeadFollowing_Is_Null = this.m_TFaxJobEntry.m_LetterHeadFollowing_Is_Null;
                entry.m_TFaxJobEntry.m_LetterHeadFollowing = this.m_TFaxJobEntry.m_LetterHeadFollowing;
                entry.m_TFaxJobEntry.m_KeepSent_Is_Null = this.m_TFaxJobEntry.m_KeepSent_Is_Null;
                entry.m_TFaxJobEntry.m_KeepSent = this.m_TFaxJobEntry.m_KeepSent;
                entry.m_TFaxJobEntry.m_KeepFailed_Is_Null = this.m_TFaxJobEntry.m_KeepFailed_Is_Null;
                entry.m_TFaxJobEntry.m_KeepFailed = this.m_TFaxJobEntry.m_KeepFailed;
                entry.m_TFaxJobEntry.m_SucceedConfirmationToEmailMode_Is_Null = this.m_TFaxJobEntry.m_SucceedConfirmationToEmailMode_Is_Null;
                entry.m_TFaxJobEntry.m_SucceedConfirmationToEmailMode = this.m_TFaxJobEntry.m_SucceedConfirmationToEmailMode;
                entry.m_TFaxJobEntry.m_SucceedConfirmationToEmailAttachmentFormat_Is_Null = this.m_TFaxJobEntry.m_SucceedConfirmationToEmailAttachmentFormat_Is_Null;
                entry.m_TFaxJobEntry.m_SucceedConfirmationToEmailAttachmentFormat = this.m_TFaxJobEntry.m_SucceedConfirmationToEmailAttachmentFormat;
                entry.m_TFaxJobEntry.m_SucceedConfirmationToPrinterMode_Is_Null = this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterMode_Is_Null;
                entry.m_TFaxJobEntry.m_SucceedConfirmationToPrinterMode = this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterMode;
                entry.m_TFaxJobEntry.m_FailedNotificationPrinterName_Is_Null = this.m_TFaxJobEntry.m_FailedNotificationPrinterName_Is_Null;
                entry.m_TFaxJobEntry.m_FailedNotificationPrinterName = this.m_TFaxJobEntry.m_FailedNotificationPrinterName;
                entry.m_TFaxJobEntry.m_FailedNotificationToPrinterMode_Is_Null = this.m_TFaxJobEntry.m_FailedNotificationToPrinterMode_Is_Null;
                entry.m_TFaxJobEntry.m_FailedNotificationToPrinterMode = this.m_TFaxJobEntry.m_FailedNotificationToPrinterMode;
                entry.m_TFaxJobEntry.m_SucceedConfirmationPrinterName_Is_Null = this.m_TFaxJobEntry.m_SucceedConfirmationPrinterName_Is_Null;
                entry.m_TFaxJobEntry.m_SucceedConfirmationPrinterName = this.m_TFaxJobEntry.m_SucceedConfirmationPrinterName;
                entry.m_TFaxJobEntry.m_FailedNotificationToEmailMode_Is_Null = this.m_TFaxJobEntry.m_FailedNotificationToEmailMode_Is_Null;
                entry.m_TFaxJobEntry.m_FailedNotificationToEmailMode = this.m_TFaxJobEntry.m_FailedNotificationToEmailMode;
                entry.m_TFaxJobEntry.m_FailedNotificationToEmailAttachmentFormat_Is_Null = this.m_TFaxJobEntry.m_FailedNotificationToEmailAttachmentFormat_Is_Null;
                entry.m_TFaxJobEntry.m_FailedNotificationToEmailAttachmentFormat = this.m_TFaxJobEntry.m_FailedNotificationToEmailAttachmentFormat;
                entry.m_TFaxJobEntry.m_SucceedConfirmationToEmailEnabled_Is_Null = this.m_TFaxJobEntry.m_SucceedConfirmationToEmailEnabled_Is_Null;
                entry.m_TFaxJobEntry.m_SucceedConfirmationToEmailEnabled = this.m_TFaxJobEntry.m_SucceedConfirmationToEmailEnabled;
                entry.m_TFaxJobEntry.m_SucceedConfirmationToPrinterEnabled_Is_Null = this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterEnabled_Is_Null;
                entry.m_TFaxJobEntry.m_SucceedConfirmationToPrinterEnabled = this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterEnabled;
                entry.m_TFaxJobEntry.m_FailedNotificationToEmailEnabled_Is_Null = this.m_TFaxJobEntry.m_FailedNotificationToEmailEnabled_Is_Null;
                entry.m_TFaxJobEntry.m_FailedNotificationToEmailEnabled = this.m_TFaxJobEntry.m_FailedNotificationToEmailEnabled;
                entry.m_TFaxJobEntry.m_FailedNotificationToPrinterEnabled_Is_Null = this.m_TFaxJobEntry.m_FailedNotificationToPrinterEnabled_Is_Null;
                entry.m_TFaxJobEntry.m_FailedNotificationToPrinterEnabled = this.m_TFaxJobEntry.m_FailedNotificationToPrinterEnabled;
                entry.m_TFaxJobEntry.m_SucceedConfirmationPrinterGateway_Is_Null = this.m_TFaxJobEntry.m_SucceedConfirmationPrinterGateway_Is_Null;
                entry.m_TFaxJobEntry.m_SucceedConfirmationPrinterGateway = this.m_TFaxJobEntry.m_SucceedConfirmationPrinterGateway;
                entry.m_TFaxJobEntry.m_FailedNotificationPrinterGateway_Is_Null = this.m_TFaxJobEntry.m_FailedNotificationPrinterGateway_Is_Null;
                entry.m_TFaxJobEntry.m_FailedNotificationPrinterGateway = this.m_TFaxJobEntry.m_FailedNotificationPrinterGateway;

                // The clone's collection takes its items through CopyFrom, so both entries hold
                // separate collection objects.
                entry.FaxAttachmentEntryCollection.CopyFrom(this.FaxAttachmentEntryCollection);
                return entry;
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Produces a multi-line dump with one "Name: value" line per field, in declaration order.
        /// A flagged field prints DBNULL and a set field prints its stored value's ToString.
        /// Enum-backed fields print their stored number, not the enum name, because the raw record
        /// field is printed. Attachments are not included.
        /// </summary>
        public virtual string Verbose() {
            object mutex = MonitorEnter("Verbose");
            try {
                StringBuilder strbldr = new StringBuilder();
                // Checking the flag first means a cleared field prints DBNULL even when the record
                // still holds its old value, as happens after any SetXNull call.
                if (this.m_TFaxJobEntry.m_JobID_Is_Null) {
                    strbldr.AppendLine("JobID: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("JobID: " + this.m_TFaxJobEntry.m_JobID.ToString());
                }
                if (this.m_TFaxJobEntry.m_JobType_Is_Null) {
                    strbldr.AppendLine("JobType: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("JobType: " + this.m_TFaxJobEntry.m_JobType.ToString());
                }
                if (this.m_TFaxJobEntry.m_CreationDate_Is_Null) {
                    strbldr.AppendLine("CreationDate: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("CreationDate: " + this.m_TFaxJobEntry.m_CreationDate.ToString());
                }
                if (this.m_TFaxJobEntry.m_OwnerType_Is_Null) {
                    strbldr.AppendLine("OwnerType: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("OwnerType: " + this.m_TFaxJobEntry.m_OwnerType.ToString());
                }
                if (this.m_TFaxJobEntry.m_OwnerID_Is_Null) {
                    strbldr.AppendLine("OwnerID: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("OwnerID: " + this.m_TFaxJobEntry.m_OwnerID.ToString());
                }
                if (this.m_TFaxJobEntry.m_DestinationType_Is_Null) {
                    strbldr.AppendLine("DestinationType: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("DestinationType: " + this.m_TFaxJobEntry.m_DestinationType.ToString());
                }
                if (this.m_TFaxJobEntry.m_Destination_Is_Null) {
                    strbldr.AppendLine("Destination: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("Destination: " + this.m_TFaxJobEntry.m_Destination.ToString());
                }
                if (this.m_TFaxJobEntry.m_DestinationData_Is_Null) {
                    strbldr.AppendLine("DestinationData: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("DestinationData: " + this.m_TFaxJobEntry.m_DestinationData.ToString());
                }
                if (this.m_TFaxJobEntry.m_Description_Is_Null) {
                    strbldr.AppendLine("Description: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("Description: " + this.m_TFaxJobEntry.m_Description.ToString());
                }
                if (this.m_TFaxJobEntry.m_Priority_Is_Null) {
                    strbldr.AppendLine("Priority: " + "DBNULL");
                }
                else {
                    // Prints the stored number for Priority, for example the underlying value of
                    // EFaxJobPriority.High on a new entry, not the word "High".
                    strbldr.AppendLine("Priority: " + this.m_TFaxJobEntry.m_Priority.ToString());
                }
                if (this.m_TFaxJobEntry.m_IsLocked_Is_Null) {
                    strbldr.AppendLine("IsLocked: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("IsLocked: " + this.m_TFaxJobEntry.m_IsLocked.ToString());
                }
                if (this.m_TFaxJobEntry.m_RetryLimit_Is_Null) {
                    strbldr.AppendLine("RetryLimit: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("RetryLimit: " + this.m_TFaxJobEntry.m_RetryLimit.ToString());
                }
                if (this.m_TFaxJobEntry.m_RetryInterval_Is_Null) {
                    strbldr.AppendLine("RetryInterval: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("RetryInterval: " + this.m_TFaxJobEntry.m_RetryInterval.ToString());
                }
                if (this.m_TFaxJobEntry.m_RetryMode_Is_Null) {
                    strbldr.AppendLine("RetryMode: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("RetryMode: " + this.m_TFaxJobEntry.m_RetryMode.ToString());
                }
                if (this.m_TFaxJobEntry.m_SendReceiveTime_Is_Null) {
                    strbldr.AppendLine("SendReceiveTime: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("SendReceiveTime: " + this.m_TFaxJobEntry.m_SendReceiveTime.ToString());
                }
                if (this.m_TFaxJobEntry.m_Status_Is_Null) {
                    strbldr.AppendLine("Status: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("Status: " + this.m_TFaxJobEntry.m_Status.ToString());
                }
                if (this.m_TFaxJobEntry.m_StatusString_Is_Null) {
                    strbldr.AppendLine("StatusString: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("StatusString: " + this.m_TFaxJobEntry.m_StatusString.ToString());
                }
                if (this.m_TFaxJobEntry.m_ScheduledTime_Is_Null) {
                    strbldr.AppendLine("ScheduledTime: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("ScheduledTime: " + this.m_TFaxJobEntry.m_ScheduledTime.ToString());
                }
                if (this.m_TFaxJobEntry.m_ChannelID_Is_Null) {
                    strbldr.AppendLine("ChannelID: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("ChannelID: " + this.m_TFaxJobEntry.m_ChannelID.ToString());
                }
                if (this.m_TFaxJobEntry.m_SenderStationID_Is_Null) {
                    strbldr.AppendLine("SenderStationID: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("SenderStationID: " + this.m_TFaxJobEntry.m_SenderStationID.ToString());
                }
                if (this.m_TFaxJobEntry.m_RecipientStationID_Is_Null) {
                    strbldr.AppendLine("RecipientStationID: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("RecipientStationID: " + this.m_TFaxJobEntry.m_RecipientStationID.ToString());
                }
                if (this.m_TFaxJobEntry.m_TotalTries_Is_Null) {
                    strbldr.AppendLine("TotalTries: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("TotalTries: " + this.m_TFaxJobEntry.m_TotalTries.ToString());
                }
                if (this.m_TFaxJobEntry.m_TotalTime_Is_Null) {
                    strbldr.AppendLine("TotalTime: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("TotalTime: " + this.m_TFaxJobEntry.m_TotalTime.ToString());
                }
                if (this.m_TFaxJobEntry.m_LastTime_Is_Null) {
                    strbldr.AppendLine("LastTime: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("LastTime: " + this.m_TFaxJobEntry.m_LastTime.ToString());
                }
                if (this.m_TFaxJobEntry.m_Pages_Is_Null) {
                    strbldr.AppendLine("Pages: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("Pages: " + this.m_TFaxJobEntry.m_Pages.ToString());
                }
                if (this.m_TFaxJobEntry.m_PageDelivered_Is_Null) {
                    strbldr.AppendLine("PageDelivered: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("PageDelivered: " + this.m_TFaxJobEntry.m_PageDelivered.ToString());
                }
                if (this.m_TFaxJobEntry.m_LastFaxRate_Is_Null) {
                    strbldr.AppendLine("LastFaxRate: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("LastFaxRate: " + this.m_TFaxJobEntry.m_LastFaxRate.ToString());
                }
                if (this.m_TFaxJobEntry.m_CallingNumber_Is_Null) {
                    strbldr.AppendLine("CallingNumber: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("CallingNumber: " + this.m_TFaxJobEntry.m_CallingNumber.ToString());
                }
                if (this.m_TFaxJobEntry.m_CalledNumber_Is_Null) {
                    strbldr.AppendLine("CalledNumber: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("CalledNumber: " + this.m_TFaxJobEntry.m_CalledNumber.ToString());
                }
                if (this.m_TFaxJobEntry.m_SenderName_Is_Null) {
                    strbldr.AppendLine("SenderName: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("SenderName: " + this.m_TFaxJobEntry.m_SenderName.ToString());
                }
                if (this.m_TFaxJobEntry.m_SenderOrganization_Is_Null) {
                    strbldr.AppendLine("SenderOrganization: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("SenderOrganization: " + this.m_TFaxJobEntry.m_SenderOrganization.ToString());
                }
                if (this.m_TFaxJobEntry.m_SenderDepartment_Is_Null) {
                    strbldr.AppendLine("SenderDepartment: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("SenderDepartment: " + this.m_TFaxJobEntry.m_SenderDepartment.ToString());
                }
                if (this.m_TFaxJobEntry.m_SenderEmail_Is_Null) {
                    strbldr.AppendLine("SenderEmail: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("SenderEmail: " + this.m_TFaxJobEntry.m_SenderEmail.ToString());
                }
                if (this.m_TFaxJobEntry.m_SenderAddress_Is_Null) {
                    strbldr.AppendLine("SenderAddress: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("SenderAddress: " + this.m_TFaxJobEntry.m_SenderAddress.ToString());
                }
                if (this.m_TFaxJobEntry.m_SenderFaxNumber_Is_Null) {
                    strbldr.AppendLine("SenderFaxNumber: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("SenderFaxNumber: " + this.m_TFaxJobEntry.m_SenderFaxNumber.ToString());
                }
                if (this.m_TFaxJobEntry.m_SenderVoiceNumber_Is_Null) {
                    strbldr.AppendLine("SenderVoiceNumber: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("SenderVoiceNumber: " + this.m_TFaxJobEntry.m_SenderVoiceNumber.ToString());
                }
                if (this.m_TFaxJobEntry.m_RecipientName_Is_Null) {
                    strbldr.AppendLine("RecipientName: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("RecipientName: " + this.m_TFaxJobEntry.m_RecipientName.ToString());
                }
                if (this.m_TFaxJobEntry.m_RecipientOrganization_Is_Null) {
                    strbldr.AppendLine("RecipientOrganization: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("RecipientOrganization: " + this.m_TFaxJobEntry.m_RecipientOrganization.ToString());
                }
                if (this.m_TFaxJobEntry.m_RecipientDepartment_Is_Null) {
                    strbldr.AppendLine("RecipientDepartment: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("RecipientDepartment: " + this.m_TFaxJobEntry.m_RecipientDepartment.ToString());
                }
                if (this.m_TFaxJobEntry.m_RecipientEmail_Is_Null) {
                    strbldr.AppendLine("RecipientEmail: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("RecipientEmail: " + this.m_TFaxJobEntry.m_RecipientEmail.ToString());
                }
                if (this.m_TFaxJobEntry.m_RecipientAddress_Is_Null) {
                    strbldr.AppendLine("RecipientAddress: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("RecipientAddress: " + this.m_TFaxJobEntry.m_RecipientAddress.ToString());
                }
                if (this.m_TFaxJobEntry.m_RecipientFaxNumber_Is_Null) {
                    strbldr.AppendLine("RecipientFaxNumber: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("RecipientFaxNumber: " + this.m_TFaxJobEntry.m_RecipientFaxNumber.ToString());
                }
                if (this.m_TFaxJobEntry.m_RecipientVoiceNumber_Is_Null) {
                    strbldr.AppendLine("RecipientVoiceNumber: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("RecipientVoiceNumber: " + this.m_TFaxJobEntry.m_RecipientVoiceNumber.ToString());
                }
                if (this.m_TFaxJobEntry.m_HeaderTime_Is_Null) {
                    strbldr.AppendLine("HeaderTime: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("HeaderTime: " + this.m_TFaxJobEntry.m_HeaderTime.ToString());
                }
                if (this.m_TFaxJobEntry.m_FaxResolution_Is_Null) {
                    strbldr.AppendLine("FaxResolution: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("FaxResolution: " + this.m_TFaxJobEntry.m_FaxResolution.ToString());
                }
                if (this.m_TFaxJobEntry.m_LetterHeadFirst_Is_Null) {
                    strbldr.AppendLine("LetterHeadFirst: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("LetterHeadFirst: " + this.m_TFaxJobEntry.m_LetterHeadFirst.ToString());
                }
                if (this.m_TFaxJobEntry.m_LetterHeadFollowing_Is_Null) {
                    strbldr.AppendLine("LetterHeadFollowing: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("LetterHeadFollowing: " + this.m_TFaxJobEntry.m_LetterHeadFollowing.ToString());
                }
                if (this.m_TFaxJobEntry.m_KeepSent_Is_Null) {
                    strbldr.AppendLine("KeepSent: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("KeepSent: " + this.m_TFaxJobEntry.m_KeepSent.ToString());
                }
                if (this.m_TFaxJobEntry.m_KeepFailed_Is_Null) {
                    strbldr.AppendLine("KeepFailed: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("KeepFailed: " + this.m_TFaxJobEntry.m_KeepFailed.ToString());
                }
                if (this.m_TFaxJobEntry.m_SucceedConfirmationToEmailMode_Is_Null) {
                    strbldr.AppendLine("SucceedConfirmationToEmailMode: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("SucceedConfirmationToEmailMode: " + this.m_TFaxJobEntry.m_SucceedConfirmationToEmailMode.ToString());
                }
                if (this.m_TFaxJobEntry.m_SucceedConfirmationToEmailAttachmentFormat_Is_Null) {
                    strbldr.AppendLine("SucceedConfirmationToEmailAttachmentFormat: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("SucceedConfirmationToEmailAttachmentFormat: " + this.m_TFaxJobEntry.m_SucceedConfirmationToEmailAttachmentFormat.ToString());
                }
                if (this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterMode_Is_Null) {
                    strbldr.AppendLine("SucceedConfirmationToPrinterMode: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("SucceedConfirmationToPrinterMode: " + this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterMode.ToString());
                }
                if (this.m_TFaxJobEntry.m_FailedNotificationPrinterName_Is_Null) {
                    strbldr.AppendLine("FailedNotificationPrinterName: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("FailedNotificationPrinterName: " + this.m_TFaxJobEntry.m_FailedNotificationPrinterName.ToString());
                }
                if (this.m_TFaxJobEntry.m_FailedNotificationToPrinterMode_Is_Null) {
                    strbldr.AppendLine("FailedNotificationToPrinterMode: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("FailedNotificationToPrinterMode: " + this.m_TFaxJobEntry.m_FailedNotificationToPrinterMode.ToString());
                }
                if (this.m_TFaxJobEntry.m_SucceedConfirmationPrinterName_Is_Null) {
                    strbldr.AppendLine("SucceedConfirmationPrinterName: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("SucceedConfirmationPrinterName: " + this.m_TFaxJobEntry.m_SucceedConfirmationPrinterName.ToString());
                }
                if (this.m_TFaxJobEntry.m_FailedNotificationToEmailMode_Is_Null) {
                    strbldr.AppendLine("FailedNotificationToEmailMode: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("FailedNotificationToEmailMode: " + this.m_TFaxJobEntry.m_FailedNotificationToEmailMode.ToString());
                }
                if (this.m_TFaxJobEntry.m_FailedNotificationToEmailAttachmentFormat_Is_Null) {
                    strbldr.AppendLine("FailedNotificationToEmailAttachmentFormat: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("FailedNotificationToEmailAttachmentFormat: " + this.m_TFaxJobEntry.m_FailedNotificationToEmailAttachmentFormat.ToString());
                }
                if (this.m_TFaxJobEntry.m_SucceedConfirmationToEmailEnabled_Is_Null) {
                    strbldr.AppendLine("SucceedConfirmationToEmailEnabled: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("SucceedConfirmationToEmailEnabled: " + this.m_TFaxJobEntry.m_SucceedConfirmationToEmailEnabled.ToString());
                }
                if (this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterEnabled_Is_Null) {
                    strbldr.AppendLine("SucceedConfirmationToPrinterEnabled: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("SucceedConfirmationToPrinterEnabled: " + this.m_TFaxJobEntry.m_SucceedConfirmationToPrinterEnabled.ToString());
                }
                if (this.m_TFaxJobEntry.m_FailedNotificationToEmailEnabled_Is_Null) {
                    strbldr.AppendLine("FailedNotificationToEmailEnabled: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("FailedNotificationToEmailEnabled: " + this.m_TFaxJobEntry.m_FailedNotificationToEmailEnabled.ToString());
                }
                if (this.m_TFaxJobEntry.m_FailedNotificationToPrinterEnabled_Is_Null) {
                    strbldr.AppendLine("FailedNotificationToPrinterEnabled: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("FailedNotificationToPrinterEnabled: " + this.m_TFaxJobEntry.m_FailedNotificationToPrinterEnabled.ToString());
                }
                if (this.m_TFaxJobEntry.m_SucceedConfirmationPrinterGateway_Is_Null) {
                    strbldr.AppendLine("SucceedConfirmationPrinterGateway: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("SucceedConfirmationPrinterGateway: " + this.m_TFaxJobEntry.m_SucceedConfirmationPrinterGateway.ToString());
                }
                if (this.m_TFaxJobEntry.m_FailedNotificationPrinterGateway_Is_Null) {
                    strbldr.AppendLine("FailedNotificationPrinterGateway: " + "DBNULL");
                }
                else {
                    strbldr.AppendLine("FailedNotificationPrinterGateway: " + this.m_TFaxJobEntry.m_FailedNotificationPrinterGateway.ToString());
                }
                // Each AppendLine ends with Environment.NewLine, so the text ends with a line
                // break after FailedNotificationPrinterGateway.
                return strbldr.ToString();
            }
            finally { MonitorExit(mutex); }
        }

        /// <summary>
        /// Detaches the entry and disposes its attachments. The order matters: the local mutex
        /// captured on entry is the FaxJobEnum's lock, so MonitorExit still releases it after
        /// m_FaxJobEnum has been cleared. After Dispose the entry behaves like a standalone one:
        /// member calls run without a lock and Update throws.
        /// </summary>
        public virtual void Dispose() {
            object mutex = MonitorEnter("Dispose");
            try {
                // Clearing this first means every later call into the entry, including the
                // collection read below, goes through MonitorEnter's null path.
                this.m_FaxJobEnum = null;

                // Needed right after detaching: MonitorEnter throws when m_FaxJobEnum is null and
                // the row id is not Guid.Empty. Resetting it lets the next line, and any later
                // member call, return a null mutex instead of throwing.
                this.m_TFaxJobEntry.m_DataRowId = Guid.Empty;

                // The property read re-enters MonitorEnter. With m_FaxJobEnum null and the row id
                // cleared above, it gets a null mutex and reads the collection unlocked.
                this.FaxAttachmentEntryCollection.Dispose();
            }
            finally { MonitorExit(mutex); }
        }

        #endregion

        #region - Protected -
        /// <summary>
        /// One trace descriptor shared by all instances, tied to the fax-jobs trace module and
        /// labelled with FaxJobEntry rather than this base type.
        /// </summary>
        protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.FAXJOBS_MODULE, typeof(FaxJobEntry));
        #endregion

        #region - Monitor-Methods -
        /// <summary>
        /// Locks on the FaxJobEnum object, so all entries of one FaxJobEnum serialize against each
        /// other. The return value must be passed to MonitorExit in a finally block, as every
        /// member here does. Worked cases: attached entry, lock taken; detached with Guid.Empty row
        /// id, null returned and no lock; detached with any other row id, SSystemCodeException.
        /// </summary>
        internal virtual object MonitorEnter(string methodName) {
            // The FaxJobEnum object itself is the lock. Any other code that locks the same
            // FaxJobEnum object also blocks these members.
            object mutex = this.m_FaxJobEnum;
            if (mutex == null) {
                // The row id decides whether running unlocked is allowed when no FaxJobEnum is
                // present. A non-empty id with no FaxJobEnum throws instead of running unlocked.
                if (this.m_TFaxJobEntry.m_DataRowId != Guid.Empty) {
                    throw new TorroTia.Exceptions.SSystemCodeException("Enter Mutex with object=null is here not allowed.");
                }
                else {
                    // Returning null tells MonitorExit that no lock was taken, so nothing needs to
                    // be released.
                    return null;
                }
            }
            // Monitor locks can be re-entered by the same thread, so nested calls such as
            // SetDefaultValues calling the property setters do not deadlock. Every enter is
            // matched by the MonitorExit in the caller's finally.
            Monitor.Enter(mutex);

            return mutex;
        }

        /// <summary>
        /// Releases only what MonitorEnter actually took. A null mutex means the call ran unlocked,
        /// so there is nothing to exit.
        /// </summary>
        internal virtual void MonitorExit(object mutex) {
            // Covers detached entries and Dispose. Calling Monitor.Exit on null would throw
            // ArgumentNullException, so this early return is required.
            if (mutex == null) {
                return;
            }
            Monitor.Exit(mutex);
        }
        #endregion

    }
    #endregion
}
