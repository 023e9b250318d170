namespace TorveRia.WSFaxJob {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TFaxJobEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.FaxJobs")]
    [System.SerializableAttribute()]
    public class TFaxJobEnum : TorveRia.WSFaxJob.TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSFaxJob.TFaxJobEnum.TFaxJobEntry[] FaxJobsDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSFaxJob.TFaxJobEnum.TFaxJobEntry[] FaxJobsEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSFaxJob.TFaxJobEnum.TFaxJobEntry[] FaxJobsDeletedEntries {
            get {
                return this.FaxJobsDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxJobsDeletedEntriesField, value) != true)) {
                    this.FaxJobsDeletedEntriesField = value;
                    this.RaisePropertyChanged("FaxJobsDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSFaxJob.TFaxJobEnum.TFaxJobEntry[] FaxJobsEntries {
            get {
                return this.FaxJobsEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxJobsEntriesField, value) != true)) {
                    this.FaxJobsEntriesField = value;
                    this.RaisePropertyChanged("FaxJobsEntries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TFaxJobEnum.TFaxJobEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.FaxJobs")]
        [System.SerializableAttribute()]
        public class TFaxJobEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CalledNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CalledNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CallingNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CallingNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ChannelIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ChannelID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_CreationDateField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CreationDate_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DescriptionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Description_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DestinationField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DestinationDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DestinationData_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DestinationTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DestinationType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Destination_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_FailedNotificationPrinterGatewayField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FailedNotificationPrinterGateway_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_FailedNotificationPrinterNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FailedNotificationPrinterName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FailedNotificationToEmailAttachmentFormatField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FailedNotificationToEmailAttachmentFormat_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FailedNotificationToEmailEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FailedNotificationToEmailEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FailedNotificationToEmailModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FailedNotificationToEmailMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FailedNotificationToPrinterEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FailedNotificationToPrinterEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FailedNotificationToPrinterModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FailedNotificationToPrinterMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FaxResolutionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxResolution_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_HeaderTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_HeaderTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsLockedField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsLocked_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_JobIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_JobID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_JobTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_JobType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_KeepFailedField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_KeepFailed_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_KeepSentField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_KeepSent_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_LastFaxRateField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LastFaxRate_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_LastTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LastTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_LetterHeadFirstField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LetterHeadFirst_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_LetterHeadFollowingField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LetterHeadFollowing_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_OwnerIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_OwnerID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_OwnerTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_OwnerType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PageDeliveredField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PageDelivered_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PagesField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Pages_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PriorityField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Priority_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RecipientAddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecipientAddress_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RecipientDepartmentField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecipientDepartment_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RecipientEmailField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecipientEmail_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RecipientFaxNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecipientFaxNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RecipientNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecipientName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RecipientOrganizationField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecipientOrganization_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RecipientStationIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecipientStationID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RecipientVoiceNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecipientVoiceNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_RetryIntervalField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RetryInterval_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_RetryLimitField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RetryLimit_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_RetryModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RetryMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_ScheduledTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ScheduledTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_SendReceiveTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SendReceiveTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SenderAddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SenderAddress_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SenderDepartmentField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SenderDepartment_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SenderEmailField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SenderEmail_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SenderFaxNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SenderFaxNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SenderNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SenderName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SenderOrganizationField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SenderOrganization_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SenderStationIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SenderStationID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SenderVoiceNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SenderVoiceNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_StatusField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_StatusStringField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_StatusString_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Status_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SucceedConfirmationPrinterGatewayField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SucceedConfirmationPrinterGateway_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SucceedConfirmationPrinterNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SucceedConfirmationPrinterName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SucceedConfirmationToEmailAttachmentFormatField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SucceedConfirmationToEmailAttachmentFormat_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SucceedConfirmationToEmailEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SucceedConfirmationToEmailEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SucceedConfirmationToEmailModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SucceedConfirmationToEmailMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SucceedConfirmationToPrinterEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SucceedConfirmationToPrinterEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SucceedConfirmationToPrinterModeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SucceedConfirmationToPrinterMode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TorveRia.WSFaxJob.TFaxAttachmentEnum m_TFaxAttachmentEnumField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TotalTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TotalTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TotalTriesField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TotalTries_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CalledNumber {
                get {
                    return this.m_CalledNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CalledNumberField, value) != true)) {
                        this.m_CalledNumberField = value;
                        this.RaisePropertyChanged("m_CalledNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CalledNumber_Is_Null {
                get {
                    return this.m_CalledNumber_Is_NullField;
                }
                set {
                    if ((this.m_CalledNumber_Is_NullField.Equals(value) != true)) {
                        this.m_CalledNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_CalledNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CallingNumber {
                get {
                    return this.m_CallingNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CallingNumberField, value) != true)) {
                        this.m_CallingNumberField = value;
                        this.RaisePropertyChanged("m_CallingNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CallingNumber_Is_Null {
                get {
                    return this.m_CallingNumber_Is_NullField;
                }
                set {
                    if ((this.m_CallingNumber_Is_NullField.Equals(value) != true)) {
                        this.m_CallingNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_CallingNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ChannelID {
                get {
                    return this.m_ChannelIDField;
                }
                set {
                    if ((this.m_ChannelIDField.Equals(value) != true)) {
                        this.m_ChannelIDField = value;
                        this.RaisePropertyChanged("m_ChannelID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ChannelID_Is_Null {
                get {
                    return this.m_ChannelID_Is_NullField;
                }
                set {
                    if ((this.m_ChannelID_Is_NullField.Equals(value) != true)) {
                        this.m_ChannelID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ChannelID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_CreationDate {
                get {
                    return this.m_CreationDateField;
                }
                set {
                    if ((this.m_CreationDateField.Equals(value) != true)) {
                        this.m_CreationDateField = value;
                        this.RaisePropertyChanged("m_CreationDate");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CreationDate_Is_Null {
                get {
                    return this.m_CreationDate_Is_NullField;
                }
                set {
                    if ((this.m_CreationDate_Is_NullField.Equals(value) != true)) {
                        this.m_CreationDate_Is_NullField = value;
                        this.RaisePropertyChanged("m_CreationDate_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_DataRowId {
                get {
                    return this.m_DataRowIdField;
                }
                set {
                    if ((this.m_DataRowIdField.Equals(value) != true)) {
                        this.m_DataRowIdField = value;
                        this.RaisePropertyChanged("m_DataRowId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Description {
                get {
                    return this.m_DescriptionField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DescriptionField, value) != true)) {
                        this.m_DescriptionField = value;
                        this.RaisePropertyChanged("m_Description");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Description_Is_Null {
                get {
                    return this.m_Description_Is_NullField;
                }
                set {
                    if ((this.m_Description_Is_NullField.Equals(value) != true)) {
                        this.m_Description_Is_NullField = value;
                        this.RaisePropertyChanged("m_Description_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Destination {
                get {
                    return this.m_DestinationField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DestinationField, value) != true)) {
                        this.m_DestinationField = value;
                        this.RaisePropertyChanged("m_Destination");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_DestinationData {
                get {
                    return this.m_DestinationDataField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DestinationDataField, value) != true)) {
                        this.m_DestinationDataField = value;
                        this.RaisePropertyChanged("m_DestinationData");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DestinationData_Is_Null {
                get {
                    return this.m_DestinationData_Is_NullField;
                }
                set {
                    if ((this.m_DestinationData_Is_NullField.Equals(value) != true)) {
                        this.m_DestinationData_Is_NullField = value;
                        this.RaisePropertyChanged("m_DestinationData_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_DestinationType {
                get {
                    return this.m_DestinationTypeField;
                }
                set {
                    if ((this.m_DestinationTypeField.Equals(value) != true)) {
                        this.m_DestinationTypeField = value;
                        this.RaisePropertyChanged("m_DestinationType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DestinationType_Is_Null {
                get {
                    return this.m_DestinationType_Is_NullField;
                }
                set {
                    if ((this.m_DestinationType_Is_NullField.Equals(value) != true)) {
                        this.m_DestinationType_Is_NullField = value;
                        this.RaisePropertyChanged("m_DestinationType_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Destination_Is_Null {
                get {
                    return this.m_Destination_Is_NullField;
                }
                set {
                    if ((this.m_Destination_Is_NullField.Equals(value) != true)) {
                        this.m_Destination_Is_NullField = value;
                        this.RaisePropertyChanged("m_Destination_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_FailedNotificationPrinterGateway {
                get {
                    return this.m_FailedNotificationPrinterGatewayField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_FailedNotificationPrinterGatewayField, value) != true)) {
                        this.m_FailedNotificationPrinterGatewayField = value;
                        this.RaisePropertyChanged("m_FailedNotificationPrinterGateway");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FailedNotificationPrinterGateway_Is_Null {
                get {
                    return this.m_FailedNotificationPrinterGateway_Is_NullField;
                }
                set {
                    if ((this.m_FailedNotificationPrinterGateway_Is_NullField.Equals(value) != true)) {
                        this.m_FailedNotificationPrinterGateway_Is_NullField = value;
                        this.RaisePropertyChanged("m_FailedNotificationPrinterGateway_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_FailedNotificationPrinterName {
                get {
                    return this.m_FailedNotificationPrinterNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_FailedNotificationPrinterNameField, value) != true)) {
                        this.m_FailedNotificationPrinterNameField = value;
                        this.RaisePropertyChanged("m_FailedNotificationPrinterName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FailedNotificationPrinterName_Is_Null {
                get {
                    return this.m_FailedNotificationPrinterName_Is_NullField;
                }
                set {
                    if ((this.m_FailedNotificationPrinterName_Is_NullField.Equals(value) != true)) {
                        this.m_FailedNotificationPrinterName_Is_NullField = value;
                        this.RaisePropertyChanged("m_FailedNotificationPrinterName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_FailedNotificationToEmailAttachmentFormat {
                get {
                    return this.m_FailedNotificationToEmailAttachmentFormatField;
                }
                set {
                    if ((this.m_FailedNotificationToEmailAttachmentFormatField.Equals(value) != true)) {
                        this.m_FailedNotificationToEmailAttachmentFormatField = value;
                        this.RaisePropertyChanged("m_FailedNotificationToEmailAttachmentFormat");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FailedNotificationToEmailAttachmentFormat_Is_Null {
                get {
                    return this.m_FailedNotificationToEmailAttachmentFormat_Is_NullField;
                }
                set {
                    if ((this.m_FailedNotificationToEmailAttachmentFormat_Is_NullField.Equals(value) != true)) {
                        this.m_FailedNotificationToEmailAttachmentFormat_Is_NullField = value;
                        this.RaisePropertyChanged("m_FailedNotificationToEmailAttachmentFormat_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FailedNotificationToEmailEnabled {
                get {
                    return this.m_FailedNotificationToEmailEnabledField;
                }
                set {
                    if ((this.m_FailedNotificationToEmailEnabledField.Equals(value) != true)) {
                        this.m_FailedNotificationToEmailEnabledField = value;
                        this.RaisePropertyChanged("m_FailedNotificationToEmailEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FailedNotificationToEmailEnabled_Is_Null {
                get {
                    return this.m_FailedNotificationToEmailEnabled_Is_NullField;
                }
                set {
                    if ((this.m_FailedNotificationToEmailEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_FailedNotificationToEmailEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_FailedNotificationToEmailEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_FailedNotificationToEmailMode {
                get {
                    return this.m_FailedNotificationToEmailModeField;
                }
                set {
                    if ((this.m_FailedNotificationToEmailModeField.Equals(value) != true)) {
                        this.m_FailedNotificationToEmailModeField = value;
                        this.RaisePropertyChanged("m_FailedNotificationToEmailMode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FailedNotificationToEmailMode_Is_Null {
                get {
                    return this.m_FailedNotificationToEmailMode_Is_NullField;
                }
                set {
                    if ((this.m_FailedNotificationToEmailMode_Is_NullField.Equals(value) != true)) {
                        this.m_FailedNotificationToEmailMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_FailedNotificationToEmailMode_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FailedNotificationToPrinterEnabled {
                get {
                    return this.m_FailedNotificationToPrinterEnabledField;
                }
                set {
                    if ((this.m_FailedNotificationToPrinterEnabledField.Equals(value) != true)) {
                        this.m_FailedNotificationToPrinterEnabledField = value;
                        this.RaisePropertyChanged("m_FailedNotificationToPrinterEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FailedNotificationToPrinterEnabled_Is_Null {
                get {
                    return this.m_FailedNotificationToPrinterEnabled_Is_NullField;
                }
                set {
                    if ((this.m_FailedNotificationToPrinterEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_FailedNotificationToPrinterEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_FailedNotificationToPrinterEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_FailedNotificationToPrinterMode {
                get {
                    return this.m_FailedNotificationToPrinterModeField;
                }
                set {
                    if ((this.m_FailedNotificationToPrinterModeField.Equals(value) != true)) {
                        this.m_FailedNotificationToPrinterModeField = value;
                        this.RaisePropertyChanged("m_FailedNotificationToPrinterMode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FailedNotificationToPrinterMode_Is_Null {
                get {
                    return this.m_FailedNotificationToPrinterMode_Is_NullField;
                }
                set {
                    if ((this.m_FailedNotificationToPrinterMode_Is_NullField.Equals(value) != true)) {
                        this.m_FailedNotificationToPrinterMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_FailedNotificationToPrinterMode_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_FaxResolution {
                get {
                    return this.m_FaxResolutionField;
                }
                set {
                    if ((this.m_FaxResolutionField.Equals(value) != true)) {
                        this.m_FaxResolutionField = value;
                        this.RaisePropertyChanged("m_FaxResolution");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxResolution_Is_Null {
                get {
                    return this.m_FaxResolution_Is_NullField;
                }
                set {
                    if ((this.m_FaxResolution_Is_NullField.Equals(value) != true)) {
                        this.m_FaxResolution_Is_NullField = value;
                        this.RaisePropertyChanged("m_FaxResolution_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_HeaderTime {
                get {
                    return this.m_HeaderTimeField;
                }
                set {
                    if ((this.m_HeaderTimeField.Equals(value) != true)) {
                        this.m_HeaderTimeField = value;
                        this.RaisePropertyChanged("m_HeaderTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_HeaderTime_Is_Null {
                get {
                    return this.m_HeaderTime_Is_NullField;
                }
                set {
                    if ((this.m_HeaderTime_Is_NullField.Equals(value) != true)) {
                        this.m_HeaderTime_Is_NullField = value;
                        this.RaisePropertyChanged("m_HeaderTime_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsLocked {
                get {
                    return this.m_IsLockedField;
                }
                set {
                    if ((this.m_IsLockedField.Equals(value) != true)) {
                        this.m_IsLockedField = value;
                        this.RaisePropertyChanged("m_IsLocked");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsLocked_Is_Null {
                get {
                    return this.m_IsLocked_Is_NullField;
                }
                set {
                    if ((this.m_IsLocked_Is_NullField.Equals(value) != true)) {
                        this.m_IsLocked_Is_NullField = value;
                        this.RaisePropertyChanged("m_IsLocked_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_JobID {
                get {
                    return this.m_JobIDField;
                }
                set {
                    if ((this.m_JobIDField.Equals(value) != true)) {
                        this.m_JobIDField = value;
                        this.RaisePropertyChanged("m_JobID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_JobID_Is_Null {
                get {
                    return this.m_JobID_Is_NullField;
                }
                set {
                    if ((this.m_JobID_Is_NullField.Equals(value) != true)) {
                        this.m_JobID_Is_NullField = value;
                        this.RaisePropertyChanged("m_JobID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_JobType {
                get {
                    return this.m_JobTypeField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_JobTypeField, value) != true)) {
                        this.m_JobTypeField = value;
                        this.RaisePropertyChanged("m_JobType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_JobType_Is_Null {
                get {
                    return this.m_JobType_Is_NullField;
                }
                set {
                    if ((this.m_JobType_Is_NullField.Equals(value) != true)) {
                        this.m_JobType_Is_NullField = value;
                        this.RaisePropertyChanged("m_JobType_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_KeepFailed {
                get {
                    return this.m_KeepFailedField;
                }
                set {
                    if ((this.m_KeepFailedField.Equals(value) != true)) {
                        this.m_KeepFailedField = value;
                        this.RaisePropertyChanged("m_KeepFailed");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_KeepFailed_Is_Null {
                get {
                    return this.m_KeepFailed_Is_NullField;
                }
                set {
                    if ((this.m_KeepFailed_Is_NullField.Equals(value) != true)) {
                        this.m_KeepFailed_Is_NullField = value;
                        this.RaisePropertyChanged("m_KeepFailed_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_KeepSent {
                get {
                    return this.m_KeepSentField;
                }
                set {
                    if ((this.m_KeepSentField.Equals(value) != true)) {
                        this.m_KeepSentField = value;
                        this.RaisePropertyChanged("m_KeepSent");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_KeepSent_Is_Null {
                get {
                    return this.m_KeepSent_Is_NullField;
                }
                set {
                    if ((this.m_KeepSent_Is_NullField.Equals(value) != true)) {
                        this.m_KeepSent_Is_NullField = value;
                        this.RaisePropertyChanged("m_KeepSent_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_LastFaxRate {
                get {
                    return this.m_LastFaxRateField;
                }
                set {
                    if ((this.m_LastFaxRateField.Equals(value) != true)) {
                        this.m_LastFaxRateField = value;
                        this.RaisePropertyChanged("m_LastFaxRate");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LastFaxRate_Is_Null {
                get {
                    return this.m_LastFaxRate_Is_NullField;
                }
                set {
                    if ((this.m_LastFaxRate_Is_NullField.Equals(value) != true)) {
                        this.m_LastFaxRate_Is_NullField = value;
                        this.RaisePropertyChanged("m_LastFaxRate_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_LastTime {
                get {
                    return this.m_LastTimeField;
                }
                set {
                    if ((this.m_LastTimeField.Equals(value) != true)) {
                        this.m_LastTimeField = value;
                        this.RaisePropertyChanged("m_LastTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LastTime_Is_Null {
                get {
                    return this.m_LastTime_Is_NullField;
                }
                set {
                    if ((this.m_LastTime_Is_NullField.Equals(value) != true)) {
                        this.m_LastTime_Is_NullField = value;
                        this.RaisePropertyChanged("m_LastTime_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_LetterHeadFirst {
                get {
                    return this.m_LetterHeadFirstField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_LetterHeadFirstField, value) != true)) {
                        this.m_LetterHeadFirstField = value;
                        this.RaisePropertyChanged("m_LetterHeadFirst");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LetterHeadFirst_Is_Null {
                get {
                    return this.m_LetterHeadFirst_Is_NullField;
                }
                set {
                    if ((this.m_LetterHeadFirst_Is_NullField.Equals(value) != true)) {
                        this.m_LetterHeadFirst_Is_NullField = value;
                        this.RaisePropertyChanged("m_LetterHeadFirst_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_LetterHeadFollowing {
                get {
                    return this.m_LetterHeadFollowingField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_LetterHeadFollowingField, value) != true)) {
                        this.m_LetterHeadFollowingField = value;
                        this.RaisePropertyChanged("m_LetterHeadFollowing");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LetterHeadFollowing_Is_Null {
                get {
                    return this.m_LetterHeadFollowing_Is_NullField;
                }
                set {
                    if ((this.m_LetterHeadFollowing_Is_NullField.Equals(value) != true)) {
                        this.m_LetterHeadFollowing_Is_NullField = value;
                        this.RaisePropertyChanged("m_LetterHeadFollowing_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_OwnerID {
                get {
                    return this.m_OwnerIDField;
                }
                set {
                    if ((this.m_OwnerIDField.Equals(value) != true)) {
                        this.m_OwnerIDField = value;
                        this.RaisePropertyChanged("m_OwnerID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_OwnerID_Is_Null {
                get {
                    return this.m_OwnerID_Is_NullField;
                }
                set {
                    if ((this.m_OwnerID_Is_NullField.Equals(value) != true)) {
                        this.m_OwnerID_Is_NullField = value;
                        this.RaisePropertyChanged("m_OwnerID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_OwnerType {
                get {
                    return this.m_OwnerTypeField;
                }
                set {
                    if ((this.m_OwnerTypeField.Equals(value) != true)) {
                        this.m_OwnerTypeField = value;
                        this.RaisePropertyChanged("m_OwnerType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_OwnerType_Is_Null {
                get {
                    return this.m_OwnerType_Is_NullField;
                }
                set {
                    if ((this.m_OwnerType_Is_NullField.Equals(value) != true)) {
                        this.m_OwnerType_Is_NullField = value;
                        this.RaisePropertyChanged("m_OwnerType_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_PageDelivered {
                get {
                    return this.m_PageDeliveredField;
                }
                set {
                    if ((this.m_PageDeliveredField.Equals(value) != true)) {
                        this.m_PageDeliveredField = value;
                        this.RaisePropertyChanged("m_PageDelivered");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PageDelivered_Is_Null {
                get {
                    return this.m_PageDelivered_Is_NullField;
                }
                set {
                    if ((this.m_PageDelivered_Is_NullField.Equals(value) != true)) {
                        this.m_PageDelivered_Is_NullField = value;
                        this.RaisePropertyChanged("m_PageDelivered_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_Pages {
                get {
                    return this.m_PagesField;
                }
                set {
                    if ((this.m_PagesField.Equals(value) != true)) {
                        this.m_PagesField = value;
                        this.RaisePropertyChanged("m_Pages");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Pages_Is_Null {
                get {
                    return this.m_Pages_Is_NullField;
                }
                set {
                    if ((this.m_Pages_Is_NullField.Equals(value) != true)) {
                        this.m_Pages_Is_NullField = value;
                        this.RaisePropertyChanged("m_Pages_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_Priority {
                get {
                    return this.m_PriorityField;
                }
                set {
                    if ((this.m_PriorityField.Equals(value) != true)) {
                        this.m_PriorityField = value;
                        this.RaisePropertyChanged("m_Priority");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Priority_Is_Null {
                get {
                    return this.m_Priority_Is_NullField;
                }
                set {
                    if ((this.m_Priority_Is_NullField.Equals(value) != true)) {
                        this.m_Priority_Is_NullField = value;
                        this.RaisePropertyChanged("m_Priority_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_RecipientAddress {
                get {
                    return this.m_RecipientAddressField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RecipientAddressField, value) != true)) {
                        this.m_RecipientAddressField = value;
                        this.RaisePropertyChanged("m_RecipientAddress");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecipientAddress_Is_Null {
                get {
                    return this.m_RecipientAddress_Is_NullField;
                }
                set {
                    if ((this.m_RecipientAddress_Is_NullField.Equals(value) != true)) {
                        this.m_RecipientAddress_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecipientAddress_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_RecipientDepartment {
                get {
                    return this.m_RecipientDepartmentField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RecipientDepartmentField, value) != true)) {
                        this.m_RecipientDepartmentField = value;
                        this.RaisePropertyChanged("m_RecipientDepartment");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecipientDepartment_Is_Null {
                get {
                    return this.m_RecipientDepartment_Is_NullField;
                }
                set {
                    if ((this.m_RecipientDepartment_Is_NullField.Equals(value) != true)) {
                        this.m_RecipientDepartment_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecipientDepartment_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_RecipientEmail {
                get {
                    return this.m_RecipientEmailField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RecipientEmailField, value) != true)) {
                        this.m_RecipientEmailField = value;
                        this.RaisePropertyChanged("m_RecipientEmail");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecipientEmail_Is_Null {
                get {
                    return this.m_RecipientEmail_Is_NullField;
                }
                set {
                    if ((this.m_RecipientEmail_Is_NullField.Equals(value) != true)) {
                        this.m_RecipientEmail_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecipientEmail_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_RecipientFaxNumber {
                get {
                    return this.m_RecipientFaxNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RecipientFaxNumberField, value) != true)) {
                        this.m_RecipientFaxNumberField = value;
                        this.RaisePropertyChanged("m_RecipientFaxNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecipientFaxNumber_Is_Null {
                get {
                    return this.m_RecipientFaxNumber_Is_NullField;
                }
                set {
                    if ((this.m_RecipientFaxNumber_Is_NullField.Equals(value) != true)) {
                        this.m_RecipientFaxNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecipientFaxNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_RecipientName {
                get {
                    return this.m_RecipientNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RecipientNameField, value) != true)) {
                        this.m_RecipientNameField = value;
                        this.RaisePropertyChanged("m_RecipientName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecipientName_Is_Null {
                get {
                    return this.m_RecipientName_Is_NullField;
                }
                set {
                    if ((this.m_RecipientName_Is_NullField.Equals(value) != true)) {
                        this.m_RecipientName_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecipientName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_RecipientOrganization {
                get {
                    return this.m_RecipientOrganizationField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RecipientOrganizationField, value) != true)) {
                        this.m_RecipientOrganizationField = value;
                        this.RaisePropertyChanged("m_RecipientOrganization");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecipientOrganization_Is_Null {
                get {
                    return this.m_RecipientOrganization_Is_NullField;
                }
                set {
                    if ((this.m_RecipientOrganization_Is_NullField.Equals(value) != true)) {
                        this.m_RecipientOrganization_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecipientOrganization_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_RecipientStationID {
                get {
                    return this.m_RecipientStationIDField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RecipientStationIDField, value) != true)) {
                        this.m_RecipientStationIDField = value;
                        this.RaisePropertyChanged("m_RecipientStationID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecipientStationID_Is_Null {
                get {
                    return this.m_RecipientStationID_Is_NullField;
                }
                set {
                    if ((this.m_RecipientStationID_Is_NullField.Equals(value) != true)) {
                        this.m_RecipientStationID_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecipientStationID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_RecipientVoiceNumber {
                get {
                    return this.m_RecipientVoiceNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RecipientVoiceNumberField, value) != true)) {
                        this.m_RecipientVoiceNumberField = value;
                        this.RaisePropertyChanged("m_RecipientVoiceNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecipientVoiceNumber_Is_Null {
                get {
                    return this.m_RecipientVoiceNumber_Is_NullField;
                }
                set {
                    if ((this.m_RecipientVoiceNumber_Is_NullField.Equals(value) != true)) {
                        this.m_RecipientVoiceNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecipientVoiceNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_RetryInterval {
                get {
                    return this.m_RetryIntervalField;
                }
                set {
                    if ((this.m_RetryIntervalField.Equals(value) != true)) {
                        this.m_RetryIntervalField = value;
                        this.RaisePropertyChanged("m_RetryInterval");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RetryInterval_Is_Null {
                get {
                    return this.m_RetryInterval_Is_NullField;
                }
                set {
                    if ((this.m_RetryInterval_Is_NullField.Equals(value) != true)) {
                        this.m_RetryInterval_Is_NullField = value;
                        this.RaisePropertyChanged("m_RetryInterval_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_RetryLimit {
                get {
                    return this.m_RetryLimitField;
                }
                set {
                    if ((this.m_RetryLimitField.Equals(value) != true)) {
                        this.m_RetryLimitField = value;
                        this.RaisePropertyChanged("m_RetryLimit");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RetryLimit_Is_Null {
                get {
                    return this.m_RetryLimit_Is_NullField;
                }
                set {
                    if ((this.m_RetryLimit_Is_NullField.Equals(value) != true)) {
                        this.m_RetryLimit_Is_NullField = value;
                        this.RaisePropertyChanged("m_RetryLimit_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_RetryMode {
                get {
                    return this.m_RetryModeField;
                }
                set {
                    if ((this.m_RetryModeField.Equals(value) != true)) {
                        this.m_RetryModeField = value;
                        this.RaisePropertyChanged("m_RetryMode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RetryMode_Is_Null {
                get {
                    return this.m_RetryMode_Is_NullField;
                }
                set {
                    if ((this.m_RetryMode_Is_NullField.Equals(value) != true)) {
                        this.m_RetryMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_RetryMode_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_ScheduledTime {
                get {
                    return this.m_ScheduledTimeField;
                }
                set {
                    if ((this.m_ScheduledTimeField.Equals(value) != true)) {
                        this.m_ScheduledTimeField = value;
                        this.RaisePropertyChanged("m_ScheduledTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ScheduledTime_Is_Null {
                get {
                    return this.m_ScheduledTime_Is_NullField;
                }
                set {
                    if ((this.m_ScheduledTime_Is_NullField.Equals(value) != true)) {
                        this.m_ScheduledTime_Is_NullField = value;
                        this.RaisePropertyChanged("m_ScheduledTime_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_SendReceiveTime {
                get {
                    return this.m_SendReceiveTimeField;
                }
                set {
                    if ((this.m_SendReceiveTimeField.Equals(value) != true)) {
                        this.m_SendReceiveTimeField = value;
                        this.RaisePropertyChanged("m_SendReceiveTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SendReceiveTime_Is_Null {
                get {
                    return this.m_SendReceiveTime_Is_NullField;
                }
                set {
                    if ((this.m_SendReceiveTime_Is_NullField.Equals(value) != true)) {
                        this.m_SendReceiveTime_Is_NullField = value;
                        this.RaisePropertyChanged("m_SendReceiveTime_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_SenderAddress {
                get {
                    return this.m_SenderAddressField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SenderAddressField, value) != true)) {
                        this.m_SenderAddressField = value;
                        this.RaisePropertyChanged("m_SenderAddress");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SenderAddress_Is_Null {
                get {
                    return this.m_SenderAddress_Is_NullField;
                }
                set {
                    if ((this.m_SenderAddress_Is_NullField.Equals(value) != true)) {
                        this.m_SenderAddress_Is_NullField = value;
                        this.RaisePropertyChanged("m_SenderAddress_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_SenderDepartment {
                get {
                    return this.m_SenderDepartmentField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SenderDepartmentField, value) != true)) {
                        this.m_SenderDepartmentField = value;
                        this.RaisePropertyChanged("m_SenderDepartment");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SenderDepartment_Is_Null {
                get {
                    return this.m_SenderDepartment_Is_NullField;
                }
                set {
                    if ((this.m_SenderDepartment_Is_NullField.Equals(value) != true)) {
                        this.m_SenderDepartment_Is_NullField = value;
                        this.RaisePropertyChanged("m_SenderDepartment_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_SenderEmail {
                get {
                    return this.m_SenderEmailField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SenderEmailField, value) != true)) {
                        this.m_SenderEmailField = value;
                        this.RaisePropertyChanged("m_SenderEmail");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SenderEmail_Is_Null {
                get {
                    return this.m_SenderEmail_Is_NullField;
                }
                set {
                    if ((this.m_SenderEmail_Is_NullField.Equals(value) != true)) {
                        this.m_SenderEmail_Is_NullField = value;
                        this.RaisePropertyChanged("m_SenderEmail_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_SenderFaxNumber {
                get {
                    return this.m_SenderFaxNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SenderFaxNumberField, value) != true)) {
                        this.m_SenderFaxNumberField = value;
                        this.RaisePropertyChanged("m_SenderFaxNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SenderFaxNumber_Is_Null {
                get {
                    return this.m_SenderFaxNumber_Is_NullField;
                }
                set {
                    if ((this.m_SenderFaxNumber_Is_NullField.Equals(value) != true)) {
                        this.m_SenderFaxNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_SenderFaxNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_SenderName {
                get {
                    return this.m_SenderNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SenderNameField, value) != true)) {
                        this.m_SenderNameField = value;
                        this.RaisePropertyChanged("m_SenderName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SenderName_Is_Null {
                get {
                    return this.m_SenderName_Is_NullField;
                }
                set {
                    if ((this.m_SenderName_Is_NullField.Equals(value) != true)) {
                        this.m_SenderName_Is_NullField = value;
                        this.RaisePropertyChanged("m_SenderName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_SenderOrganization {
                get {
                    return this.m_SenderOrganizationField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SenderOrganizationField, value) != true)) {
                        this.m_SenderOrganizationField = value;
                        this.RaisePropertyChanged("m_SenderOrganization");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SenderOrganization_Is_Null {
                get {
                    return this.m_SenderOrganization_Is_NullField;
                }
                set {
                    if ((this.m_SenderOrganization_Is_NullField.Equals(value) != true)) {
                        this.m_SenderOrganization_Is_NullField = value;
                        this.RaisePropertyChanged("m_SenderOrganization_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_SenderStationID {
                get {
                    return this.m_SenderStationIDField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SenderStationIDField, value) != true)) {
                        this.m_SenderStationIDField = value;
                        this.RaisePropertyChanged("m_SenderStationID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SenderStationID_Is_Null {
                get {
                    return this.m_SenderStationID_Is_NullField;
                }
                set {
                    if ((this.m_SenderStationID_Is_NullField.Equals(value) != true)) {
                        this.m_SenderStationID_Is_NullField = value;
                        this.RaisePropertyChanged("m_SenderStationID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_SenderVoiceNumber {
                get {
                    return this.m_SenderVoiceNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SenderVoiceNumberField, value) != true)) {
                        this.m_SenderVoiceNumberField = value;
                        this.RaisePropertyChanged("m_SenderVoiceNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SenderVoiceNumber_Is_Null {
                get {
                    return this.m_SenderVoiceNumber_Is_NullField;
                }
                set {
                    if ((this.m_SenderVoiceNumber_Is_NullField.Equals(value) != true)) {
                        this.m_SenderVoiceNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_SenderVoiceNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_Status {
                get {
                    return this.m_StatusField;
                }
                set {
                    if ((this.m_StatusField.Equals(value) != true)) {
                        this.m_StatusField = value;
                        this.RaisePropertyChanged("m_Status");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_StatusString {
                get {
                    return this.m_StatusStringField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_StatusStringField, value) != true)) {
                        this.m_StatusStringField = value;
                        this.RaisePropertyChanged("m_StatusString");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_StatusString_Is_Null {
                get {
                    return this.m_StatusString_Is_NullField;
                }
                set {
                    if ((this.m_StatusString_Is_NullField.Equals(value) != true)) {
                        this.m_StatusString_Is_NullField = value;
                        this.RaisePropertyChanged("m_StatusString_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Status_Is_Null {
                get {
                    return this.m_Status_Is_NullField;
                }
                set {
                    if ((this.m_Status_Is_NullField.Equals(value) != true)) {
                        this.m_Status_Is_NullField = value;
                        this.RaisePropertyChanged("m_Status_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_SucceedConfirmationPrinterGateway {
                get {
                    return this.m_SucceedConfirmationPrinterGatewayField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SucceedConfirmationPrinterGatewayField, value) != true)) {
                        this.m_SucceedConfirmationPrinterGatewayField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationPrinterGateway");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SucceedConfirmationPrinterGateway_Is_Null {
                get {
                    return this.m_SucceedConfirmationPrinterGateway_Is_NullField;
                }
                set {
                    if ((this.m_SucceedConfirmationPrinterGateway_Is_NullField.Equals(value) != true)) {
                        this.m_SucceedConfirmationPrinterGateway_Is_NullField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationPrinterGateway_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_SucceedConfirmationPrinterName {
                get {
                    return this.m_SucceedConfirmationPrinterNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SucceedConfirmationPrinterNameField, value) != true)) {
                        this.m_SucceedConfirmationPrinterNameField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationPrinterName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SucceedConfirmationPrinterName_Is_Null {
                get {
                    return this.m_SucceedConfirmationPrinterName_Is_NullField;
                }
                set {
                    if ((this.m_SucceedConfirmationPrinterName_Is_NullField.Equals(value) != true)) {
                        this.m_SucceedConfirmationPrinterName_Is_NullField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationPrinterName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SucceedConfirmationToEmailAttachmentFormat {
                get {
                    return this.m_SucceedConfirmationToEmailAttachmentFormatField;
                }
                set {
                    if ((this.m_SucceedConfirmationToEmailAttachmentFormatField.Equals(value) != true)) {
                        this.m_SucceedConfirmationToEmailAttachmentFormatField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationToEmailAttachmentFormat");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SucceedConfirmationToEmailAttachmentFormat_Is_Null {
                get {
                    return this.m_SucceedConfirmationToEmailAttachmentFormat_Is_NullField;
                }
                set {
                    if ((this.m_SucceedConfirmationToEmailAttachmentFormat_Is_NullField.Equals(value) != true)) {
                        this.m_SucceedConfirmationToEmailAttachmentFormat_Is_NullField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationToEmailAttachmentFormat_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SucceedConfirmationToEmailEnabled {
                get {
                    return this.m_SucceedConfirmationToEmailEnabledField;
                }
                set {
                    if ((this.m_SucceedConfirmationToEmailEnabledField.Equals(value) != true)) {
                        this.m_SucceedConfirmationToEmailEnabledField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationToEmailEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SucceedConfirmationToEmailEnabled_Is_Null {
                get {
                    return this.m_SucceedConfirmationToEmailEnabled_Is_NullField;
                }
                set {
                    if ((this.m_SucceedConfirmationToEmailEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_SucceedConfirmationToEmailEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationToEmailEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SucceedConfirmationToEmailMode {
                get {
                    return this.m_SucceedConfirmationToEmailModeField;
                }
                set {
                    if ((this.m_SucceedConfirmationToEmailModeField.Equals(value) != true)) {
                        this.m_SucceedConfirmationToEmailModeField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationToEmailMode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SucceedConfirmationToEmailMode_Is_Null {
                get {
                    return this.m_SucceedConfirmationToEmailMode_Is_NullField;
                }
                set {
                    if ((this.m_SucceedConfirmationToEmailMode_Is_NullField.Equals(value) != true)) {
                        this.m_SucceedConfirmationToEmailMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationToEmailMode_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SucceedConfirmationToPrinterEnabled {
                get {
                    return this.m_SucceedConfirmationToPrinterEnabledField;
                }
                set {
                    if ((this.m_SucceedConfirmationToPrinterEnabledField.Equals(value) != true)) {
                        this.m_SucceedConfirmationToPrinterEnabledField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationToPrinterEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SucceedConfirmationToPrinterEnabled_Is_Null {
                get {
                    return this.m_SucceedConfirmationToPrinterEnabled_Is_NullField;
                }
                set {
                    if ((this.m_SucceedConfirmationToPrinterEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_SucceedConfirmationToPrinterEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationToPrinterEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SucceedConfirmationToPrinterMode {
                get {
                    return this.m_SucceedConfirmationToPrinterModeField;
                }
                set {
                    if ((this.m_SucceedConfirmationToPrinterModeField.Equals(value) != true)) {
                        this.m_SucceedConfirmationToPrinterModeField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationToPrinterMode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SucceedConfirmationToPrinterMode_Is_Null {
                get {
                    return this.m_SucceedConfirmationToPrinterMode_Is_NullField;
                }
                set {
                    if ((this.m_SucceedConfirmationToPrinterMode_Is_NullField.Equals(value) != true)) {
                        this.m_SucceedConfirmationToPrinterMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_SucceedConfirmationToPrinterMode_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public TorveRia.WSFaxJob.TFaxAttachmentEnum m_TFaxAttachmentEnum {
                get {
                    return this.m_TFaxAttachmentEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TFaxAttachmentEnumField, value) != true)) {
                        this.m_TFaxAttachmentEnumField = value;
                        this.RaisePropertyChanged("m_TFaxAttachmentEnum");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_TotalTime {
                get {
                    return this.m_TotalTimeField;
                }
                set {
                    if ((this.m_TotalTimeField.Equals(value) != true)) {
                        this.m_TotalTimeField = value;
                        this.RaisePropertyChanged("m_TotalTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TotalTime_Is_Null {
                get {
                    return this.m_TotalTime_Is_NullField;
                }
                set {
                    if ((this.m_TotalTime_Is_NullField.Equals(value) != true)) {
                        this.m_TotalTime_Is_NullField = value;
                        this.RaisePropertyChanged("m_TotalTime_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_TotalTries {
                get {
                    return this.m_TotalTriesField;
                }
                set {
                    if ((this.m_TotalTriesField.Equals(value) != true)) {
                        this.m_TotalTriesField = value;
                        this.RaisePropertyChanged("m_TotalTries");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TotalTries_Is_Null {
                get {
                    return this.m_TotalTries_Is_NullField;
                }
                set {
                    if ((this.m_TotalTries_Is_NullField.Equals(value) != true)) {
                        this.m_TotalTries_Is_NullField = value;
                        this.RaisePropertyChanged("m_TotalTries_Is_Null");
                    }
                }
            }
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
}
