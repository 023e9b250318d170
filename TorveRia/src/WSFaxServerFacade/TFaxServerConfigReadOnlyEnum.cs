namespace TorveRia.WSFaxServerFacade {
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TFaxServerConfigReadOnlyEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.FaxServer")]
    public class TFaxServerConfigReadOnlyEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxServerConfigReadOnlyEnum.TFaxServerConfigReadOnlyEntry[] FaxServerConfigReadOnlyDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxServerConfigReadOnlyEnum.TFaxServerConfigReadOnlyEntry[] FaxServerConfigReadOnlyEntriesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxServerConfigReadOnlyEnum.TFaxServerConfigReadOnlyEntry[] FaxServerConfigReadOnlyDeletedEntries {
            get {
                return this.FaxServerConfigReadOnlyDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxServerConfigReadOnlyDeletedEntriesField, value) != true)) {
                    this.FaxServerConfigReadOnlyDeletedEntriesField = value;
                    this.RaisePropertyChanged("FaxServerConfigReadOnlyDeletedEntries");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxServerConfigReadOnlyEnum.TFaxServerConfigReadOnlyEntry[] FaxServerConfigReadOnlyEntries {
            get {
                return this.FaxServerConfigReadOnlyEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxServerConfigReadOnlyEntriesField, value) != true)) {
                    this.FaxServerConfigReadOnlyEntriesField = value;
                    this.RaisePropertyChanged("FaxServerConfigReadOnlyEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataContractAttribute(Name="TFaxServerConfigReadOnlyEnum.TFaxServerConfigReadOnlyEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.FaxServer")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        public class TFaxServerConfigReadOnlyEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_BpsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Bps_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CoverFontFaceField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverFontFace_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverFontItalicField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverFontItalic_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_CoverFontSizeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverFontSize_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverFontUnderlineField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverFontUnderline_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_CoverFontWeightField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverFontWeight_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CoverGraphicFooterField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverGraphicFooter_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CoverGraphicHeaderField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverGraphicHeader_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_CoverMarginBottomField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverMarginBottom_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_CoverMarginLeftField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverMarginLeft_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_CoverMarginRightField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverMarginRight_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_CoverMarginTopField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverMarginTop_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CoverPageFileField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CoverPageFile_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DBLevelField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DBLevel_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DefaultTextFontFaceField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextFontFace_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextFontItalicField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextFontItalic_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DefaultTextFontSizeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextFontSize_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextFontUnderlineField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextFontUnderline_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DefaultTextFontWeightField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextFontWeight_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DefaultTextMarginBottomField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextMarginBottom_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DefaultTextMarginLeftField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextMarginLeft_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DefaultTextMarginRightField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextMarginRight_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DefaultTextMarginTopField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultTextMarginTop_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_FaxHeaderField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_FaxHeaderFontFaceField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxHeaderFontFace_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxHeaderFontItalicField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxHeaderFontItalic_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FaxHeaderFontSizeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxHeaderFontSize_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxHeaderFontUnderlineField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxHeaderFontUnderline_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FaxHeaderFontWeightField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxHeaderFontWeight_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxHeader_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ServerIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ServerID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TenantIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TenantID_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_Bps {
                get {
                    return this.m_BpsField;
                }
                set {
                    if ((this.m_BpsField.Equals(value) != true)) {
                        this.m_BpsField = value;
                        this.RaisePropertyChanged("m_Bps");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Bps_Is_Null {
                get {
                    return this.m_Bps_Is_NullField;
                }
                set {
                    if ((this.m_Bps_Is_NullField.Equals(value) != true)) {
                        this.m_Bps_Is_NullField = value;
                        this.RaisePropertyChanged("m_Bps_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CoverFontFace {
                get {
                    return this.m_CoverFontFaceField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CoverFontFaceField, value) != true)) {
                        this.m_CoverFontFaceField = value;
                        this.RaisePropertyChanged("m_CoverFontFace");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverFontFace_Is_Null {
                get {
                    return this.m_CoverFontFace_Is_NullField;
                }
                set {
                    if ((this.m_CoverFontFace_Is_NullField.Equals(value) != true)) {
                        this.m_CoverFontFace_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverFontFace_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverFontItalic {
                get {
                    return this.m_CoverFontItalicField;
                }
                set {
                    if ((this.m_CoverFontItalicField.Equals(value) != true)) {
                        this.m_CoverFontItalicField = value;
                        this.RaisePropertyChanged("m_CoverFontItalic");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverFontItalic_Is_Null {
                get {
                    return this.m_CoverFontItalic_Is_NullField;
                }
                set {
                    if ((this.m_CoverFontItalic_Is_NullField.Equals(value) != true)) {
                        this.m_CoverFontItalic_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverFontItalic_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_CoverFontSize {
                get {
                    return this.m_CoverFontSizeField;
                }
                set {
                    if ((this.m_CoverFontSizeField.Equals(value) != true)) {
                        this.m_CoverFontSizeField = value;
                        this.RaisePropertyChanged("m_CoverFontSize");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverFontSize_Is_Null {
                get {
                    return this.m_CoverFontSize_Is_NullField;
                }
                set {
                    if ((this.m_CoverFontSize_Is_NullField.Equals(value) != true)) {
                        this.m_CoverFontSize_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverFontSize_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverFontUnderline {
                get {
                    return this.m_CoverFontUnderlineField;
                }
                set {
                    if ((this.m_CoverFontUnderlineField.Equals(value) != true)) {
                        this.m_CoverFontUnderlineField = value;
                        this.RaisePropertyChanged("m_CoverFontUnderline");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverFontUnderline_Is_Null {
                get {
                    return this.m_CoverFontUnderline_Is_NullField;
                }
                set {
                    if ((this.m_CoverFontUnderline_Is_NullField.Equals(value) != true)) {
                        this.m_CoverFontUnderline_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverFontUnderline_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_CoverFontWeight {
                get {
                    return this.m_CoverFontWeightField;
                }
                set {
                    if ((this.m_CoverFontWeightField.Equals(value) != true)) {
                        this.m_CoverFontWeightField = value;
                        this.RaisePropertyChanged("m_CoverFontWeight");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverFontWeight_Is_Null {
                get {
                    return this.m_CoverFontWeight_Is_NullField;
                }
                set {
                    if ((this.m_CoverFontWeight_Is_NullField.Equals(value) != true)) {
                        this.m_CoverFontWeight_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverFontWeight_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CoverGraphicFooter {
                get {
                    return this.m_CoverGraphicFooterField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CoverGraphicFooterField, value) != true)) {
                        this.m_CoverGraphicFooterField = value;
                        this.RaisePropertyChanged("m_CoverGraphicFooter");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverGraphicFooter_Is_Null {
                get {
                    return this.m_CoverGraphicFooter_Is_NullField;
                }
                set {
                    if ((this.m_CoverGraphicFooter_Is_NullField.Equals(value) != true)) {
                        this.m_CoverGraphicFooter_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverGraphicFooter_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CoverGraphicHeader {
                get {
                    return this.m_CoverGraphicHeaderField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CoverGraphicHeaderField, value) != true)) {
                        this.m_CoverGraphicHeaderField = value;
                        this.RaisePropertyChanged("m_CoverGraphicHeader");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverGraphicHeader_Is_Null {
                get {
                    return this.m_CoverGraphicHeader_Is_NullField;
                }
                set {
                    if ((this.m_CoverGraphicHeader_Is_NullField.Equals(value) != true)) {
                        this.m_CoverGraphicHeader_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverGraphicHeader_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_CoverMarginBottom {
                get {
                    return this.m_CoverMarginBottomField;
                }
                set {
                    if ((this.m_CoverMarginBottomField.Equals(value) != true)) {
                        this.m_CoverMarginBottomField = value;
                        this.RaisePropertyChanged("m_CoverMarginBottom");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverMarginBottom_Is_Null {
                get {
                    return this.m_CoverMarginBottom_Is_NullField;
                }
                set {
                    if ((this.m_CoverMarginBottom_Is_NullField.Equals(value) != true)) {
                        this.m_CoverMarginBottom_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverMarginBottom_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_CoverMarginLeft {
                get {
                    return this.m_CoverMarginLeftField;
                }
                set {
                    if ((this.m_CoverMarginLeftField.Equals(value) != true)) {
                        this.m_CoverMarginLeftField = value;
                        this.RaisePropertyChanged("m_CoverMarginLeft");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverMarginLeft_Is_Null {
                get {
                    return this.m_CoverMarginLeft_Is_NullField;
                }
                set {
                    if ((this.m_CoverMarginLeft_Is_NullField.Equals(value) != true)) {
                        this.m_CoverMarginLeft_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverMarginLeft_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_CoverMarginRight {
                get {
                    return this.m_CoverMarginRightField;
                }
                set {
                    if ((this.m_CoverMarginRightField.Equals(value) != true)) {
                        this.m_CoverMarginRightField = value;
                        this.RaisePropertyChanged("m_CoverMarginRight");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverMarginRight_Is_Null {
                get {
                    return this.m_CoverMarginRight_Is_NullField;
                }
                set {
                    if ((this.m_CoverMarginRight_Is_NullField.Equals(value) != true)) {
                        this.m_CoverMarginRight_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverMarginRight_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_CoverMarginTop {
                get {
                    return this.m_CoverMarginTopField;
                }
                set {
                    if ((this.m_CoverMarginTopField.Equals(value) != true)) {
                        this.m_CoverMarginTopField = value;
                        this.RaisePropertyChanged("m_CoverMarginTop");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverMarginTop_Is_Null {
                get {
                    return this.m_CoverMarginTop_Is_NullField;
                }
                set {
                    if ((this.m_CoverMarginTop_Is_NullField.Equals(value) != true)) {
                        this.m_CoverMarginTop_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverMarginTop_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CoverPageFile {
                get {
                    return this.m_CoverPageFileField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CoverPageFileField, value) != true)) {
                        this.m_CoverPageFileField = value;
                        this.RaisePropertyChanged("m_CoverPageFile");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CoverPageFile_Is_Null {
                get {
                    return this.m_CoverPageFile_Is_NullField;
                }
                set {
                    if ((this.m_CoverPageFile_Is_NullField.Equals(value) != true)) {
                        this.m_CoverPageFile_Is_NullField = value;
                        this.RaisePropertyChanged("m_CoverPageFile_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_DBLevel {
                get {
                    return this.m_DBLevelField;
                }
                set {
                    if ((this.m_DBLevelField.Equals(value) != true)) {
                        this.m_DBLevelField = value;
                        this.RaisePropertyChanged("m_DBLevel");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DBLevel_Is_Null {
                get {
                    return this.m_DBLevel_Is_NullField;
                }
                set {
                    if ((this.m_DBLevel_Is_NullField.Equals(value) != true)) {
                        this.m_DBLevel_Is_NullField = value;
                        this.RaisePropertyChanged("m_DBLevel_Is_Null");
                    }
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
            public string m_DefaultTextFontFace {
                get {
                    return this.m_DefaultTextFontFaceField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DefaultTextFontFaceField, value) != true)) {
                        this.m_DefaultTextFontFaceField = value;
                        this.RaisePropertyChanged("m_DefaultTextFontFace");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextFontFace_Is_Null {
                get {
                    return this.m_DefaultTextFontFace_Is_NullField;
                }
                set {
                    if ((this.m_DefaultTextFontFace_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultTextFontFace_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultTextFontFace_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextFontItalic {
                get {
                    return this.m_DefaultTextFontItalicField;
                }
                set {
                    if ((this.m_DefaultTextFontItalicField.Equals(value) != true)) {
                        this.m_DefaultTextFontItalicField = value;
                        this.RaisePropertyChanged("m_DefaultTextFontItalic");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextFontItalic_Is_Null {
                get {
                    return this.m_DefaultTextFontItalic_Is_NullField;
                }
                set {
                    if ((this.m_DefaultTextFontItalic_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultTextFontItalic_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultTextFontItalic_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_DefaultTextFontSize {
                get {
                    return this.m_DefaultTextFontSizeField;
                }
                set {
                    if ((this.m_DefaultTextFontSizeField.Equals(value) != true)) {
                        this.m_DefaultTextFontSizeField = value;
                        this.RaisePropertyChanged("m_DefaultTextFontSize");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextFontSize_Is_Null {
                get {
                    return this.m_DefaultTextFontSize_Is_NullField;
                }
                set {
                    if ((this.m_DefaultTextFontSize_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultTextFontSize_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultTextFontSize_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextFontUnderline {
                get {
                    return this.m_DefaultTextFontUnderlineField;
                }
                set {
                    if ((this.m_DefaultTextFontUnderlineField.Equals(value) != true)) {
                        this.m_DefaultTextFontUnderlineField = value;
                        this.RaisePropertyChanged("m_DefaultTextFontUnderline");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextFontUnderline_Is_Null {
                get {
                    return this.m_DefaultTextFontUnderline_Is_NullField;
                }
                set {
                    if ((this.m_DefaultTextFontUnderline_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultTextFontUnderline_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultTextFontUnderline_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_DefaultTextFontWeight {
                get {
                    return this.m_DefaultTextFontWeightField;
                }
                set {
                    if ((this.m_DefaultTextFontWeightField.Equals(value) != true)) {
                        this.m_DefaultTextFontWeightField = value;
                        this.RaisePropertyChanged("m_DefaultTextFontWeight");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextFontWeight_Is_Null {
                get {
                    return this.m_DefaultTextFontWeight_Is_NullField;
                }
                set {
                    if ((this.m_DefaultTextFontWeight_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultTextFontWeight_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultTextFontWeight_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_DefaultTextMarginBottom {
                get {
                    return this.m_DefaultTextMarginBottomField;
                }
                set {
                    if ((this.m_DefaultTextMarginBottomField.Equals(value) != true)) {
                        this.m_DefaultTextMarginBottomField = value;
                        this.RaisePropertyChanged("m_DefaultTextMarginBottom");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextMarginBottom_Is_Null {
                get {
                    return this.m_DefaultTextMarginBottom_Is_NullField;
                }
                set {
                    if ((this.m_DefaultTextMarginBottom_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultTextMarginBottom_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultTextMarginBottom_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_DefaultTextMarginLeft {
                get {
                    return this.m_DefaultTextMarginLeftField;
                }
                set {
                    if ((this.m_DefaultTextMarginLeftField.Equals(value) != true)) {
                        this.m_DefaultTextMarginLeftField = value;
                        this.RaisePropertyChanged("m_DefaultTextMarginLeft");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextMarginLeft_Is_Null {
                get {
                    return this.m_DefaultTextMarginLeft_Is_NullField;
                }
                set {
                    if ((this.m_DefaultTextMarginLeft_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultTextMarginLeft_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultTextMarginLeft_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_DefaultTextMarginRight {
                get {
                    return this.m_DefaultTextMarginRightField;
                }
                set {
                    if ((this.m_DefaultTextMarginRightField.Equals(value) != true)) {
                        this.m_DefaultTextMarginRightField = value;
                        this.RaisePropertyChanged("m_DefaultTextMarginRight");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextMarginRight_Is_Null {
                get {
                    return this.m_DefaultTextMarginRight_Is_NullField;
                }
                set {
                    if ((this.m_DefaultTextMarginRight_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultTextMarginRight_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultTextMarginRight_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_DefaultTextMarginTop {
                get {
                    return this.m_DefaultTextMarginTopField;
                }
                set {
                    if ((this.m_DefaultTextMarginTopField.Equals(value) != true)) {
                        this.m_DefaultTextMarginTopField = value;
                        this.RaisePropertyChanged("m_DefaultTextMarginTop");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultTextMarginTop_Is_Null {
                get {
                    return this.m_DefaultTextMarginTop_Is_NullField;
                }
                set {
                    if ((this.m_DefaultTextMarginTop_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultTextMarginTop_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultTextMarginTop_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_FaxHeader {
                get {
                    return this.m_FaxHeaderField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_FaxHeaderField, value) != true)) {
                        this.m_FaxHeaderField = value;
                        this.RaisePropertyChanged("m_FaxHeader");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_FaxHeaderFontFace {
                get {
                    return this.m_FaxHeaderFontFaceField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_FaxHeaderFontFaceField, value) != true)) {
                        this.m_FaxHeaderFontFaceField = value;
                        this.RaisePropertyChanged("m_FaxHeaderFontFace");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxHeaderFontFace_Is_Null {
                get {
                    return this.m_FaxHeaderFontFace_Is_NullField;
                }
                set {
                    if ((this.m_FaxHeaderFontFace_Is_NullField.Equals(value) != true)) {
                        this.m_FaxHeaderFontFace_Is_NullField = value;
                        this.RaisePropertyChanged("m_FaxHeaderFontFace_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxHeaderFontItalic {
                get {
                    return this.m_FaxHeaderFontItalicField;
                }
                set {
                    if ((this.m_FaxHeaderFontItalicField.Equals(value) != true)) {
                        this.m_FaxHeaderFontItalicField = value;
                        this.RaisePropertyChanged("m_FaxHeaderFontItalic");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxHeaderFontItalic_Is_Null {
                get {
                    return this.m_FaxHeaderFontItalic_Is_NullField;
                }
                set {
                    if ((this.m_FaxHeaderFontItalic_Is_NullField.Equals(value) != true)) {
                        this.m_FaxHeaderFontItalic_Is_NullField = value;
                        this.RaisePropertyChanged("m_FaxHeaderFontItalic_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_FaxHeaderFontSize {
                get {
                    return this.m_FaxHeaderFontSizeField;
                }
                set {
                    if ((this.m_FaxHeaderFontSizeField.Equals(value) != true)) {
                        this.m_FaxHeaderFontSizeField = value;
                        this.RaisePropertyChanged("m_FaxHeaderFontSize");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxHeaderFontSize_Is_Null {
                get {
                    return this.m_FaxHeaderFontSize_Is_NullField;
                }
                set {
                    if ((this.m_FaxHeaderFontSize_Is_NullField.Equals(value) != true)) {
                        this.m_FaxHeaderFontSize_Is_NullField = value;
                        this.RaisePropertyChanged("m_FaxHeaderFontSize_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxHeaderFontUnderline {
                get {
                    return this.m_FaxHeaderFontUnderlineField;
                }
                set {
                    if ((this.m_FaxHeaderFontUnderlineField.Equals(value) != true)) {
                        this.m_FaxHeaderFontUnderlineField = value;
                        this.RaisePropertyChanged("m_FaxHeaderFontUnderline");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxHeaderFontUnderline_Is_Null {
                get {
                    return this.m_FaxHeaderFontUnderline_Is_NullField;
                }
                set {
                    if ((this.m_FaxHeaderFontUnderline_Is_NullField.Equals(value) != true)) {
                        this.m_FaxHeaderFontUnderline_Is_NullField = value;
                        this.RaisePropertyChanged("m_FaxHeaderFontUnderline_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_FaxHeaderFontWeight {
                get {
                    return this.m_FaxHeaderFontWeightField;
                }
                set {
                    if ((this.m_FaxHeaderFontWeightField.Equals(value) != true)) {
                        this.m_FaxHeaderFontWeightField = value;
                        this.RaisePropertyChanged("m_FaxHeaderFontWeight");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxHeaderFontWeight_Is_Null {
                get {
                    return this.m_FaxHeaderFontWeight_Is_NullField;
                }
                set {
                    if ((this.m_FaxHeaderFontWeight_Is_NullField.Equals(value) != true)) {
                        this.m_FaxHeaderFontWeight_Is_NullField = value;
                        this.RaisePropertyChanged("m_FaxHeaderFontWeight_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxHeader_Is_Null {
                get {
                    return this.m_FaxHeader_Is_NullField;
                }
                set {
                    if ((this.m_FaxHeader_Is_NullField.Equals(value) != true)) {
                        this.m_FaxHeader_Is_NullField = value;
                        this.RaisePropertyChanged("m_FaxHeader_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ServerID {
                get {
                    return this.m_ServerIDField;
                }
                set {
                    if ((this.m_ServerIDField.Equals(value) != true)) {
                        this.m_ServerIDField = value;
                        this.RaisePropertyChanged("m_ServerID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ServerID_Is_Null {
                get {
                    return this.m_ServerID_Is_NullField;
                }
                set {
                    if ((this.m_ServerID_Is_NullField.Equals(value) != true)) {
                        this.m_ServerID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ServerID_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_TenantID {
                get {
                    return this.m_TenantIDField;
                }
                set {
                    if ((this.m_TenantIDField.Equals(value) != true)) {
                        this.m_TenantIDField = value;
                        this.RaisePropertyChanged("m_TenantID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TenantID_Is_Null {
                get {
                    return this.m_TenantID_Is_NullField;
                }
                set {
                    if ((this.m_TenantID_Is_NullField.Equals(value) != true)) {
                        this.m_TenantID_Is_NullField = value;
                        this.RaisePropertyChanged("m_TenantID_Is_Null");
                    }
                }
            }
            
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            protected void RaisePropertyChanged(string propertyName) {
                global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
}
