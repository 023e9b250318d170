namespace TorveRia.WSFileFacade {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TFileListEnum))]
    public partial class TEnum : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TFileListEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Files")]
    public partial class TFileListEnum : TorveRia.WSFileFacade.TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFileListEnum.TFileListEntry[] FileListDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFileListEnum.TFileListEntry[] FileListEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFileListEnum.TFileListEntry[] FileListDeletedEntries {
            get {
                return this.FileListDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FileListDeletedEntriesField, value) != true)) {
                    this.FileListDeletedEntriesField = value;
                    this.RaisePropertyChanged("FileListDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TFileListEnum.TFileListEntry[] FileListEntries {
            get {
                return this.FileListEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FileListEntriesField, value) != true)) {
                    this.FileListEntriesField = value;
                    this.RaisePropertyChanged("FileListEntries");
                }
            }
        }
        
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThrough()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TFileListEnum.TFileListEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Files")]
        public partial class TFileListEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CategoryField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Category_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CompressedField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Compressed_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CultureField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Culture_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DescriptionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Description_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_FileIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FileID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FileSizeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FileSize_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_GroupIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GroupID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_HiddenField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Hidden_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_LastModificationField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LastModification_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_OriginalFileSizeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_OriginalFileSize_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PrivateField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Private_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ReadOnlyField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ReadOnly_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ScopeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Scope_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SystemFileField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SystemFile_Is_NullField;
            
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Category {
                get {
                    return this.m_CategoryField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CategoryField, value) != true)) {
                        this.m_CategoryField = value;
                        this.RaisePropertyChanged("m_Category");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Category_Is_Null {
                get {
                    return this.m_Category_Is_NullField;
                }
                set {
                    if ((this.m_Category_Is_NullField.Equals(value) != true)) {
                        this.m_Category_Is_NullField = value;
                        this.RaisePropertyChanged("m_Category_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Compressed {
                get {
                    return this.m_CompressedField;
                }
                set {
                    if ((this.m_CompressedField.Equals(value) != true)) {
                        this.m_CompressedField = value;
                        this.RaisePropertyChanged("m_Compressed");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Compressed_Is_Null {
                get {
                    return this.m_Compressed_Is_NullField;
                }
                set {
                    if ((this.m_Compressed_Is_NullField.Equals(value) != true)) {
                        this.m_Compressed_Is_NullField = value;
                        this.RaisePropertyChanged("m_Compressed_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Culture {
                get {
                    return this.m_CultureField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CultureField, value) != true)) {
                        this.m_CultureField = value;
                        this.RaisePropertyChanged("m_Culture");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Culture_Is_Null {
                get {
                    return this.m_Culture_Is_NullField;
                }
                set {
                    if ((this.m_Culture_Is_NullField.Equals(value) != true)) {
                        this.m_Culture_Is_NullField = value;
                        this.RaisePropertyChanged("m_Culture_Is_Null");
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
            public System.Guid m_FileID {
                get {
                    return this.m_FileIDField;
                }
                set {
                    if ((this.m_FileIDField.Equals(value) != true)) {
                        this.m_FileIDField = value;
                        this.RaisePropertyChanged("m_FileID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FileID_Is_Null {
                get {
                    return this.m_FileID_Is_NullField;
                }
                set {
                    if ((this.m_FileID_Is_NullField.Equals(value) != true)) {
                        this.m_FileID_Is_NullField = value;
                        this.RaisePropertyChanged("m_FileID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_FileSize {
                get {
                    return this.m_FileSizeField;
                }
                set {
                    if ((this.m_FileSizeField.Equals(value) != true)) {
                        this.m_FileSizeField = value;
                        this.RaisePropertyChanged("m_FileSize");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FileSize_Is_Null {
                get {
                    return this.m_FileSize_Is_NullField;
                }
                set {
                    if ((this.m_FileSize_Is_NullField.Equals(value) != true)) {
                        this.m_FileSize_Is_NullField = value;
                        this.RaisePropertyChanged("m_FileSize_Is_Null");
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
            public bool m_Hidden {
                get {
                    return this.m_HiddenField;
                }
                set {
                    if ((this.m_HiddenField.Equals(value) != true)) {
                        this.m_HiddenField = value;
                        this.RaisePropertyChanged("m_Hidden");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Hidden_Is_Null {
                get {
                    return this.m_Hidden_Is_NullField;
                }
                set {
                    if ((this.m_Hidden_Is_NullField.Equals(value) != true)) {
                        this.m_Hidden_Is_NullField = value;
                        this.RaisePropertyChanged("m_Hidden_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_LastModification {
                get {
                    return this.m_LastModificationField;
                }
                set {
                    if ((this.m_LastModificationField.Equals(value) != true)) {
                        this.m_LastModificationField = value;
                        this.RaisePropertyChanged("m_LastModification");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LastModification_Is_Null {
                get {
                    return this.m_LastModification_Is_NullField;
                }
                set {
                    if ((this.m_LastModification_Is_NullField.Equals(value) != true)) {
                        this.m_LastModification_Is_NullField = value;
                        this.RaisePropertyChanged("m_LastModification_Is_Null");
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
            public int m_OriginalFileSize {
                get {
                    return this.m_OriginalFileSizeField;
                }
                set {
                    if ((this.m_OriginalFileSizeField.Equals(value) != true)) {
                        this.m_OriginalFileSizeField = value;
                        this.RaisePropertyChanged("m_OriginalFileSize");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_OriginalFileSize_Is_Null {
                get {
                    return this.m_OriginalFileSize_Is_NullField;
                }
                set {
                    if ((this.m_OriginalFileSize_Is_NullField.Equals(value) != true)) {
                        this.m_OriginalFileSize_Is_NullField = value;
                        this.RaisePropertyChanged("m_OriginalFileSize_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Private {
                get {
                    return this.m_PrivateField;
                }
                set {
                    if ((this.m_PrivateField.Equals(value) != true)) {
                        this.m_PrivateField = value;
                        this.RaisePropertyChanged("m_Private");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Private_Is_Null {
                get {
                    return this.m_Private_Is_NullField;
                }
                set {
                    if ((this.m_Private_Is_NullField.Equals(value) != true)) {
                        this.m_Private_Is_NullField = value;
                        this.RaisePropertyChanged("m_Private_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ReadOnly {
                get {
                    return this.m_ReadOnlyField;
                }
                set {
                    if ((this.m_ReadOnlyField.Equals(value) != true)) {
                        this.m_ReadOnlyField = value;
                        this.RaisePropertyChanged("m_ReadOnly");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ReadOnly_Is_Null {
                get {
                    return this.m_ReadOnly_Is_NullField;
                }
                set {
                    if ((this.m_ReadOnly_Is_NullField.Equals(value) != true)) {
                        this.m_ReadOnly_Is_NullField = value;
                        this.RaisePropertyChanged("m_ReadOnly_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_Scope {
                get {
                    return this.m_ScopeField;
                }
                set {
                    if ((this.m_ScopeField.Equals(value) != true)) {
                        this.m_ScopeField = value;
                        this.RaisePropertyChanged("m_Scope");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Scope_Is_Null {
                get {
                    return this.m_Scope_Is_NullField;
                }
                set {
                    if ((this.m_Scope_Is_NullField.Equals(value) != true)) {
                        this.m_Scope_Is_NullField = value;
                        this.RaisePropertyChanged("m_Scope_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SystemFile {
                get {
                    return this.m_SystemFileField;
                }
                set {
                    if ((this.m_SystemFileField.Equals(value) != true)) {
                        this.m_SystemFileField = value;
                        this.RaisePropertyChanged("m_SystemFile");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SystemFile_Is_Null {
                get {
                    return this.m_SystemFile_Is_NullField;
                }
                set {
                    if ((this.m_SystemFile_Is_NullField.Equals(value) != true)) {
                        this.m_SystemFile_Is_NullField = value;
                        this.RaisePropertyChanged("m_SystemFile_Is_Null");
                    }
                }
            }
            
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
}

namespace TorveRia.WSFileFacade {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentUserName", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCurrentUserNameRequest {
        
        public GetCurrentUserNameRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentUserNameResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCurrentUserNameResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int GetCurrentUserNameResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string UserName;
        
        public GetCurrentUserNameResponse() {
        }
        
        public GetCurrentUserNameResponse(int GetCurrentUserNameResult, string UserName) {
            this.GetCurrentUserNameResult = GetCurrentUserNameResult;
            this.UserName = UserName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetScriptFileList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetScriptFileListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int GroupID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool bShowHidden;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string Culture;
        
        public GetScriptFileListRequest() {
        }
        
        public GetScriptFileListRequest(string Name, int UserID, int GroupID, bool bShowHidden, string Culture) {
            this.Name = Name;
            this.UserID = UserID;
            this.GroupID = GroupID;
            this.bShowHidden = bShowHidden;
            this.Culture = Culture;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetScriptFileListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetScriptFileListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TorveRia.WSFileFacade.TFileListEnum GetScriptFileListResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string[] IncludesNotFound;
        
        public GetScriptFileListResponse() {
        }
        
        public GetScriptFileListResponse(TorveRia.WSFileFacade.TFileListEnum GetScriptFileListResult, string[] IncludesNotFound) {
            this.GetScriptFileListResult = GetScriptFileListResult;
            this.IncludesNotFound = IncludesNotFound;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFileExWithAlreadyUploadedFileData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddFileExWithAlreadyUploadedFileDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int Scope;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Category;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool bHidden;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool bPrivate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string Description;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public bool bSystem;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public bool bReadOnly;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public bool bCompressed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public string Culture;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=11)]
        public int OriginalFileSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=12)]
        public bool Overwrite;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=13)]
        public System.Guid FileDataID;
        
        public AddFileExWithAlreadyUploadedFileDataRequest() {
        }
        
        public AddFileExWithAlreadyUploadedFileDataRequest(string Name, int Scope, string Category, int UserID, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, bool bCompressed, string Culture, int OriginalFileSize, bool Overwrite, System.Guid FileDataID) {
            this.Name = Name;
            this.Scope = Scope;
            this.Category = Category;
            this.UserID = UserID;
            this.bHidden = bHidden;
            this.bPrivate = bPrivate;
            this.Description = Description;
            this.bSystem = bSystem;
            this.bReadOnly = bReadOnly;
            this.bCompressed = bCompressed;
            this.Culture = Culture;
            this.OriginalFileSize = OriginalFileSize;
            this.Overwrite = Overwrite;
            this.FileDataID = FileDataID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFileExWithAlreadyUploadedFileDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddFileExWithAlreadyUploadedFileDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid FileID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime ModificationDate;
        
        public AddFileExWithAlreadyUploadedFileDataResponse() {
        }
        
        public AddFileExWithAlreadyUploadedFileDataResponse(System.Guid FileID, System.DateTime ModificationDate) {
            this.FileID = FileID;
            this.ModificationDate = ModificationDate;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFileEx2WithAlreadyUploadedFileData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddFileEx2WithAlreadyUploadedFileDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int Scope;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Category;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int GroupID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool bHidden;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public bool bPrivate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string Description;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public bool bSystem;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public bool bReadOnly;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public bool bCompressed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=11)]
        public string Culture;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=12)]
        public int OriginalFileSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=13)]
        public bool Overwrite;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=14)]
        public System.Guid FileDataID;
        
        public AddFileEx2WithAlreadyUploadedFileDataRequest() {
        }
        
        public AddFileEx2WithAlreadyUploadedFileDataRequest(string Name, int Scope, string Category, int UserID, int GroupID, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, bool bCompressed, string Culture, int OriginalFileSize, bool Overwrite, System.Guid FileDataID) {
            this.Name = Name;
            this.Scope = Scope;
            this.Category = Category;
            this.UserID = UserID;
            this.GroupID = GroupID;
            this.bHidden = bHidden;
            this.bPrivate = bPrivate;
            this.Description = Description;
            this.bSystem = bSystem;
            this.bReadOnly = bReadOnly;
            this.bCompressed = bCompressed;
            this.Culture = Culture;
            this.OriginalFileSize = OriginalFileSize;
            this.Overwrite = Overwrite;
            this.FileDataID = FileDataID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFileEx2WithAlreadyUploadedFileDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddFileEx2WithAlreadyUploadedFileDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid FileID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime ModificationDate;
        
        public AddFileEx2WithAlreadyUploadedFileDataResponse() {
        }
        
        public AddFileEx2WithAlreadyUploadedFileDataResponse(System.Guid FileID, System.DateTime ModificationDate) {
            this.FileID = FileID;
            this.ModificationDate = ModificationDate;
        }
    }
}
