namespace TorveRia.WSUser {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPhoneBookEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Users")]
    [System.SerializableAttribute()]
    public class TPhoneBookEnum : TEnum {
        [System.Runtime.Serialization.OptionalField()]
        private TorveRia.WSUser.TPhoneBookEnum.TPhoneBookEntry[] PhoneBookDeletedEntriesField;

        [System.Runtime.Serialization.OptionalField()]
        private TorveRia.WSUser.TPhoneBookEnum.TPhoneBookEntry[] PhoneBookEntriesField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSUser.TPhoneBookEnum.TPhoneBookEntry[] PhoneBookDeletedEntries {
            get {
                return this.PhoneBookDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneBookDeletedEntriesField, value) != true)) {
                    this.PhoneBookDeletedEntriesField = value;
                    this.RaisePropertyChanged("PhoneBookDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSUser.TPhoneBookEnum.TPhoneBookEntry[] PhoneBookEntries {
            get {
                return this.PhoneBookEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneBookEntriesField, value) != true)) {
                    this.PhoneBookEntriesField = value;
                    this.RaisePropertyChanged("PhoneBookEntries");
                }
            }
        }

		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
		[System.Runtime.Serialization.DataContractAttribute(Name="TPhoneBookEnum.TPhoneBookEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Users")]
		[System.SerializableAttribute()]
		public class TPhoneBookEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
			[System.NonSerialized()]
			private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
			
			[System.Runtime.Serialization.OptionalField()]
			private System.Guid m_DataRowIdField;
			
			[System.Runtime.Serialization.OptionalField()]
			private int m_EntryIDField;
			
			[System.Runtime.Serialization.OptionalField()]
			private bool m_EntryID_Is_NullField;
			
			[System.Runtime.Serialization.OptionalField()]
			private bool m_HideField;
			
			[System.Runtime.Serialization.OptionalField()]
			private bool m_Hide_Is_NullField;
			
			[System.Runtime.Serialization.OptionalField()]
			private string m_NameField;
			
			[System.Runtime.Serialization.OptionalField()]
			private bool m_Name_Is_NullField;
			
			[System.Runtime.Serialization.OptionalField()]
			private string m_NumberField;
			
			[System.Runtime.Serialization.OptionalField()]
			private bool m_Number_Is_NullField;
			
			[System.Runtime.Serialization.OptionalField()]
			private string m_SearchNumberField;
			
			[System.Runtime.Serialization.OptionalField()]
			private bool m_SearchNumber_Is_NullField;
			
			[System.Runtime.Serialization.OptionalField()]
			private int m_UserIDField;
			
			[System.Runtime.Serialization.OptionalField()]
			private bool m_UserID_Is_NullField;

			public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
				get {return this.extensionDataField;}
				set {this.extensionDataField = value;}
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
			public int m_EntryID {
				get {
					return this.m_EntryIDField;
				}
				set {
					if ((this.m_EntryIDField.Equals(value) != true)) {
						this.m_EntryIDField = value;
						this.RaisePropertyChanged("m_EntryID");
					}
				}
			}
			
			[System.Runtime.Serialization.DataMemberAttribute()]
			public bool m_EntryID_Is_Null {
				get {
					return this.m_EntryID_Is_NullField;
				}
				set {
					if ((this.m_EntryID_Is_NullField.Equals(value) != true)) {
						this.m_EntryID_Is_NullField = value;
						this.RaisePropertyChanged("m_EntryID_Is_Null");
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
			
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string m_SearchNumber {
				get {
					return this.m_SearchNumberField;
				}
				set {
					if ((object.ReferenceEquals(this.m_SearchNumberField, value) != true)) {
						this.m_SearchNumberField = value;
						this.RaisePropertyChanged("m_SearchNumber");
					}
				}
			}
			
			[System.Runtime.Serialization.DataMemberAttribute()]
			public bool m_SearchNumber_Is_Null {
				get {
					return this.m_SearchNumber_Is_NullField;
				}
				set {
					if ((this.m_SearchNumber_Is_NullField.Equals(value) != true)) {
						this.m_SearchNumber_Is_NullField = value;
						this.RaisePropertyChanged("m_SearchNumber_Is_Null");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TUserFileNameEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Users")]
    [System.SerializableAttribute()]
	public class TUserFileNameEnum : TEnum {
        [System.Runtime.Serialization.OptionalField()]
        private TorveRia.WSUser.TUserFileNameEnum.TUserFileNameEntry[] UserFileNamesDeletedEntriesField;

        [System.Runtime.Serialization.OptionalField()]
        private TorveRia.WSUser.TUserFileNameEnum.TUserFileNameEntry[] UserFileNamesEntriesField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSUser.TUserFileNameEnum.TUserFileNameEntry[] UserFileNamesDeletedEntries {
            get {
                return this.UserFileNamesDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.UserFileNamesDeletedEntriesField, value) != true)) {
                    this.UserFileNamesDeletedEntriesField = value;
                    this.RaisePropertyChanged("UserFileNamesDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSUser.TUserFileNameEnum.TUserFileNameEntry[] UserFileNamesEntries {
            get {
                return this.UserFileNamesEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.UserFileNamesEntriesField, value) != true)) {
                    this.UserFileNamesEntriesField = value;
                    this.RaisePropertyChanged("UserFileNamesEntries");
                }
            }
        }

		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
		[System.Runtime.Serialization.DataContractAttribute(Name="TUserFileNameEnum.TUserFileNameEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Users")]
		[System.SerializableAttribute()]
		public class TUserFileNameEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
			[System.NonSerialized()]
			private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
			
			[System.Runtime.Serialization.OptionalField()]
			private System.Guid m_DataRowIdField;
			
			[System.Runtime.Serialization.OptionalField()]
			private int m_FileIdField;
			
			[System.Runtime.Serialization.OptionalField()]
			private bool m_FileId_Is_NullField;
			
			[System.Runtime.Serialization.OptionalField()]
			private string m_FileNameField;
			
			[System.Runtime.Serialization.OptionalField()]
			private bool m_FileName_Is_NullField;
			
			[System.Runtime.Serialization.OptionalField()]
			private int m_IDField;
			
			[System.Runtime.Serialization.OptionalField()]
			private bool m_ID_Is_NullField;
			
			[System.Runtime.Serialization.OptionalField()]
			private string m_NameField;
			
			[System.Runtime.Serialization.OptionalField()]
			private bool m_Name_Is_NullField;
			
			[System.Runtime.Serialization.OptionalField()]
			private int m_UserIDField;
			
			[System.Runtime.Serialization.OptionalField()]
			private bool m_UserID_Is_NullField;

			public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
				get {return this.extensionDataField;}
				set {this.extensionDataField = value;}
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
			public int m_FileId {
				get {
					return this.m_FileIdField;
				}
				set {
					if ((this.m_FileIdField.Equals(value) != true)) {
						this.m_FileIdField = value;
						this.RaisePropertyChanged("m_FileId");
					}
				}
			}
			
			[System.Runtime.Serialization.DataMemberAttribute()]
			public bool m_FileId_Is_Null {
				get {
					return this.m_FileId_Is_NullField;
				}
				set {
					if ((this.m_FileId_Is_NullField.Equals(value) != true)) {
						this.m_FileId_Is_NullField = value;
						this.RaisePropertyChanged("m_FileId_Is_Null");
					}
				}
			}
			
			[System.Runtime.Serialization.DataMemberAttribute()]
			public string m_FileName {
				get {
					return this.m_FileNameField;
				}
				set {
					if ((object.ReferenceEquals(this.m_FileNameField, value) != true)) {
						this.m_FileNameField = value;
						this.RaisePropertyChanged("m_FileName");
					}
				}
			}
			
			[System.Runtime.Serialization.DataMemberAttribute()]
			public bool m_FileName_Is_Null {
				get {
					return this.m_FileName_Is_NullField;
				}
				set {
					if ((this.m_FileName_Is_NullField.Equals(value) != true)) {
						this.m_FileName_Is_NullField = value;
						this.RaisePropertyChanged("m_FileName_Is_Null");
					}
				}
			}
			
			[System.Runtime.Serialization.DataMemberAttribute()]
			public int m_ID {
				get {
					return this.m_IDField;
				}
				set {
					if ((this.m_IDField.Equals(value) != true)) {
						this.m_IDField = value;
						this.RaisePropertyChanged("m_ID");
					}
				}
			}
			
			[System.Runtime.Serialization.DataMemberAttribute()]
			public bool m_ID_Is_Null {
				get {
					return this.m_ID_Is_NullField;
				}
				set {
					if ((this.m_ID_Is_NullField.Equals(value) != true)) {
						this.m_ID_Is_NullField = value;
						this.RaisePropertyChanged("m_ID_Is_Null");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TSignalRelationEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Users")]
    [System.SerializableAttribute()]
    public class TSignalRelationEnum : TEnum {
        [System.Runtime.Serialization.OptionalField()]
        private TorveRia.WSUser.TSignalRelationEnum.TSignalRelationEntry[] SignalRelationsDeletedEntriesField;

        [System.Runtime.Serialization.OptionalField()]
        private TorveRia.WSUser.TSignalRelationEnum.TSignalRelationEntry[] SignalRelationsEntriesField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSUser.TSignalRelationEnum.TSignalRelationEntry[] SignalRelationsDeletedEntries {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSUser.TSignalRelationEnum.TSignalRelationEntry[] SignalRelationsEntries {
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
		[System.Runtime.Serialization.DataContractAttribute(Name="TSignalRelationEnum.TSignalRelationEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Users")]
		[System.SerializableAttribute()]
		public class TSignalRelationEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
			[System.NonSerialized()]
			private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
			
			[System.Runtime.Serialization.OptionalField()]
			private System.Guid m_DataRowIdField;
			
			[System.Runtime.Serialization.OptionalField()]
			private int m_GroupIdField;
			
			[System.Runtime.Serialization.OptionalField()]
			private bool m_GroupId_Is_NullField;
			
			[System.Runtime.Serialization.OptionalField()]
			private int m_SigRelIDField;
			
			[System.Runtime.Serialization.OptionalField()]
			private bool m_SigRelID_Is_NullField;
			
			[System.Runtime.Serialization.OptionalField()]
			private int m_SignalToGroupIdField;
			
			[System.Runtime.Serialization.OptionalField()]
			private bool m_SignalToGroupId_Is_NullField;
			
			[System.Runtime.Serialization.OptionalField()]
			private int m_SignalToSiteIdField;
			
			[System.Runtime.Serialization.OptionalField()]
			private bool m_SignalToSiteId_Is_NullField;
			
			[System.Runtime.Serialization.OptionalField()]
			private int m_SignalToUserIdField;
			
			[System.Runtime.Serialization.OptionalField()]
			private bool m_SignalToUserId_Is_NullField;
			
			[System.Runtime.Serialization.OptionalField()]
			private int m_SiteIdField;
			
			[System.Runtime.Serialization.OptionalField()]
			private bool m_SiteId_Is_NullField;
			
			[System.Runtime.Serialization.OptionalField()]
			private int m_TypeField;
			
			[System.Runtime.Serialization.OptionalField()]
			private bool m_Type_Is_NullField;
			
			[System.Runtime.Serialization.OptionalField()]
			private int m_UserIdField;
			
			[System.Runtime.Serialization.OptionalField()]
			private bool m_UserId_Is_NullField;

			public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
				get {return this.extensionDataField;}
				set {this.extensionDataField = value;}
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
			
			[System.Runtime.Serialization.DataMemberAttribute()]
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
			
			[System.Runtime.Serialization.DataMemberAttribute()]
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
			
			[System.Runtime.Serialization.DataMemberAttribute()]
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
			
			[System.Runtime.Serialization.DataMemberAttribute()]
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
			
			[System.Runtime.Serialization.DataMemberAttribute()]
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
			
			[System.Runtime.Serialization.DataMemberAttribute()]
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
			
			[System.Runtime.Serialization.DataMemberAttribute()]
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
			
			[System.Runtime.Serialization.DataMemberAttribute()]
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
			
			[System.Runtime.Serialization.DataMemberAttribute()]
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
			
			[System.Runtime.Serialization.DataMemberAttribute()]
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
			
			[System.Runtime.Serialization.DataMemberAttribute()]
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
			
			[System.Runtime.Serialization.DataMemberAttribute()]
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
			
			[System.Runtime.Serialization.DataMemberAttribute()]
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
			
			[System.Runtime.Serialization.DataMemberAttribute()]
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
			
			[System.Runtime.Serialization.DataMemberAttribute()]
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
