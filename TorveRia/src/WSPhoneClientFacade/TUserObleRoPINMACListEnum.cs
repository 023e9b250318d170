/*
 * Carries user entries between a phone client and a web service as a data contract that
 * DataContractSerializer reads and writes. The outer type holds two separate arrays of entries,
 * one for current entries and one for deleted entries. Each nested entry has a user ID, a row
 * Guid, a PIN string, an auto-login flag and an auto-login phone, each paired by name with a bool
 * _Is_Null member. No code here links a flag to its value, so callers must set both. Every setter
 * raises PropertyChanged only when the stored value actually changes, and unknown XML elements are
 * kept in ExtensionData.
 */
namespace TorveRia.WSPhoneClientFacade
{
    
    
    /// <summary>
    /// The Name and Namespace given here set the XML element name and namespace on the wire, so
    /// renaming the C# class keeps the contract intact, but editing these strings stops it from
    /// matching the other side.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TUserObleRoPINMACListEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.PhoneClient")]
    [global::System.SerializableAttribute()]
    public class TUserObleRoPINMACListEnum : TEnum {
        
        /// <summary>
        /// OptionalField lets a serialized payload that lacks this member still deserialize,
        /// leaving the array null rather than failing.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private TUserObleRoPINMACListEntry[] UserObleRoPINMACListDeletedEntriesField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private TUserObleRoPINMACListEntry[] UserObleRoPINMACListEntriesField;

