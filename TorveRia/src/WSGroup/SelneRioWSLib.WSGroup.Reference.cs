namespace TorveRia.WSGroup {
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TGroupEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Groups")]
    public class TGroupEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TGroupEnum.TGroupEntry[] GroupsDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TGroupEnum.TGroupEntry[] GroupsEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TGroupEnum.TGroupEntry[] GroupsDeletedEntries {
            get {
                return this.GroupsDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupsDeletedEntriesField, value) != true)) {
                    this.GroupsDeletedEntriesField = value;
                    this.RaisePropertyChanged("GroupsDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TGroupEnum.TGroupEntry[] GroupsEntries {
            get {
                return this.GroupsEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupsEntriesField, value) != true)) {
                    this.GroupsEntriesField = value;
                    this.RaisePropertyChanged("GroupsEntries");
                }
            }
        }
        
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TGroupEnum.TGroupEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Groups")]
        public class TGroupEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AllowMemCallsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AllowMemCalls_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_AnnouncementFileField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AnnouncementFile_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_CallingTimeoutField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CallingTimeout_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_CallingTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CallingType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CommentField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Comment_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_EMailAddrField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EMailAddr_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_GroupIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GroupID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_InternalNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternalName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsEveryoneGroupField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsEveryoneGroup_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_LastCalledPositionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LastCalledPosition_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_LocationIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LocationID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_MaxVoiceRecLenField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MaxVoiceRecLen_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PlayAnnouncementField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PlayAnnouncement_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ProfileIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ProfileID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecordVoiceMessageField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecordVoiceMessage_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_RecordingCodecField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RecordingCodec_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RemoteInquiryEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RemoteInquiryEnabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RemoteInquiryPinHashField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RemoteInquiryPinHash_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SaltField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Salt_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TInternalNumberEnum m_TInternalNumberEnumField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TMembershipEnum m_TMembershipEnumField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TSubstitutedNumberEnum m_TSubstitutedNumberEnumField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_VoiceTranscriptionEnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_VoiceTranscriptionEnabled_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AllowMemCalls {
                get {
                    return this.m_AllowMemCallsField;
                }
                set {
                    if ((this.m_AllowMemCallsField.Equals(value) != true)) {
                        this.m_AllowMemCallsField = value;
                        this.RaisePropertyChanged("m_AllowMemCalls");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AllowMemCalls_Is_Null {
                get {
                    return this.m_AllowMemCalls_Is_NullField;
                }
                set {
                    if ((this.m_AllowMemCalls_Is_NullField.Equals(value) != true)) {
                        this.m_AllowMemCalls_Is_NullField = value;
                        this.RaisePropertyChanged("m_AllowMemCalls_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_AnnouncementFile {
                get {
                    return this.m_AnnouncementFileField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_AnnouncementFileField, value) != true)) {
                        this.m_AnnouncementFileField = value;
                        this.RaisePropertyChanged("m_AnnouncementFile");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AnnouncementFile_Is_Null {
                get {
                    return this.m_AnnouncementFile_Is_NullField;
                }
                set {
                    if ((this.m_AnnouncementFile_Is_NullField.Equals(value) != true)) {
                        this.m_AnnouncementFile_Is_NullField = value;
                        this.RaisePropertyChanged("m_AnnouncementFile_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_CallingTimeout {
                get {
                    return this.m_CallingTimeoutField;
                }
                set {
                    if ((this.m_CallingTimeoutField.Equals(value) != true)) {
                        this.m_CallingTimeoutField = value;
                        this.RaisePropertyChanged("m_CallingTimeout");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CallingTimeout_Is_Null {
                get {
                    return this.m_CallingTimeout_Is_NullField;
                }
                set {
                    if ((this.m_CallingTimeout_Is_NullField.Equals(value) != true)) {
                        this.m_CallingTimeout_Is_NullField = value;
                        this.RaisePropertyChanged("m_CallingTimeout_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_CallingType {
                get {
                    return this.m_CallingTypeField;
                }
                set {
                    if ((this.m_CallingTypeField.Equals(value) != true)) {
                        this.m_CallingTypeField = value;
                        this.RaisePropertyChanged("m_CallingType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CallingType_Is_Null {
                get {
                    return this.m_CallingType_Is_NullField;
                }
                set {
                    if ((this.m_CallingType_Is_NullField.Equals(value) != true)) {
                        this.m_CallingType_Is_NullField = value;
                        this.RaisePropertyChanged("m_CallingType_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Comment {
                get {
                    return this.m_CommentField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CommentField, value) != true)) {
                        this.m_CommentField = value;
                        this.RaisePropertyChanged("m_Comment");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Comment_Is_Null {
                get {
                    return this.m_Comment_Is_NullField;
                }
                set {
                    if ((this.m_Comment_Is_NullField.Equals(value) != true)) {
                        this.m_Comment_Is_NullField = value;
                        this.RaisePropertyChanged("m_Comment_Is_Null");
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
            public string m_EMailAddr {
                get {
                    return this.m_EMailAddrField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_EMailAddrField, value) != true)) {
                        this.m_EMailAddrField = value;
                        this.RaisePropertyChanged("m_EMailAddr");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EMailAddr_Is_Null {
                get {
                    return this.m_EMailAddr_Is_NullField;
                }
                set {
                    if ((this.m_EMailAddr_Is_NullField.Equals(value) != true)) {
                        this.m_EMailAddr_Is_NullField = value;
                        this.RaisePropertyChanged("m_EMailAddr_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_GroupID {
                get {
                    return this.m_GroupIDField;
                }
                set {
                    if ((this.m_GroupIDField.Equals(value) != true)) {
                        this.m_GroupIDField = value;
                        this.RaisePropertyChanged("m_GroupID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_GroupID_Is_Null {
                get {
                    return this.m_GroupID_Is_NullField;
                }
                set {
                    if ((this.m_GroupID_Is_NullField.Equals(value) != true)) {
                        this.m_GroupID_Is_NullField = value;
                        this.RaisePropertyChanged("m_GroupID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_InternalName {
                get {
                    return this.m_InternalNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_InternalNameField, value) != true)) {
                        this.m_InternalNameField = value;
                        this.RaisePropertyChanged("m_InternalName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InternalName_Is_Null {
                get {
                    return this.m_InternalName_Is_NullField;
                }
                set {
                    if ((this.m_InternalName_Is_NullField.Equals(value) != true)) {
                        this.m_InternalName_Is_NullField = value;
                        this.RaisePropertyChanged("m_InternalName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsEveryoneGroup {
                get {
                    return this.m_IsEveryoneGroupField;
                }
                set {
                    if ((this.m_IsEveryoneGroupField.Equals(value) != true)) {
                        this.m_IsEveryoneGroupField = value;
                        this.RaisePropertyChanged("m_IsEveryoneGroup");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsEveryoneGroup_Is_Null {
                get {
                    return this.m_IsEveryoneGroup_Is_NullField;
                }
                set {
                    if ((this.m_IsEveryoneGroup_Is_NullField.Equals(value) != true)) {
                        this.m_IsEveryoneGroup_Is_NullField = value;
                        this.RaisePropertyChanged("m_IsEveryoneGroup_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_LastCalledPosition {
                get {
                    return this.m_LastCalledPositionField;
                }
                set {
                    if ((this.m_LastCalledPositionField.Equals(value) != true)) {
                        this.m_LastCalledPositionField = value;
                        this.RaisePropertyChanged("m_LastCalledPosition");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LastCalledPosition_Is_Null {
                get {
                    return this.m_LastCalledPosition_Is_NullField;
                }
                set {
                    if ((this.m_LastCalledPosition_Is_NullField.Equals(value) != true)) {
                        this.m_LastCalledPosition_Is_NullField = value;
                        this.RaisePropertyChanged("m_LastCalledPosition_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_LocationID {
                get {
                    return this.m_LocationIDField;
                }
                set {
                    if ((this.m_LocationIDField.Equals(value) != true)) {
                        this.m_LocationIDField = value;
                        this.RaisePropertyChanged("m_LocationID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LocationID_Is_Null {
                get {
                    return this.m_LocationID_Is_NullField;
                }
                set {
                    if ((this.m_LocationID_Is_NullField.Equals(value) != true)) {
                        this.m_LocationID_Is_NullField = value;
                        this.RaisePropertyChanged("m_LocationID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_MaxVoiceRecLen {
                get {
                    return this.m_MaxVoiceRecLenField;
                }
                set {
                    if ((this.m_MaxVoiceRecLenField.Equals(value) != true)) {
                        this.m_MaxVoiceRecLenField = value;
                        this.RaisePropertyChanged("m_MaxVoiceRecLen");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MaxVoiceRecLen_Is_Null {
                get {
                    return this.m_MaxVoiceRecLen_Is_NullField;
                }
                set {
                    if ((this.m_MaxVoiceRecLen_Is_NullField.Equals(value) != true)) {
                        this.m_MaxVoiceRecLen_Is_NullField = value;
                        this.RaisePropertyChanged("m_MaxVoiceRecLen_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Name {
                get {
                    return this.m_NameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NameField, value) != true)) {
                        this.m_NameField = value;
                        this.RaisePropertyChanged("m_Name");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Name_Is_Null {
                get {
                    return this.m_Name_Is_NullField;
                }
                set {
                    if ((this.m_Name_Is_NullField.Equals(value) != true)) {
                        this.m_Name_Is_NullField = value;
                        this.RaisePropertyChanged("m_Name_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PlayAnnouncement {
                get {
                    return this.m_PlayAnnouncementField;
                }
                set {
                    if ((this.m_PlayAnnouncementField.Equals(value) != true)) {
                        this.m_PlayAnnouncementField = value;
                        this.RaisePropertyChanged("m_PlayAnnouncement");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PlayAnnouncement_Is_Null {
                get {
                    return this.m_PlayAnnouncement_Is_NullField;
                }
                set {
                    if ((this.m_PlayAnnouncement_Is_NullField.Equals(value) != true)) {
                        this.m_PlayAnnouncement_Is_NullField = value;
                        this.RaisePropertyChanged("m_PlayAnnouncement_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ProfileID {
                get {
                    return this.m_ProfileIDField;
                }
                set {
                    if ((this.m_ProfileIDField.Equals(value) != true)) {
                        this.m_ProfileIDField = value;
                        this.RaisePropertyChanged("m_ProfileID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ProfileID_Is_Null {
                get {
                    return this.m_ProfileID_Is_NullField;
                }
                set {
                    if ((this.m_ProfileID_Is_NullField.Equals(value) != true)) {
                        this.m_ProfileID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ProfileID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecordVoiceMessage {
                get {
                    return this.m_RecordVoiceMessageField;
                }
                set {
                    if ((this.m_RecordVoiceMessageField.Equals(value) != true)) {
                        this.m_RecordVoiceMessageField = value;
                        this.RaisePropertyChanged("m_RecordVoiceMessage");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecordVoiceMessage_Is_Null {
                get {
                    return this.m_RecordVoiceMessage_Is_NullField;
                }
                set {
                    if ((this.m_RecordVoiceMessage_Is_NullField.Equals(value) != true)) {
                        this.m_RecordVoiceMessage_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecordVoiceMessage_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public byte m_RecordingCodec {
                get {
                    return this.m_RecordingCodecField;
                }
                set {
                    if ((this.m_RecordingCodecField.Equals(value) != true)) {
                        this.m_RecordingCodecField = value;
                        this.RaisePropertyChanged("m_RecordingCodec");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RecordingCodec_Is_Null {
                get {
                    return this.m_RecordingCodec_Is_NullField;
                }
                set {
                    if ((this.m_RecordingCodec_Is_NullField.Equals(value) != true)) {
                        this.m_RecordingCodec_Is_NullField = value;
                        this.RaisePropertyChanged("m_RecordingCodec_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RemoteInquiryEnabled {
                get {
                    return this.m_RemoteInquiryEnabledField;
                }
                set {
                    if ((this.m_RemoteInquiryEnabledField.Equals(value) != true)) {
                        this.m_RemoteInquiryEnabledField = value;
                        this.RaisePropertyChanged("m_RemoteInquiryEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RemoteInquiryEnabled_Is_Null {
                get {
                    return this.m_RemoteInquiryEnabled_Is_NullField;
                }
                set {
                    if ((this.m_RemoteInquiryEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_RemoteInquiryEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_RemoteInquiryEnabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_RemoteInquiryPinHash {
                get {
                    return this.m_RemoteInquiryPinHashField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RemoteInquiryPinHashField, value) != true)) {
                        this.m_RemoteInquiryPinHashField = value;
                        this.RaisePropertyChanged("m_RemoteInquiryPinHash");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RemoteInquiryPinHash_Is_Null {
                get {
                    return this.m_RemoteInquiryPinHash_Is_NullField;
                }
                set {
                    if ((this.m_RemoteInquiryPinHash_Is_NullField.Equals(value) != true)) {
                        this.m_RemoteInquiryPinHash_Is_NullField = value;
                        this.RaisePropertyChanged("m_RemoteInquiryPinHash_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Salt {
                get {
                    return this.m_SaltField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SaltField, value) != true)) {
                        this.m_SaltField = value;
                        this.RaisePropertyChanged("m_Salt");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Salt_Is_Null {
                get {
                    return this.m_Salt_Is_NullField;
                }
                set {
                    if ((this.m_Salt_Is_NullField.Equals(value) != true)) {
                        this.m_Salt_Is_NullField = value;
                        this.RaisePropertyChanged("m_Salt_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public TInternalNumberEnum m_TInternalNumberEnum {
                get {
                    return this.m_TInternalNumberEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TInternalNumberEnumField, value) != true)) {
                        this.m_TInternalNumberEnumField = value;
                        this.RaisePropertyChanged("m_TInternalNumberEnum");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public TMembershipEnum m_TMembershipEnum {
                get {
                    return this.m_TMembershipEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TMembershipEnumField, value) != true)) {
                        this.m_TMembershipEnumField = value;
                        this.RaisePropertyChanged("m_TMembershipEnum");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public TSubstitutedNumberEnum m_TSubstitutedNumberEnum {
                get {
                    return this.m_TSubstitutedNumberEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TSubstitutedNumberEnumField, value) != true)) {
                        this.m_TSubstitutedNumberEnumField = value;
                        this.RaisePropertyChanged("m_TSubstitutedNumberEnum");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_VoiceTranscriptionEnabled {
                get {
                    return this.m_VoiceTranscriptionEnabledField;
                }
                set {
                    if ((this.m_VoiceTranscriptionEnabledField.Equals(value) != true)) {
                        this.m_VoiceTranscriptionEnabledField = value;
                        this.RaisePropertyChanged("m_VoiceTranscriptionEnabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_VoiceTranscriptionEnabled_Is_Null {
                get {
                    return this.m_VoiceTranscriptionEnabled_Is_NullField;
                }
                set {
                    if ((this.m_VoiceTranscriptionEnabled_Is_NullField.Equals(value) != true)) {
                        this.m_VoiceTranscriptionEnabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_VoiceTranscriptionEnabled_Is_Null");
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TInternalNumberEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Groups")]
    public class TInternalNumberEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TInternalNumberEnum.TInternalNumberEntry[] InternalNumbersDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TInternalNumberEnum.TInternalNumberEntry[] InternalNumbersEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TInternalNumberEnum.TInternalNumberEntry[] InternalNumbersDeletedEntries {
            get {
                return this.InternalNumbersDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.InternalNumbersDeletedEntriesField, value) != true)) {
                    this.InternalNumbersDeletedEntriesField = value;
                    this.RaisePropertyChanged("InternalNumbersDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TInternalNumberEnum.TInternalNumberEntry[] InternalNumbersEntries {
            get {
                return this.InternalNumbersEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.InternalNumbersEntriesField, value) != true)) {
                    this.InternalNumbersEntriesField = value;
                    this.RaisePropertyChanged("InternalNumbersEntries");
                }
            }
        }
        
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TInternalNumberEnum.TInternalNumberEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Groups")]
        public class TInternalNumberEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_GroupIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GroupID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_HideField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Hide_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_InternalNumberIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternalNumberID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Number_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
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
            public int m_GroupID {
                get {
                    return this.m_GroupIDField;
                }
                set {
                    if ((this.m_GroupIDField.Equals(value) != true)) {
                        this.m_GroupIDField = value;
                        this.RaisePropertyChanged("m_GroupID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_GroupID_Is_Null {
                get {
                    return this.m_GroupID_Is_NullField;
                }
                set {
                    if ((this.m_GroupID_Is_NullField.Equals(value) != true)) {
                        this.m_GroupID_Is_NullField = value;
                        this.RaisePropertyChanged("m_GroupID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Hide {
                get {
                    return this.m_HideField;
                }
                set {
                    if ((this.m_HideField.Equals(value) != true)) {
                        this.m_HideField = value;
                        this.RaisePropertyChanged("m_Hide");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Hide_Is_Null {
                get {
                    return this.m_Hide_Is_NullField;
                }
                set {
                    if ((this.m_Hide_Is_NullField.Equals(value) != true)) {
                        this.m_Hide_Is_NullField = value;
                        this.RaisePropertyChanged("m_Hide_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_InternalNumberID {
                get {
                    return this.m_InternalNumberIDField;
                }
                set {
                    if ((this.m_InternalNumberIDField.Equals(value) != true)) {
                        this.m_InternalNumberIDField = value;
                        this.RaisePropertyChanged("m_InternalNumberID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InternalNumberID_Is_Null {
                get {
                    return this.m_InternalNumberID_Is_NullField;
                }
                set {
                    if ((this.m_InternalNumberID_Is_NullField.Equals(value) != true)) {
                        this.m_InternalNumberID_Is_NullField = value;
                        this.RaisePropertyChanged("m_InternalNumberID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Number {
                get {
                    return this.m_NumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NumberField, value) != true)) {
                        this.m_NumberField = value;
                        this.RaisePropertyChanged("m_Number");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Number_Is_Null {
                get {
                    return this.m_Number_Is_NullField;
                }
                set {
                    if ((this.m_Number_Is_NullField.Equals(value) != true)) {
                        this.m_Number_Is_NullField = value;
                        this.RaisePropertyChanged("m_Number_Is_Null");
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
