/*
 * FaxJobEntry wraps a TFaxJobEntry record held in the base class field m_TFaxJobEntry and lets one
 * entry take over the settings and state of another. The internal constructor hands an owning
 * FaxJobEnum and an existing TFaxJobEntry to FaxJobEntryBase, while the parameterless one leaves
 * setup to the base. ApplyDataWithoutAttachments walks a fixed list of columns. For each one it
 * copies both the value and its separate _Is_Null flag from the source entry's record into this
 * one. The whole copy runs between the base class calls MonitorEnter and MonitorExit, so the
 * handle returned by the first must reach the second.
 */
using System;
using System.ServiceModel;
using TorveRia.WSFaxJob;

namespace TorveRia.Proxies.FaxJobs
{
    /// <summary>
    /// Represents a fax job entry for fax job DataSet with public canonical layout.
    /// </summary>
    public class FaxJobEntry : FaxJobEntryBase
    {
        #region construction and destruction
        /// <summary>
        /// Constructs a new fax job entry.
        /// </summary>
        public FaxJobEntry() { }
        #endregion

        #region internal interface
        /// <summary>
        /// Initializes the entry with the contents of an existing TFaxJobEntry.
        /// </summary>
        /// <param name="Enum">Owning fax job enumerator.</param>
        /// <param name="TEntry">TFaxJobEntry to copy.</param>
        internal FaxJobEntry(FaxJobEnum Enum, TFaxJobEnum.TFaxJobEntry TEntry)
            : base(Enum, TEntry)
        {
        }
        #endregion