        /// <summary>
        /// DataMember sits on the property rather than the field, so the serializer goes through
        /// this setter and raises the change event via the RaisePropertyChanged this class inherits
        /// from TEnum.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TUserObleRoPINMACListEntry[] UserObleRoPINMACListDeletedEntries {
            get {
                return this.UserObleRoPINMACListDeletedEntriesField;
            }
            set {
                // This is a reference comparison. Assigning a different array with equal contents
                // still counts as a change and fires the event, while editing elements of the
                // current array in place fires nothing.
                if ((object.ReferenceEquals(this.UserObleRoPINMACListDeletedEntriesField, value) != true)) {
                    this.UserObleRoPINMACListDeletedEntriesField = value;
                    this.RaisePropertyChanged("UserObleRoPINMACListDeletedEntries");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TUserObleRoPINMACListEntry[] UserObleRoPINMACListEntries {
            get {
                return this.UserObleRoPINMACListEntriesField;
            }
            set {
                // Same rule as the deleted list. The two arrays are held independently and nothing
                // here stops one entry object from appearing in both.
                if ((object.ReferenceEquals(this.UserObleRoPINMACListEntriesField, value) != true)) {
                    this.UserObleRoPINMACListEntriesField = value;
                    this.RaisePropertyChanged("UserObleRoPINMACListEntries");
                }
            }
        }
        
        /// <summary>
        /// The contract name includes the outer class name and a dot, so the nested type keeps this
        /// name on the wire even if it is moved out of the outer class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Runtime.Serialization.DataContractAttribute(Name="TUserObleRoPINMACListEnum.TUserObleRoPINMACListEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.PhoneClient")]
        [global::System.SerializableAttribute()]
        public class TUserObleRoPINMACListEntry : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
            
            /// <summary>
            /// NonSerialized keeps [Serializable] formatters from writing the extension data.
            /// DataContractSerializer fills it through IExtensibleDataObject instead.
            /// </summary>
            [global::System.NonSerializedAttribute()]
            private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            /// <summary>
            /// When a member is missing from the payload, its field keeps the type default: false
            /// for bool, null for string, Guid.Empty for Guid and 0 for int.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AutoLoginField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_AutoLoginPhoneField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AutoLoginPhone_Is_NullField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AutoLogin_Is_NullField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ObleRoPinField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ObleRoPin_Is_NullField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [global::System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserID_Is_NullField;

            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AutoLogin {
                get {
                    return this.m_AutoLoginField;
                }
                set {
                    // Equals on a bool compares by value, so assigning true twice raises the event
                    // only on the first assignment.
                    if ((this.m_AutoLoginField.Equals(value) != true)) {
                        this.m_AutoLoginField = value;
                        this.RaisePropertyChanged("m_AutoLogin");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_AutoLoginPhone {
                get {
                    return this.m_AutoLoginPhoneField;
                }
                set {
                    // Strings are compared by reference here, not by content. A new string
                    // instance with the same text counts as a change and raises the event again.
                    if ((object.ReferenceEquals(this.m_AutoLoginPhoneField, value) != true)) {
                        this.m_AutoLoginPhoneField = value;
                        this.RaisePropertyChanged("m_AutoLoginPhone");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AutoLoginPhone_Is_Null {
                get {
                    return this.m_AutoLoginPhone_Is_NullField;
                }
                set {
                    // Setting this flag does not change m_AutoLoginPhone, and setting the phone
                    // does not clear the flag. The two are stored and notified independently.
                    if ((this.m_AutoLoginPhone_Is_NullField.Equals(value) != true)) {
                        this.m_AutoLoginPhone_Is_NullField = value;
                        this.RaisePropertyChanged("m_AutoLoginPhone_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AutoLogin_Is_Null {
                get {
                    return this.m_AutoLogin_Is_NullField;
                }
                set {
                    if ((this.m_AutoLogin_Is_NullField.Equals(value) != true)) {
                        this.m_AutoLogin_Is_NullField = value;
                        this.RaisePropertyChanged("m_AutoLogin_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_DataRowId {
                get {
                    return this.m_DataRowIdField;
                }
                set {
                    // Guid.Equals compares the full value, so only a different Guid fires the
                    // event.
                    if ((this.m_DataRowIdField.Equals(value) != true)) {
                        this.m_DataRowIdField = value;
                        this.RaisePropertyChanged("m_DataRowId");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ObleRoPin {
                get {
                    return this.m_ObleRoPinField;
                }
                set {
                    // Like m_AutoLoginPhone, this uses a reference comparison. It is paired with
                    // m_ObleRoPin_Is_Null below, but the two are never checked against each other.
                    if ((object.ReferenceEquals(this.m_ObleRoPinField, value) != true)) {
                        this.m_ObleRoPinField = value;
                        this.RaisePropertyChanged("m_ObleRoPin");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ObleRoPin_Is_Null {
                get {
                    return this.m_ObleRoPin_Is_NullField;
                }
                set {
                    if ((this.m_ObleRoPin_Is_NullField.Equals(value) != true)) {
                        this.m_ObleRoPin_Is_NullField = value;
                        this.RaisePropertyChanged("m_ObleRoPin_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_UserID {
                get {
                    return this.m_UserIDField;
                }
                set {
                    // An int compares by value. For example, changing 0 to 42 raises the event,
                    // while setting 42 again does nothing.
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
                    // A value of 0 in m_UserID is indistinguishable from an absent one unless this
                    // flag is also sent. The flag is not derived from the ID.
                    if ((this.m_UserID_Is_NullField.Equals(value) != true)) {
                        this.m_UserID_Is_NullField = value;
                        this.RaisePropertyChanged("m_UserID_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Gets or sets the extension data.
            /// </summary>
            /// <value>The extension data.</value>
            public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                // Unlike the data members, this setter has no equality check and raises no event.
                // The serializer uses it to keep elements it did not recognise so they can be
                // written back out.
                set {
                    this.extensionDataField = value;
                }
            }
            
            /// <summary>
            /// Only the data-member setters in this class raise this event, each passing its own
            /// property name.
            /// </summary>
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// Raises the property changed.
            /// </summary>
            /// <param name="propertyName">Name of the property.</param>
            protected void RaisePropertyChanged(string propertyName) {
                // Copying the delegate to a local means a handler removed on another thread
                // between the null check and the call cannot cause a NullReferenceException.
                global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    // The name passed in is a string literal matching the property name. Renaming
                    // a property without updating its literal leaves listeners bound to the old
                    // name.
                    propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
}
