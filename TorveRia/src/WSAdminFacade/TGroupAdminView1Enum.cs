namespace TorveRia.WSAdminFacade
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TGroupAdminView1Enum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Admin")]
    [System.SerializableAttribute()]
    public class TGroupAdminView1Enum : TEnum
    {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TGroupAdminView1Enum.TGroupAdminView1Entry[] GroupAdminView1DeletedEntriesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TGroupAdminView1Enum.TGroupAdminView1Entry[] GroupAdminView1EntriesField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TGroupAdminView1Enum.TGroupAdminView1Entry[] GroupAdminView1DeletedEntries
        {
            get
            {
                return this.GroupAdminView1DeletedEntriesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.GroupAdminView1DeletedEntriesField, value) != true))
                {
                    this.GroupAdminView1DeletedEntriesField = value;
                    this.RaisePropertyChanged("GroupAdminView1DeletedEntries");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TGroupAdminView1Enum.TGroupAdminView1Entry[] GroupAdminView1Entries
        {
            get
            {
                return this.GroupAdminView1EntriesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.GroupAdminView1EntriesField, value) != true))
                {
                    this.GroupAdminView1EntriesField = value;
                    this.RaisePropertyChanged("GroupAdminView1Entries");
                }
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TGroupAdminView1Enum.TGroupAdminView1Entry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Admin")]
        [System.SerializableAttribute()]
        public class TGroupAdminView1Entry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
        {
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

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
            private int m_GroupIDField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GroupID_Is_NullField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_GroupNumbersField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GroupNumbers_Is_NullField;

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
            private string m_NameField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;

            public System.Runtime.Serialization.ExtensionDataObject ExtensionData
            {
                get
                {
                    return this.extensionDataField;
                }
                set
                {
                    this.extensionDataField = value;
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_CallingTimeout
            {
                get
                {
                    return this.m_CallingTimeoutField;
                }
                set
                {
                    if ((this.m_CallingTimeoutField.Equals(value) != true))
                    {
                        this.m_CallingTimeoutField = value;
                        this.RaisePropertyChanged("m_CallingTimeout");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CallingTimeout_Is_Null
            {
                get
                {
                    return this.m_CallingTimeout_Is_NullField;
                }
                set
                {
                    if ((this.m_CallingTimeout_Is_NullField.Equals(value) != true))
                    {
                        this.m_CallingTimeout_Is_NullField = value;
                        this.RaisePropertyChanged("m_CallingTimeout_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_CallingType
            {
                get
                {
                    return this.m_CallingTypeField;
                }
                set
                {
                    if ((this.m_CallingTypeField.Equals(value) != true))
                    {
                        this.m_CallingTypeField = value;
                        this.RaisePropertyChanged("m_CallingType");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CallingType_Is_Null
            {
                get
                {
                    return this.m_CallingType_Is_NullField;
                }
                set
                {
                    if ((this.m_CallingType_Is_NullField.Equals(value) != true))
                    {
                        this.m_CallingType_Is_NullField = value;
                        this.RaisePropertyChanged("m_CallingType_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Comment
            {
                get
                {
                    return this.m_CommentField;
                }
                set
                {
                    if ((object.ReferenceEquals(this.m_CommentField, value) != true))
                    {
                        this.m_CommentField = value;
                        this.RaisePropertyChanged("m_Comment");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Comment_Is_Null
            {
                get
                {
                    return this.m_Comment_Is_NullField;
                }
                set
                {
                    if ((this.m_Comment_Is_NullField.Equals(value) != true))
                    {
                        this.m_Comment_Is_NullField = value;
                        this.RaisePropertyChanged("m_Comment_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_DataRowId
            {
                get
                {
                    return this.m_DataRowIdField;
                }
                set
                {
                    if ((this.m_DataRowIdField.Equals(value) != true))
                    {
                        this.m_DataRowIdField = value;
                        this.RaisePropertyChanged("m_DataRowId");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_GroupID
            {
                get
                {
                    return this.m_GroupIDField;
                }
                set
                {
                    if ((this.m_GroupIDField.Equals(value) != true))
                    {
                        this.m_GroupIDField = value;
                        this.RaisePropertyChanged("m_GroupID");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_GroupID_Is_Null
            {
                get
                {
                    return this.m_GroupID_Is_NullField;
                }
                set
                {
                    if ((this.m_GroupID_Is_NullField.Equals(value) != true))
                    {
                        this.m_GroupID_Is_NullField = value;
                        this.RaisePropertyChanged("m_GroupID_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_GroupNumbers
            {
                get
                {
                    return this.m_GroupNumbersField;
                }
                set
                {
                    if ((object.ReferenceEquals(this.m_GroupNumbersField, value) != true))
                    {
                        this.m_GroupNumbersField = value;
                        this.RaisePropertyChanged("m_GroupNumbers");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_GroupNumbers_Is_Null
            {
                get
                {
                    return this.m_GroupNumbers_Is_NullField;
                }
                set
                {
                    if ((this.m_GroupNumbers_Is_NullField.Equals(value) != true))
                    {
                        this.m_GroupNumbers_Is_NullField = value;
                        this.RaisePropertyChanged("m_GroupNumbers_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_InternalName
            {
                get
                {
                    return this.m_InternalNameField;
                }
                set
                {
                    if ((object.ReferenceEquals(this.m_InternalNameField, value) != true))
                    {
                        this.m_InternalNameField = value;
                        this.RaisePropertyChanged("m_InternalName");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InternalName_Is_Null
            {
                get
                {
                    return this.m_InternalName_Is_NullField;
                }
                set
                {
                    if ((this.m_InternalName_Is_NullField.Equals(value) != true))
                    {
                        this.m_InternalName_Is_NullField = value;
                        this.RaisePropertyChanged("m_InternalName_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsEveryoneGroup
            {
                get
                {
                    return this.m_IsEveryoneGroupField;
                }
                set
                {
                    if ((this.m_IsEveryoneGroupField.Equals(value) != true))
                    {
                        this.m_IsEveryoneGroupField = value;
                        this.RaisePropertyChanged("m_IsEveryoneGroup");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsEveryoneGroup_Is_Null
            {
                get
                {
                    return this.m_IsEveryoneGroup_Is_NullField;
                }
                set
                {
                    if ((this.m_IsEveryoneGroup_Is_NullField.Equals(value) != true))
                    {
                        this.m_IsEveryoneGroup_Is_NullField = value;
                        this.RaisePropertyChanged("m_IsEveryoneGroup_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_LastCalledPosition
            {
                get
                {
                    return this.m_LastCalledPositionField;
                }
                set
                {
                    if ((this.m_LastCalledPositionField.Equals(value) != true))
                    {
                        this.m_LastCalledPositionField = value;
                        this.RaisePropertyChanged("m_LastCalledPosition");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LastCalledPosition_Is_Null
            {
                get
                {
                    return this.m_LastCalledPosition_Is_NullField;
                }
                set
                {
                    if ((this.m_LastCalledPosition_Is_NullField.Equals(value) != true))
                    {
                        this.m_LastCalledPosition_Is_NullField = value;
                        this.RaisePropertyChanged("m_LastCalledPosition_Is_Null");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Name
            {
                get
                {
                    return this.m_NameField;
                }
                set
                {
                    if ((object.ReferenceEquals(this.m_NameField, value) != true))
                    {
                        this.m_NameField = value;
                        this.RaisePropertyChanged("m_Name");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Name_Is_Null
            {
                get
                {
                    return this.m_Name_Is_NullField;
                }
                set
                {
                    if ((this.m_Name_Is_NullField.Equals(value) != true))
                    {
                        this.m_Name_Is_NullField = value;
                        this.RaisePropertyChanged("m_Name_Is_Null");
                    }
                }
            }

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected void RaisePropertyChanged(string propertyName)
            {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null))
                {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
}
