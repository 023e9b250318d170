namespace TorveRia.WSIppbxServerFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TConnectedSiteEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.IppbxSe" +
        "rver")]
    public partial class TConnectedSiteEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TConnectedSiteEnum.TConnectedSiteEntry[] ConnectedSitesDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TConnectedSiteEnum.TConnectedSiteEntry[] ConnectedSitesEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TConnectedSiteEnum.TConnectedSiteEntry[] ConnectedSitesDeletedEntries {
            get {
                return this.ConnectedSitesDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ConnectedSitesDeletedEntriesField, value) != true)) {
                    this.ConnectedSitesDeletedEntriesField = value;
                    this.RaisePropertyChanged("ConnectedSitesDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TConnectedSiteEnum.TConnectedSiteEntry[] ConnectedSitesEntries {
            get {
                return this.ConnectedSitesEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ConnectedSitesEntriesField, value) != true)) {
                    this.ConnectedSitesEntriesField = value;
                    this.RaisePropertyChanged("ConnectedSitesEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TConnectedSiteEnum.TConnectedSiteEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.IppbxSe" +
            "rver")]
        public partial class TConnectedSiteEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ConnectedIpPbxIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ConnectedIpPbxID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_InstanceIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte[] m_InstanceIdSignatureField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InstanceIdSignature_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InstanceId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsLocalSiteField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsLocalSite_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_LastConfirmationField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LastConfirmation_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_MasterServerField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MasterServer_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SIPRealmField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SIPRealm_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_SiteGUIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SiteGUID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_StandbyServerField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_StandbyServer_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ConnectedIpPbxID {
                get {
                    return this.m_ConnectedIpPbxIDField;
                }
                set {
                    if ((this.m_ConnectedIpPbxIDField.Equals(value) != true)) {
                        this.m_ConnectedIpPbxIDField = value;
                        this.RaisePropertyChanged("m_ConnectedIpPbxID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ConnectedIpPbxID_Is_Null {
                get {
                    return this.m_ConnectedIpPbxID_Is_NullField;
                }
                set {
                    if ((this.m_ConnectedIpPbxID_Is_NullField.Equals(value) != true)) {
                        this.m_ConnectedIpPbxID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ConnectedIpPbxID_Is_Null");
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
            public string m_InstanceId {
                get {
                    return this.m_InstanceIdField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_InstanceIdField, value) != true)) {
                        this.m_InstanceIdField = value;
                        this.RaisePropertyChanged("m_InstanceId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public byte[] m_InstanceIdSignature {
                get {
                    return this.m_InstanceIdSignatureField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_InstanceIdSignatureField, value) != true)) {
                        this.m_InstanceIdSignatureField = value;
                        this.RaisePropertyChanged("m_InstanceIdSignature");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InstanceIdSignature_Is_Null {
                get {
                    return this.m_InstanceIdSignature_Is_NullField;
                }
                set {
                    if ((this.m_InstanceIdSignature_Is_NullField.Equals(value) != true)) {
                        this.m_InstanceIdSignature_Is_NullField = value;
                        this.RaisePropertyChanged("m_InstanceIdSignature_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InstanceId_Is_Null {
                get {
                    return this.m_InstanceId_Is_NullField;
                }
                set {
                    if ((this.m_InstanceId_Is_NullField.Equals(value) != true)) {
                        this.m_InstanceId_Is_NullField = value;
                        this.RaisePropertyChanged("m_InstanceId_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsLocalSite {
                get {
                    return this.m_IsLocalSiteField;
                }
                set {
                    if ((this.m_IsLocalSiteField.Equals(value) != true)) {
                        this.m_IsLocalSiteField = value;
                        this.RaisePropertyChanged("m_IsLocalSite");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsLocalSite_Is_Null {
                get {
                    return this.m_IsLocalSite_Is_NullField;
                }
                set {
                    if ((this.m_IsLocalSite_Is_NullField.Equals(value) != true)) {
                        this.m_IsLocalSite_Is_NullField = value;
                        this.RaisePropertyChanged("m_IsLocalSite_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_LastConfirmation {
                get {
                    return this.m_LastConfirmationField;
                }
                set {
                    if ((this.m_LastConfirmationField.Equals(value) != true)) {
                        this.m_LastConfirmationField = value;
                        this.RaisePropertyChanged("m_LastConfirmation");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LastConfirmation_Is_Null {
                get {
                    return this.m_LastConfirmation_Is_NullField;
                }
                set {
                    if ((this.m_LastConfirmation_Is_NullField.Equals(value) != true)) {
                        this.m_LastConfirmation_Is_NullField = value;
                        this.RaisePropertyChanged("m_LastConfirmation_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_MasterServer {
                get {
                    return this.m_MasterServerField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_MasterServerField, value) != true)) {
                        this.m_MasterServerField = value;
                        this.RaisePropertyChanged("m_MasterServer");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MasterServer_Is_Null {
                get {
                    return this.m_MasterServer_Is_NullField;
                }
                set {
                    if ((this.m_MasterServer_Is_NullField.Equals(value) != true)) {
                        this.m_MasterServer_Is_NullField = value;
                        this.RaisePropertyChanged("m_MasterServer_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_SIPRealm {
                get {
                    return this.m_SIPRealmField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SIPRealmField, value) != true)) {
                        this.m_SIPRealmField = value;
                        this.RaisePropertyChanged("m_SIPRealm");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SIPRealm_Is_Null {
                get {
                    return this.m_SIPRealm_Is_NullField;
                }
                set {
                    if ((this.m_SIPRealm_Is_NullField.Equals(value) != true)) {
                        this.m_SIPRealm_Is_NullField = value;
                        this.RaisePropertyChanged("m_SIPRealm_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_SiteGUID {
                get {
                    return this.m_SiteGUIDField;
                }
                set {
                    if ((this.m_SiteGUIDField.Equals(value) != true)) {
                        this.m_SiteGUIDField = value;
                        this.RaisePropertyChanged("m_SiteGUID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SiteGUID_Is_Null {
                get {
                    return this.m_SiteGUID_Is_NullField;
                }
                set {
                    if ((this.m_SiteGUID_Is_NullField.Equals(value) != true)) {
                        this.m_SiteGUID_Is_NullField = value;
                        this.RaisePropertyChanged("m_SiteGUID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_StandbyServer {
                get {
                    return this.m_StandbyServerField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_StandbyServerField, value) != true)) {
                        this.m_StandbyServerField = value;
                        this.RaisePropertyChanged("m_StandbyServer");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_StandbyServer_Is_Null {
                get {
                    return this.m_StandbyServer_Is_NullField;
                }
                set {
                    if ((this.m_StandbyServer_Is_NullField.Equals(value) != true)) {
                        this.m_StandbyServer_Is_NullField = value;
                        this.RaisePropertyChanged("m_StandbyServer_Is_Null");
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
