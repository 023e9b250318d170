#pragma warning disable 1591

namespace TorveRia.WSAdminFacade {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TUsedSubstitutionNumberEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
    public partial class TUsedSubstitutionNumberEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TUsedSubstitutionNumberEnum.TUsedSubstitutionNumberEntry[] UsedSubstitutionNumbersDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TUsedSubstitutionNumberEnum.TUsedSubstitutionNumberEntry[] UsedSubstitutionNumbersEntriesField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TUsedSubstitutionNumberEnum.TUsedSubstitutionNumberEntry[] UsedSubstitutionNumbersDeletedEntries {
            get {
                return this.UsedSubstitutionNumbersDeletedEntriesField;
            }
            set {
                if ((this.UsedSubstitutionNumbersDeletedEntriesField != value)) {
                    this.UsedSubstitutionNumbersDeletedEntriesField = value;
                    this.RaisePropertyChanged("UsedSubstitutionNumbersDeletedEntries");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TUsedSubstitutionNumberEnum.TUsedSubstitutionNumberEntry[] UsedSubstitutionNumbersEntries {
            get {
                return this.UsedSubstitutionNumbersEntriesField;
            }
            set {
                if ((this.UsedSubstitutionNumbersEntriesField != value)) {
                    this.UsedSubstitutionNumbersEntriesField = value;
                    this.RaisePropertyChanged("UsedSubstitutionNumbersEntries");
                }
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TUsedSubstitutionNumberEnum.TUsedSubstitutionNumberEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
        public partial class TUsedSubstitutionNumberEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_GroupIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GroupID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Number_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserID_Is_NullField;
            
            /// <summary>
            /// Contains the extension data for the IExtensibleDataObject members. This member cannot be exported to xml.
            /// </summary>
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TConnectedSiteEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
    public partial class TConnectedSiteEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TConnectedSiteEnum.TConnectedSiteEntry[] ConnectedSitesDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TConnectedSiteEnum.TConnectedSiteEntry[] ConnectedSitesEntriesField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TConnectedSiteEnum.TConnectedSiteEntry[] ConnectedSitesDeletedEntries {
            get {
                return this.ConnectedSitesDeletedEntriesField;
            }
            set {
                if ((this.ConnectedSitesDeletedEntriesField != value)) {
                    this.ConnectedSitesDeletedEntriesField = value;
                    this.RaisePropertyChanged("ConnectedSitesDeletedEntries");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TConnectedSiteEnum.TConnectedSiteEntry[] ConnectedSitesEntries {
            get {
                return this.ConnectedSitesEntriesField;
            }
            set {
                if ((this.ConnectedSitesEntriesField != value)) {
                    this.ConnectedSitesEntriesField = value;
                    this.RaisePropertyChanged("ConnectedSitesEntries");
                }
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TConnectedSiteEnum.TConnectedSiteEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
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
            
            /// <summary>
            /// Contains the extension data for the IExtensibleDataObject members. This member cannot be exported to xml.
            /// </summary>
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public byte[] m_InstanceIdSignature {
                get {
                    return this.m_InstanceIdSignatureField;
                }
                set {
                    if ((this.m_InstanceIdSignatureField != value)) {
                        this.m_InstanceIdSignatureField = value;
                        this.RaisePropertyChanged("m_InstanceIdSignature");
                    }
                }
            }
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TGatewayPort", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport")]
    public partial class TGatewayPort : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DChannelNode eChannelModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int iGatewayPortIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int iNumBChannelsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int iSlotIDField;
        
        /// <summary>
        /// Contains the extension data for the IExtensibleDataObject members. This member cannot be exported to xml.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DChannelNode eChannelMode {
            get {
                return this.eChannelModeField;
            }
            set {
                if ((this.eChannelModeField.Equals(value) != true)) {
                    this.eChannelModeField = value;
                    this.RaisePropertyChanged("eChannelMode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iGatewayPortID {
            get {
                return this.iGatewayPortIDField;
            }
            set {
                if ((this.iGatewayPortIDField.Equals(value) != true)) {
                    this.iGatewayPortIDField = value;
                    this.RaisePropertyChanged("iGatewayPortID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iNumBChannels {
            get {
                return this.iNumBChannelsField;
            }
            set {
                if ((this.iNumBChannelsField.Equals(value) != true)) {
                    this.iNumBChannelsField = value;
                    this.RaisePropertyChanged("iNumBChannels");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iSlotID {
            get {
                return this.iSlotIDField;
            }
            set {
                if ((this.iSlotIDField.Equals(value) != true)) {
                    this.iSlotIDField = value;
                    this.RaisePropertyChanged("iSlotID");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TCardPortID", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport")]
    public partial class TCardPortID : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int iBoardIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int iCardPortIDField;
        
        /// <summary>
        /// Contains the extension data for the IExtensibleDataObject members. This member cannot be exported to xml.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iBoardID {
            get {
                return this.iBoardIDField;
            }
            set {
                if ((this.iBoardIDField.Equals(value) != true)) {
                    this.iBoardIDField = value;
                    this.RaisePropertyChanged("iBoardID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int iCardPortID {
            get {
                return this.iCardPortIDField;
            }
            set {
                if ((this.iCardPortIDField.Equals(value) != true)) {
                    this.iCardPortIDField = value;
                    this.RaisePropertyChanged("iCardPortID");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TSslCertificateInfo", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport")]
    public partial class TSslCertificateInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ExpiresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IssuerNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PortField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PublicKeyStrengthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubjectNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ThumbprintField;
        
        /// <summary>
        /// Contains the extension data for the IExtensibleDataObject members. This member cannot be exported to xml.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Expires {
            get {
                return this.ExpiresField;
            }
            set {
                if ((this.ExpiresField.Equals(value) != true)) {
                    this.ExpiresField = value;
                    this.RaisePropertyChanged("Expires");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IssuerName {
            get {
                return this.IssuerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.IssuerNameField, value) != true)) {
                    this.IssuerNameField = value;
                    this.RaisePropertyChanged("IssuerName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Port {
            get {
                return this.PortField;
            }
            set {
                if ((this.PortField.Equals(value) != true)) {
                    this.PortField = value;
                    this.RaisePropertyChanged("Port");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PublicKeyStrength {
            get {
                return this.PublicKeyStrengthField;
            }
            set {
                if ((this.PublicKeyStrengthField.Equals(value) != true)) {
                    this.PublicKeyStrengthField = value;
                    this.RaisePropertyChanged("PublicKeyStrength");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubjectName {
            get {
                return this.SubjectNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SubjectNameField, value) != true)) {
                    this.SubjectNameField = value;
                    this.RaisePropertyChanged("SubjectName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Thumbprint {
            get {
                return this.ThumbprintField;
            }
            set {
                if ((object.ReferenceEquals(this.ThumbprintField, value) != true)) {
                    this.ThumbprintField = value;
                    this.RaisePropertyChanged("Thumbprint");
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

#pragma warning restore 1591
