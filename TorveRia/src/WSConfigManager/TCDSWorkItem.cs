namespace TorveRia.WSConfigManager {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TCDSWorkItem", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport")]
    [System.SerializableAttribute()]
    public partial class TCDSWorkItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TCDSWorkItem.TCDSWorkItemAddUserPhoneCall m_AddPhoneCallWorkItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TCDSWorkItem.TCDSWorkItemAddUserPhoneCallbackRequest m_AddPhoneCallbackRequestWorkItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TCDSWorkItem.TCDSWorkItemCurrentPortDevice m_CurrentPortDeviceWorkItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TCDSWorkItem.TCDSWorkItemCurrentUserDevice m_CurrentUserDeviceWorkItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TCDSWorkItem.TCDSWorkItemDeletePhoneCallbackRequestByPeers m_DeletePhoneCallbackRequestByPeersWorkItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime m_ItemDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TCDSWorkItem.ItemType m_ItemTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TCDSWorkItem.TCDSWorkItemReRegisterPortDevice m_ReRegisterPortDeviceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TCDSWorkItem.TCDSWorkItemReRegisterUserDevice m_ReRegisterUserDeviceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TCDSWorkItem.TCDSWorkItemRedialItem m_RedialWorkItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TCDSWorkItem.TCDSWorkItemSetUserPhoneCallbackRequestState m_SetUserPhoneCallbackRequestStateWorkItemField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TCDSWorkItem.TCDSWorkItemAddUserPhoneCall m_AddPhoneCallWorkItem {
            get {
                return this.m_AddPhoneCallWorkItemField;
            }
            set {
                if ((object.ReferenceEquals(this.m_AddPhoneCallWorkItemField, value) != true)) {
                    this.m_AddPhoneCallWorkItemField = value;
                    this.RaisePropertyChanged("m_AddPhoneCallWorkItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TCDSWorkItem.TCDSWorkItemAddUserPhoneCallbackRequest m_AddPhoneCallbackRequestWorkItem {
            get {
                return this.m_AddPhoneCallbackRequestWorkItemField;
            }
            set {
                if ((object.ReferenceEquals(this.m_AddPhoneCallbackRequestWorkItemField, value) != true)) {
                    this.m_AddPhoneCallbackRequestWorkItemField = value;
                    this.RaisePropertyChanged("m_AddPhoneCallbackRequestWorkItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TCDSWorkItem.TCDSWorkItemCurrentPortDevice m_CurrentPortDeviceWorkItem {
            get {
                return this.m_CurrentPortDeviceWorkItemField;
            }
            set {
                if ((object.ReferenceEquals(this.m_CurrentPortDeviceWorkItemField, value) != true)) {
                    this.m_CurrentPortDeviceWorkItemField = value;
                    this.RaisePropertyChanged("m_CurrentPortDeviceWorkItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TCDSWorkItem.TCDSWorkItemCurrentUserDevice m_CurrentUserDeviceWorkItem {
            get {
                return this.m_CurrentUserDeviceWorkItemField;
            }
            set {
                if ((object.ReferenceEquals(this.m_CurrentUserDeviceWorkItemField, value) != true)) {
                    this.m_CurrentUserDeviceWorkItemField = value;
                    this.RaisePropertyChanged("m_CurrentUserDeviceWorkItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TCDSWorkItem.TCDSWorkItemDeletePhoneCallbackRequestByPeers m_DeletePhoneCallbackRequestByPeersWorkItem {
            get {
                return this.m_DeletePhoneCallbackRequestByPeersWorkItemField;
            }
            set {
                if ((object.ReferenceEquals(this.m_DeletePhoneCallbackRequestByPeersWorkItemField, value) != true)) {
                    this.m_DeletePhoneCallbackRequestByPeersWorkItemField = value;
                    this.RaisePropertyChanged("m_DeletePhoneCallbackRequestByPeersWorkItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime m_ItemDate {
            get {
                return this.m_ItemDateField;
            }
            set {
                if ((this.m_ItemDateField.Equals(value) != true)) {
                    this.m_ItemDateField = value;
                    this.RaisePropertyChanged("m_ItemDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TCDSWorkItem.ItemType m_ItemType {
            get {
                return this.m_ItemTypeField;
            }
            set {
                if ((this.m_ItemTypeField.Equals(value) != true)) {
                    this.m_ItemTypeField = value;
                    this.RaisePropertyChanged("m_ItemType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TCDSWorkItem.TCDSWorkItemReRegisterPortDevice m_ReRegisterPortDevice {
            get {
                return this.m_ReRegisterPortDeviceField;
            }
            set {
                if ((object.ReferenceEquals(this.m_ReRegisterPortDeviceField, value) != true)) {
                    this.m_ReRegisterPortDeviceField = value;
                    this.RaisePropertyChanged("m_ReRegisterPortDevice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TCDSWorkItem.TCDSWorkItemReRegisterUserDevice m_ReRegisterUserDevice {
            get {
                return this.m_ReRegisterUserDeviceField;
            }
            set {
                if ((object.ReferenceEquals(this.m_ReRegisterUserDeviceField, value) != true)) {
                    this.m_ReRegisterUserDeviceField = value;
                    this.RaisePropertyChanged("m_ReRegisterUserDevice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TCDSWorkItem.TCDSWorkItemRedialItem m_RedialWorkItem {
            get {
                return this.m_RedialWorkItemField;
            }
            set {
                if ((object.ReferenceEquals(this.m_RedialWorkItemField, value) != true)) {
                    this.m_RedialWorkItemField = value;
                    this.RaisePropertyChanged("m_RedialWorkItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TCDSWorkItem.TCDSWorkItemSetUserPhoneCallbackRequestState m_SetUserPhoneCallbackRequestStateWorkItem {
            get {
                return this.m_SetUserPhoneCallbackRequestStateWorkItemField;
            }
            set {
                if ((object.ReferenceEquals(this.m_SetUserPhoneCallbackRequestStateWorkItemField, value) != true)) {
                    this.m_SetUserPhoneCallbackRequestStateWorkItemField = value;
                    this.RaisePropertyChanged("m_SetUserPhoneCallbackRequestStateWorkItem");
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