        /// <summary>
        /// Applies all data stored in the specified entry except for the attachment data.
        /// </summary>
        /// <param name="entry">Entry whose data should be stored.</param>
        public virtual void ApplyDataWithoutAttachments(FaxJobEntry entry)
        {
            // MonitorEnter is called on this entry with the label "ApplyData", and the handle it
            // returns is the only thing passed back to MonitorExit. Keeping it in this local lets
            // the finally block release exactly what was taken here. The call sits before try, so
            // if MonitorEnter itself throws, MonitorExit is never called for something that was
            // not obtained.
            object lockHandle = MonitorEnter("ApplyData");
            // Every assignment below reads entry.m_TFaxJobEntry. A null entry, or an entry whose
            // record is null, therefore throws NullReferenceException at the first JobType line
            // before anything is written. The finally block still runs MonitorExit, and this entry
            // is left unchanged.
            try
            {
                // JobType
                m_TFaxJobEntry.m_JobType_Is_Null = entry.m_TFaxJobEntry.m_JobType_Is_Null;
                // Each column is stored as two fields, a value and a matching _Is_Null flag, and
                // both are copied together. For example, if the source has m_JobType_Is_Null set
                // to true with some old m_JobType value left over, the target gets the same true
                // flag and the same old value. Any reader that checks the flag first then sees the
                // target exactly as it sees the source. Copying only one half of the pair would
                // leave the target's flag and value out of step.
                m_TFaxJobEntry.m_JobType = entry.m_TFaxJobEntry.m_JobType;

                // CreationDate
                m_TFaxJobEntry.m_CreationDate_Is_Null = entry.m_TFaxJobEntry.m_CreationDate_Is_Null;
                // Values are assigned as they are, with no conversion, range check or comparison
                // to this entry's current data. The creation date of the source replaces this
                // entry's own, even if this entry was created later.
                m_TFaxJobEntry.m_CreationDate = entry.m_TFaxJobEntry.m_CreationDate;

                // OwnerType
                m_TFaxJobEntry.m_OwnerType_Is_Null = entry.m_TFaxJobEntry.m_OwnerType_Is_Null;
                m_TFaxJobEntry.m_OwnerType = entry.m_TFaxJobEntry.m_OwnerType;

                // OwnerID
                m_TFaxJobEntry.m_OwnerID_Is_Null = entry.m_TFaxJobEntry.m_OwnerID_Is_Null;
                // OwnerType and OwnerID are copied one after the other, so after the call this
                // entry reports the same owner as the source and keeps nothing of its previous
                // owner.
                m_TFaxJobEntry.m_OwnerID = entry.m_TFaxJobEntry.m_OwnerID;

                // DestinationType
                m_TFaxJobEntry.m_DestinationType_Is_Null = entry.m_TFaxJobEntry.m_DestinationType_Is_Null;
                m_TFaxJobEntry.m_DestinationType = entry.m_TFaxJobEntry.m_DestinationType;

                // Destination
                m_TFaxJobEntry.m_Destination_Is_Null = entry.m_TFaxJobEntry.m_Destination_Is_Null;
                // Destination, its type and DestinationData are taken as three independent
                // columns. The code does not check that they agree, so whatever combination the
                // source holds is reproduced here, including a null flag set on only one of them.
                m_TFaxJobEntry.m_Destination = entry.m_TFaxJobEntry.m_Destination;

                // DestinationData
                m_TFaxJobEntry.m_DestinationData_Is_Null = entry.m_TFaxJobEntry.m_DestinationData_Is_Null;
                m_TFaxJobEntry.m_DestinationData = entry.m_TFaxJobEntry.m_DestinationData;

                // Description
                m_TFaxJobEntry.m_Description_Is_Null = entry.m_TFaxJobEntry.m_Description_Is_Null;
                m_TFaxJobEntry.m_Description = entry.m_TFaxJobEntry.m_Description;

                // Priority
                m_TFaxJobEntry.m_Priority_Is_Null = entry.m_TFaxJobEntry.m_Priority_Is_Null;
                m_TFaxJobEntry.m_Priority = entry.m_TFaxJobEntry.m_Priority;

                // IsLocked
                m_TFaxJobEntry.m_IsLocked_Is_Null = entry.m_TFaxJobEntry.m_IsLocked_Is_Null;
                // IsLocked is copied like any other column. It changes the stored flag only and
                // has no effect on the handle taken by MonitorEnter for this method.
                m_TFaxJobEntry.m_IsLocked = entry.m_TFaxJobEntry.m_IsLocked;

                // RetryLimit
                m_TFaxJobEntry.m_RetryLimit_Is_Null = entry.m_TFaxJobEntry.m_RetryLimit_Is_Null;
                m_TFaxJobEntry.m_RetryLimit = entry.m_TFaxJobEntry.m_RetryLimit;

                // RetryInterval
                m_TFaxJobEntry.m_RetryInterval_Is_Null = entry.m_TFaxJobEntry.m_RetryInterval_Is_Null;
                m_TFaxJobEntry.m_RetryInterval = entry.m_TFaxJobEntry.m_RetryInterval;

                // RetryMode
                m_TFaxJobEntry.m_RetryMode_Is_Null = entry.m_TFaxJobEntry.m_RetryMode_Is_Null;
                // RetryLimit, RetryInterval and RetryMode arrive as a group, so the retry settings
                // of the source fully replace those of this entry.
                m_TFaxJobEntry.m_RetryMode = entry.m_TFaxJobEntry.m_RetryMode;

                // SendReceiveTime
                m_TFaxJobEntry.m_SendReceiveTime_Is_Null = entry.m_TFaxJobEntry.m_SendReceiveTime_Is_Null;
                m_TFaxJobEntry.m_SendReceiveTime = entry.m_TFaxJobEntry.m_SendReceiveTime;

                // Status
                m_TFaxJobEntry.m_Status_Is_Null = entry.m_TFaxJobEntry.m_Status_Is_Null;
                // Not only settings are taken over. Status, StatusString and, further down,
                // TotalTries, TotalTime, LastTime, Pages and PageDelivered are copied too, so this
                // entry inherits the source's progress and result data rather than keeping its
                // own.
                m_TFaxJobEntry.m_Status = entry.m_TFaxJobEntry.m_Status;

                // StatusString
                m_TFaxJobEntry.m_StatusString_Is_Null = entry.m_TFaxJobEntry.m_StatusString_Is_Null;
                m_TFaxJobEntry.m_StatusString = entry.m_TFaxJobEntry.m_StatusString;

                // ScheduledTime
                m_TFaxJobEntry.m_ScheduledTime_Is_Null = entry.m_TFaxJobEntry.m_ScheduledTime_Is_Null;
                m_TFaxJobEntry.m_ScheduledTime = entry.m_TFaxJobEntry.m_ScheduledTime;

                // ChannelID
                m_TFaxJobEntry.m_ChannelID_Is_Null = entry.m_TFaxJobEntry.m_ChannelID_Is_Null;
                m_TFaxJobEntry.m_ChannelID = entry.m_TFaxJobEntry.m_ChannelID;

                // SenderStationID
                m_TFaxJobEntry.m_SenderStationID_Is_Null = entry.m_TFaxJobEntry.m_SenderStationID_Is_Null;
                m_TFaxJobEntry.m_SenderStationID = entry.m_TFaxJobEntry.m_SenderStationID;

                // RecipientStationID
                m_TFaxJobEntry.m_RecipientStationID_Is_Null = entry.m_TFaxJobEntry.m_RecipientStationID_Is_Null;
                m_TFaxJobEntry.m_RecipientStationID = entry.m_TFaxJobEntry.m_RecipientStationID;

                // TotalTries
                m_TFaxJobEntry.m_TotalTries_Is_Null = entry.m_TFaxJobEntry.m_TotalTries_Is_Null;
                // TotalTries and TotalTime overwrite this entry's counters and nothing is added. A
                // target that had 2 tries, given a source with 3, ends with 3, not 5.
                m_TFaxJobEntry.m_TotalTries = entry.m_TFaxJobEntry.m_TotalTries;

                // TotalTime
                m_TFaxJobEntry.m_TotalTime_Is_Null = entry.m_TFaxJobEntry.m_TotalTime_Is_Null;
                m_TFaxJobEntry.m_TotalTime = entry.m_TFaxJobEntry.m_TotalTime;

                // LastTime
                m_TFaxJobEntry.m_LastTime_Is_Null = entry.m_TFaxJobEntry.m_LastTime_Is_Null;
                m_TFaxJobEntry.m_LastTime = entry.m_TFaxJobEntry.m_LastTime;

                // Pages
                m_TFaxJobEntry.m_Pages_Is_Null = entry.m_TFaxJobEntry.m_Pages_Is_Null;
                m_TFaxJobEntry.m_Pages = entry.m_TFaxJobEntry.m_Pages;

                // PageDelivered
                m_TFaxJobEntry.m_PageDelivered_Is_Null = entry.m_TFaxJobEntry.m_PageDelivered_Is_Null;
                m_TFaxJobEntry.m_PageDelivered = entry.m_TFaxJobEntry.m_PageDelivered;

                // LastFaxRate
                m_TFaxJobEntry.m_LastFaxRate_Is_Null = entry.m_TFaxJobEntry.m_LastFaxRate_Is_Null;
                m_TFaxJobEntry.m_LastFaxRate = entry.m_TFaxJobEntry.m_LastFaxRate;

                // CallingNumber
                m_TFaxJobEntry.m_CallingNumber_Is_Null = entry.m_TFaxJobEntry.m_CallingNumber_Is_Null;
                m_TFaxJobEntry.m_CallingNumber = entry.m_TFaxJobEntry.m_CallingNumber;

                // CalledNumber
                m_TFaxJobEntry.m_CalledNumber_Is_Null = entry.m_TFaxJobEntry.m_CalledNumber_Is_Null;
                m_TFaxJobEntry.m_CalledNumber = entry.m_TFaxJobEntry.m_CalledNumber;

                // SenderName
                m_TFaxJobEntry.m_SenderName_Is_Null = entry.m_TFaxJobEntry.m_SenderName_Is_Null;
                // The sender block, from name through voice number, and the recipient block after
                // it are copied field by field in the same order. A new sender or recipient column
                // on the record needs its own pair added here; otherwise this entry silently keeps
                // its old value for that column.
                m_TFaxJobEntry.m_SenderName = entry.m_TFaxJobEntry.m_SenderName;

                // SenderOrganization
                m_TFaxJobEntry.m_SenderOrganization_Is_Null = entry.m_TFaxJobEntry.m_SenderOrganization_Is_Null;
                m_TFaxJobEntry.m_SenderOrganization = entry.m_TFaxJobEntry.m_SenderOrganization;

                // SenderDepartment
                m_TFaxJobEntry.m_SenderDepartment_Is_Null = entry.m_TFaxJobEntry.m_SenderDepartment_Is_Null;
                m_TFaxJobEntry.m_SenderDepartment = entry.m_TFaxJobEntry.m_SenderDepartment;

                // SenderEmail
                m_TFaxJobEntry.m_SenderEmail_Is_Null = entry.m_TFaxJobEntry.m_SenderEmail_Is_Null;
                m_TFaxJobEntry.m_SenderEmail = entry.m_TFaxJobEntry.m_SenderEmail;

                // SenderAddress
                m_TFaxJobEntry.m_SenderAddress_Is_Null = entry.m_TFaxJobEntry.m_SenderAddress_Is_Null;
                m_TFaxJobEntry.m_SenderAddress = entry.m_TFaxJobEntry.m_SenderAddress;

                // SenderFaxNumber
                m_TFaxJobEntry.m_SenderFaxNumber_Is_Null = entry.m_TFaxJobEntry.m_SenderFaxNumber_Is_Null;
                m_TFaxJobEntry.m_SenderFaxNumber = entry.m_TFaxJobEntry.m_SenderFaxNumber;

                // SenderVoiceNumber
                m_TFaxJobEntry.m_SenderVoiceNumber_Is_Null = entry.m_TFaxJobEntry.m_SenderVoiceNumber_Is_Null;
                m_TFaxJobEntry.m_SenderVoiceNumber = entry.m_TFaxJobEntry.m_SenderVoiceNumber;

                // RecipientName
                m_TFaxJobEntry.m_RecipientName_Is_Null = entry.m_TFaxJobEntry.m_RecipientName_Is_Null;
                m_TFaxJobEntry.m_RecipientName = entry.m_TFaxJobEntry.m_RecipientName;

                // RecipientOrganization
                m_TFaxJobEntry.m_RecipientOrganization_Is_Null = entry.m_TFaxJobEntry.m_RecipientOrganization_Is_Null;
                m_TFaxJobEntry.m_RecipientOrganization = entry.m_TFaxJobEntry.m_RecipientOrganization;

                // RecipientDepartment
                m_TFaxJobEntry.m_RecipientDepartment_Is_Null = entry.m_TFaxJobEntry.m_RecipientDepartment_Is_Null;
                m_TFaxJobEntry.m_RecipientDepartment = entry.m_TFaxJobEntry.m_RecipientDepartment;

                // RecipientEmail
                m_TFaxJobEntry.m_RecipientEmail_Is_Null = entry.m_TFaxJobEntry.m_RecipientEmail_Is_Null;
                m_TFaxJobEntry.m_RecipientEmail = entry.m_TFaxJobEntry.m_RecipientEmail;

                // RecipientAddress
                m_TFaxJobEntry.m_RecipientAddress_Is_Null = entry.m_TFaxJobEntry.m_RecipientAddress_Is_Null;
                m_TFaxJobEntry.m_RecipientAddress = entry.m_TFaxJobEntry.m_RecipientAddress;

                // RecipientFaxNumber
                m_TFaxJobEntry.m_RecipientFaxNumber_Is_Null = entry.m_TFaxJobEntry.m_RecipientFaxNumber_Is_Null;
                m_TFaxJobEntry.m_RecipientFaxNumber = entry.m_TFaxJobEntry.m_RecipientFaxNumber;

                // RecipientVoiceNumber
                m_TFaxJobEntry.m_RecipientVoiceNumber_Is_Null = entry.m_TFaxJobEntry.m_RecipientVoiceNumber_Is_Null;
                m_TFaxJobEntry.m_RecipientVoiceNumber = entry.m_TFaxJobEntry.m_RecipientVoiceNumber;

                // HeaderTime
                m_TFaxJobEntry.m_HeaderTime_Is_Null = entry.m_TFaxJobEntry.m_HeaderTime_Is_Null;
                m_TFaxJobEntry.m_HeaderTime = entry.m_TFaxJobEntry.m_HeaderTime;

                // FaxResolution
                m_TFaxJobEntry.m_FaxResolution_Is_Null = entry.m_TFaxJobEntry.m_FaxResolution_Is_Null;
                m_TFaxJobEntry.m_FaxResolution = entry.m_TFaxJobEntry.m_FaxResolution;

                // LetterHeadFirst
                m_TFaxJobEntry.m_LetterHeadFirst_Is_Null = entry.m_TFaxJobEntry.m_LetterHeadFirst_Is_Null;
                m_TFaxJobEntry.m_LetterHeadFirst = entry.m_TFaxJobEntry.m_LetterHeadFirst;

                // LetterHeadFollowing
                m_TFaxJobEntry.m_LetterHeadFollowing_Is_Null = entry.m_TFaxJobEntry.m_LetterHeadFollowing_Is_Null;
                m_TFaxJobEntry.m_LetterHeadFollowing = entry.m_TFaxJobEntry.m_LetterHeadFollowing;

                // KeepSent
                m_TFaxJobEntry.m_KeepSent_Is_Null = entry.m_TFaxJobEntry.m_KeepSent_Is_Null;
                m_TFaxJobEntry.m_KeepSent = entry.m_TFaxJobEntry.m_KeepSent;

                // KeepFailed
                m_TFaxJobEntry.m_KeepFailed_Is_Null = entry.m_TFaxJobEntry.m_KeepFailed_Is_Null;
                m_TFaxJobEntry.m_KeepFailed = entry.m_TFaxJobEntry.m_KeepFailed;

                // SucceedConfirmationToEmailMode
                m_TFaxJobEntry.m_SucceedConfirmationToEmailMode_Is_Null = entry.m_TFaxJobEntry.m_SucceedConfirmationToEmailMode_Is_Null;
                // The confirmation and notification columns from here to the end come in mode,
                // attachment format, printer name, enabled and gateway variants for the success
                // and failure cases. Their order does not follow one pattern, so when adding or
                // removing a column, check by name that both the success and the failure variant
                // are handled.
                m_TFaxJobEntry.m_SucceedConfirmationToEmailMode = entry.m_TFaxJobEntry.m_SucceedConfirmationToEmailMode;

                // SucceedConfirmationToEmailAttachmentFormat
                m_TFaxJobEntry.m_SucceedConfirmationToEmailAttachmentFormat_Is_Null = entry.m_TFaxJobEntry.m_SucceedConfirmationToEmailAttachmentFormat_Is_Null;
                m_TFaxJobEntry.m_SucceedConfirmationToEmailAttachmentFormat = entry.m_TFaxJobEntry.m_SucceedConfirmationToEmailAttachmentFormat;

                // SucceedConfirmationToPrinterMode
                m_TFaxJobEntry.m_SucceedConfirmationToPrinterMode_Is_Null = entry.m_TFaxJobEntry.m_SucceedConfirmationToPrinterMode_Is_Null;
                m_TFaxJobEntry.m_SucceedConfirmationToPrinterMode = entry.m_TFaxJobEntry.m_SucceedConfirmationToPrinterMode;

                // FailedNotificationPrinterName
                m_TFaxJobEntry.m_FailedNotificationPrinterName_Is_Null = entry.m_TFaxJobEntry.m_FailedNotificationPrinterName_Is_Null;
                // The printer name is copied whether or not the matching enabled flag further down
                // is set. No column in this method depends on the value of another.
                m_TFaxJobEntry.m_FailedNotificationPrinterName = entry.m_TFaxJobEntry.m_FailedNotificationPrinterName;

                // FailedNotificationToPrinterMode
                m_TFaxJobEntry.m_FailedNotificationToPrinterMode_Is_Null = entry.m_TFaxJobEntry.m_FailedNotificationToPrinterMode_Is_Null;
                m_TFaxJobEntry.m_FailedNotificationToPrinterMode = entry.m_TFaxJobEntry.m_FailedNotificationToPrinterMode;

                // SucceedConfirmationPrinterName
                m_TFaxJobEntry.m_SucceedConfirmationPrinterName_Is_Null = entry.m_TFaxJobEntry.m_SucceedConfirmationPrinterName_Is_Null;
                m_TFaxJobEntry.m_SucceedConfirmationPrinterName = entry.m_TFaxJobEntry.m_SucceedConfirmationPrinterName;

                // FailedNotificationToEmailMode
                m_TFaxJobEntry.m_FailedNotificationToEmailMode_Is_Null = entry.m_TFaxJobEntry.m_FailedNotificationToEmailMode_Is_Null;
                m_TFaxJobEntry.m_FailedNotificationToEmailMode = entry.m_TFaxJobEntry.m_FailedNotificationToEmailMode;

                // FailedNotificationToEmailAttachmentFormat
                m_TFaxJobEntry.m_FailedNotificationToEmailAttachmentFormat_Is_Null = entry.m_TFaxJobEntry.m_FailedNotificationToEmailAttachmentFormat_Is_Null;
                m_TFaxJobEntry.m_FailedNotificationToEmailAttachmentFormat = entry.m_TFaxJobEntry.m_FailedNotificationToEmailAttachmentFormat;

                // SucceedConfirmationToEmailEnabled
                m_TFaxJobEntry.m_SucceedConfirmationToEmailEnabled_Is_Null = entry.m_TFaxJobEntry.m_SucceedConfirmationToEmailEnabled_Is_Null;
                m_TFaxJobEntry.m_SucceedConfirmationToEmailEnabled = entry.m_TFaxJobEntry.m_SucceedConfirmationToEmailEnabled;

                // SucceedConfirmationToPrinterEnabled
                m_TFaxJobEntry.m_SucceedConfirmationToPrinterEnabled_Is_Null = entry.m_TFaxJobEntry.m_SucceedConfirmationToPrinterEnabled_Is_Null;
                m_TFaxJobEntry.m_SucceedConfirmationToPrinterEnabled = entry.m_TFaxJobEntry.m_SucceedConfirmationToPrinterEnabled;

                // FailedNotificationToEmailEnabled
                m_TFaxJobEntry.m_FailedNotificationToEmailEnabled_Is_Null = entry.m_TFaxJobEntry.m_FailedNotificationToEmailEnabled_Is_Null;
                m_TFaxJobEntry.m_FailedNotificationToEmailEnabled = entry.m_TFaxJobEntry.m_FailedNotificationToEmailEnabled;

                // FailedNotificationToPrinterEnabled
                m_TFaxJobEntry.m_FailedNotificationToPrinterEnabled_Is_Null = entry.m_TFaxJobEntry.m_FailedNotificationToPrinterEnabled_Is_Null;
                m_TFaxJobEntry.m_FailedNotificationToPrinterEnabled = entry.m_TFaxJobEntry.m_FailedNotificationToPrinterEnabled;

                // SucceedConfirmationPrinterGateway
                m_TFaxJobEntry.m_SucceedConfirmationPrinterGateway_Is_Null = entry.m_TFaxJobEntry.m_SucceedConfirmationPrinterGateway_Is_Null;
                // The gateway columns are the last pairs copied. Any column added after them still
                // runs under the MonitorEnter handle as long as it stays inside this try block.
                m_TFaxJobEntry.m_SucceedConfirmationPrinterGateway = entry.m_TFaxJobEntry.m_SucceedConfirmationPrinterGateway;

                // FailedNotificationPrinterGateway
                m_TFaxJobEntry.m_FailedNotificationPrinterGateway_Is_Null = entry.m_TFaxJobEntry.m_FailedNotificationPrinterGateway_Is_Null;
                m_TFaxJobEntry.m_FailedNotificationPrinterGateway = entry.m_TFaxJobEntry.m_FailedNotificationPrinterGateway;
            }
            finally
            {
                // MonitorExit runs on both normal completion and exception, using the handle from
                // MonitorEnter, so what was taken is released exactly once per call. Moving this
                // call out of finally would leave it held after a failed copy, such as the null
                // entry case.
                MonitorExit(lockHandle);
            }
        }
    }
}
