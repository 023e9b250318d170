namespace TorveRia.WSGroup {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TMembershipEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Group" +
        "s")]
    [System.SerializableAttribute()]
    public partial class TMembershipEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TMembershipEnum.TMembershipEntry[] MembershipDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TMembershipEnum.TMembershipEntry[] MembershipEntriesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TMembershipEnum.TMembershipEntry[] MembershipDeletedEntries {
            get {
                return this.MembershipDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.MembershipDeletedEntriesField, value) != true)) {
                    this.MembershipDeletedEntriesField = value;
                    this.RaisePropertyChanged("MembershipDeletedEntries");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TMembershipEnum.TMembershipEntry[] MembershipEntries {
            get {
                return this.MembershipEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.MembershipEntriesField, value) != true)) {
                    this.MembershipEntriesField = value;
                    this.RaisePropertyChanged("MembershipEntries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TMembershipEnum.TMembershipEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Group" +
            "s")]
        [System.SerializableAttribute()]
        public partial class TMembershipEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_GroupIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GroupID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PositionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Position_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserID_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_Position {
                get {
                    return this.m_PositionField;
                }
                set {
                    if ((this.m_PositionField.Equals(value) != true)) {
                        this.m_PositionField = value;
                        this.RaisePropertyChanged("m_Position");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Position_Is_Null {
                get {
                    return this.m_Position_Is_NullField;
                }
                set {
                    if ((this.m_Position_Is_NullField.Equals(value) != true)) {
                        this.m_Position_Is_NullField = value;
                        this.RaisePropertyChanged("m_Position_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_UserID {
                get {
                    return this.m_UserIDField;
                }
                set {
                    if ((this.m_UserIDField.Equals(value) != true)) {
                        this.m_UserIDField = value;
                        this.RaisePropertyChanged("m_UserID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UserID_Is_Null {
                get {
                    return this.m_UserID_Is_NullField;
                }
                set {
                    if ((this.m_UserID_Is_NullField.Equals(value) != true)) {
                        this.m_UserID_Is_NullField = value;
                        this.RaisePropertyChanged("m_UserID_Is_Null");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TSubstitutedNumberEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Group" +
        "s")]
    [System.SerializableAttribute()]
    public partial class TSubstitutedNumberEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TSubstitutedNumberEnum.TSubstitutedNumberEntry[] SubstitutedNumbersDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TSubstitutedNumberEnum.TSubstitutedNumberEntry[] SubstitutedNumbersEntriesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TSubstitutedNumberEnum.TSubstitutedNumberEntry[] SubstitutedNumbersDeletedEntries {
            get {
                return this.SubstitutedNumbersDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.SubstitutedNumbersDeletedEntriesField, value) != true)) {
                    this.SubstitutedNumbersDeletedEntriesField = value;
                    this.RaisePropertyChanged("SubstitutedNumbersDeletedEntries");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TSubstitutedNumberEnum.TSubstitutedNumberEntry[] SubstitutedNumbersEntries {
            get {
                return this.SubstitutedNumbersEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.SubstitutedNumbersEntriesField, value) != true)) {
                    this.SubstitutedNumbersEntriesField = value;
                    this.RaisePropertyChanged("SubstitutedNumbersEntries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TSubstitutedNumberEnum.TSubstitutedNumberEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Group" +
            "s")]
        [System.SerializableAttribute()]
        public partial class TSubstitutedNumberEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_GroupIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GroupID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_InternalNumberIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternalNumberID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SubstitutedNumberIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SubstitutedNumberID_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SubstitutedNumberID {
                get {
                    return this.m_SubstitutedNumberIDField;
                }
                set {
                    if ((this.m_SubstitutedNumberIDField.Equals(value) != true)) {
                        this.m_SubstitutedNumberIDField = value;
                        this.RaisePropertyChanged("m_SubstitutedNumberID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SubstitutedNumberID_Is_Null {
                get {
                    return this.m_SubstitutedNumberID_Is_NullField;
                }
                set {
                    if ((this.m_SubstitutedNumberID_Is_NullField.Equals(value) != true)) {
                        this.m_SubstitutedNumberID_Is_NullField = value;
                        this.RaisePropertyChanged("m_SubstitutedNumberID_Is_Null");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TSignalRelationEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Group" +
        "s")]
    [System.SerializableAttribute()]
    public partial class TSignalRelationEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TSignalRelationEnum.TSignalRelationEntry[] SignalRelationsDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TSignalRelationEnum.TSignalRelationEntry[] SignalRelationsEntriesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TSignalRelationEnum.TSignalRelationEntry[] SignalRelationsDeletedEntries {
            get {
                return this.SignalRelationsDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.SignalRelationsDeletedEntriesField, value) != true)) {
                    this.SignalRelationsDeletedEntriesField = value;
                    this.RaisePropertyChanged("SignalRelationsDeletedEntries");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TSignalRelationEnum.TSignalRelationEntry[] SignalRelationsEntries {
            get {
                return this.SignalRelationsEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.SignalRelationsEntriesField, value) != true)) {
                    this.SignalRelationsEntriesField = value;
                    this.RaisePropertyChanged("SignalRelationsEntries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TSignalRelationEnum.TSignalRelationEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Group" +
            "s")]
        [System.SerializableAttribute()]
        public partial class TSignalRelationEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_GroupIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GroupId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SigRelIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SigRelID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SignalToGroupIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SignalToGroupId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SignalToSiteIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SignalToSiteId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SignalToUserIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SignalToUserId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SiteIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SiteId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Type_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserId_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_GroupId {
                get {
                    return this.m_GroupIdField;
                }
                set {
                    if ((this.m_GroupIdField.Equals(value) != true)) {
                        this.m_GroupIdField = value;
                        this.RaisePropertyChanged("m_GroupId");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_GroupId_Is_Null {
                get {
                    return this.m_GroupId_Is_NullField;
                }
                set {
                    if ((this.m_GroupId_Is_NullField.Equals(value) != true)) {
                        this.m_GroupId_Is_NullField = value;
                        this.RaisePropertyChanged("m_GroupId_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SigRelID {
                get {
                    return this.m_SigRelIDField;
                }
                set {
                    if ((this.m_SigRelIDField.Equals(value) != true)) {
                        this.m_SigRelIDField = value;
                        this.RaisePropertyChanged("m_SigRelID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SigRelID_Is_Null {
                get {
                    return this.m_SigRelID_Is_NullField;
                }
                set {
                    if ((this.m_SigRelID_Is_NullField.Equals(value) != true)) {
                        this.m_SigRelID_Is_NullField = value;
                        this.RaisePropertyChanged("m_SigRelID_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SignalToGroupId {
                get {
                    return this.m_SignalToGroupIdField;
                }
                set {
                    if ((this.m_SignalToGroupIdField.Equals(value) != true)) {
                        this.m_SignalToGroupIdField = value;
                        this.RaisePropertyChanged("m_SignalToGroupId");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SignalToGroupId_Is_Null {
                get {
                    return this.m_SignalToGroupId_Is_NullField;
                }
                set {
                    if ((this.m_SignalToGroupId_Is_NullField.Equals(value) != true)) {
                        this.m_SignalToGroupId_Is_NullField = value;
                        this.RaisePropertyChanged("m_SignalToGroupId_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SignalToSiteId {
                get {
                    return this.m_SignalToSiteIdField;
                }
                set {
                    if ((this.m_SignalToSiteIdField.Equals(value) != true)) {
                        this.m_SignalToSiteIdField = value;
                        this.RaisePropertyChanged("m_SignalToSiteId");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SignalToSiteId_Is_Null {
                get {
                    return this.m_SignalToSiteId_Is_NullField;
                }
                set {
                    if ((this.m_SignalToSiteId_Is_NullField.Equals(value) != true)) {
                        this.m_SignalToSiteId_Is_NullField = value;
                        this.RaisePropertyChanged("m_SignalToSiteId_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SignalToUserId {
                get {
                    return this.m_SignalToUserIdField;
                }
                set {
                    if ((this.m_SignalToUserIdField.Equals(value) != true)) {
                        this.m_SignalToUserIdField = value;
                        this.RaisePropertyChanged("m_SignalToUserId");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SignalToUserId_Is_Null {
                get {
                    return this.m_SignalToUserId_Is_NullField;
                }
                set {
                    if ((this.m_SignalToUserId_Is_NullField.Equals(value) != true)) {
                        this.m_SignalToUserId_Is_NullField = value;
                        this.RaisePropertyChanged("m_SignalToUserId_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SiteId {
                get {
                    return this.m_SiteIdField;
                }
                set {
                    if ((this.m_SiteIdField.Equals(value) != true)) {
                        this.m_SiteIdField = value;
                        this.RaisePropertyChanged("m_SiteId");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SiteId_Is_Null {
                get {
                    return this.m_SiteId_Is_NullField;
                }
                set {
                    if ((this.m_SiteId_Is_NullField.Equals(value) != true)) {
                        this.m_SiteId_Is_NullField = value;
                        this.RaisePropertyChanged("m_SiteId_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_Type {
                get {
                    return this.m_TypeField;
                }
                set {
                    if ((this.m_TypeField.Equals(value) != true)) {
                        this.m_TypeField = value;
                        this.RaisePropertyChanged("m_Type");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Type_Is_Null {
                get {
                    return this.m_Type_Is_NullField;
                }
                set {
                    if ((this.m_Type_Is_NullField.Equals(value) != true)) {
                        this.m_Type_Is_NullField = value;
                        this.RaisePropertyChanged("m_Type_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_UserId {
                get {
                    return this.m_UserIdField;
                }
                set {
                    if ((this.m_UserIdField.Equals(value) != true)) {
                        this.m_UserIdField = value;
                        this.RaisePropertyChanged("m_UserId");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UserId_Is_Null {
                get {
                    return this.m_UserId_Is_NullField;
                }
                set {
                    if ((this.m_UserId_Is_NullField.Equals(value) != true)) {
                        this.m_UserId_Is_NullField = value;
                        this.RaisePropertyChanged("m_UserId_Is_Null");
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
