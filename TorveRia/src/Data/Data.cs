#pragma warning disable 1591

namespace TorveRia.Data {
    using System;
    
    
    /// <summary>
    ///A collection of ascending or descending OrderBy-information
    ///used to sort the objects in this collection by a database column.
    ///Use it in combination with ordering-methods that utilize it.
    ///
    /// </summary>
    ///<hideinherited />
    public partial class OrderByList : System.Collections.CollectionBase {

	private System.Collections.Hashtable tableByName;

	/// <summary>
	/// Default constructor
	/// </summary>
	public OrderByList() {
	    tableByName = new System.Collections.Hashtable();
	}

        // conversion
	internal OrderByList(WSEditablePhonebook.TOrderBy[] tOrderByList) {
	    tableByName = new System.Collections.Hashtable();

	    foreach(WSEditablePhonebook.TOrderBy tsortItem in tOrderByList) {
		Add(new OrderBy(tsortItem.columnName, tsortItem.ascending));
	    }
	}

	// conversion
	internal OrderByList(WSUserPhoneBook.TOrderBy[] tOrderByList) {
	    tableByName = new System.Collections.Hashtable();

	    foreach(WSUserPhoneBook.TOrderBy tsortItem in tOrderByList) {
		Add(new OrderBy(tsortItem.columnName, tsortItem.ascending));
	    }
	}

	// conversion
	internal OrderByList(WSUser.TOrderBy[] tOrderByList) {
	    tableByName = new System.Collections.Hashtable();

	    foreach(WSUser.TOrderBy tsortItem in tOrderByList) {
		Add(new OrderBy(tsortItem.columnName, tsortItem.ascending));
	    }
	}

	// conversion
	internal OrderByList(WSConfigManager.TOrderBy[] tOrderByList) {
	    tableByName = new System.Collections.Hashtable();

	    foreach(WSConfigManager.TOrderBy tsortItem in tOrderByList) {
		Add(new OrderBy(tsortItem.columnName, tsortItem.ascending));
	    }
	}

	// conversion
	internal OrderByList(WSLocation.TOrderBy[] tOrderByList) {
	    tableByName = new System.Collections.Hashtable();

	    foreach(WSLocation.TOrderBy tsortItem in tOrderByList) {
		Add(new OrderBy(tsortItem.columnName, tsortItem.ascending));
	    }
	}

	// conversion
	internal OrderByList(WSFaxServerConfig.TOrderBy[] tOrderByList) {
	    tableByName = new System.Collections.Hashtable();

	    foreach(WSFaxServerConfig.TOrderBy tsortItem in tOrderByList) {
		Add(new OrderBy(tsortItem.columnName, tsortItem.ascending));
	    }
	}

	// conversion
	internal OrderByList(WSFaxJob.TOrderBy[] tOrderByList) {
	    tableByName = new System.Collections.Hashtable();

	    foreach(WSFaxJob.TOrderBy tsortItem in tOrderByList) {
		Add(new OrderBy(tsortItem.columnName, tsortItem.ascending));
	    }
	}

	// conversion
	internal OrderByList(WSGroup.TOrderBy[] tOrderByList) {
	    tableByName = new System.Collections.Hashtable();

	    foreach(WSGroup.TOrderBy tsortItem in tOrderByList) {
		Add(new OrderBy(tsortItem.columnName, tsortItem.ascending));
	    }
	}

	// conversion
	internal OrderByList(WSFeatureProfile.TOrderBy[] tOrderByList) {
	    tableByName = new System.Collections.Hashtable();

	    foreach(WSFeatureProfile.TOrderBy tsortItem in tOrderByList) {
		Add(new OrderBy(tsortItem.columnName, tsortItem.ascending));
	    }
	}

	// conversion
	internal OrderByList(WSPortBundle.TOrderBy[] tOrderByList) {
	    tableByName = new System.Collections.Hashtable();

	    foreach(WSPortBundle.TOrderBy tsortItem in tOrderByList) {
		Add(new OrderBy(tsortItem.columnName, tsortItem.ascending));
	    }
	}

	// conversion
	internal OrderByList(WSPublicNumber.TOrderBy[] tOrderByList) {
	    tableByName = new System.Collections.Hashtable();

	    foreach(WSPublicNumber.TOrderBy tsortItem in tOrderByList) {
		Add(new OrderBy(tsortItem.columnName, tsortItem.ascending));
	    }
	}

	// conversion
	internal OrderByList(WSInternalNumber.TOrderBy[] tOrderByList) {
	    tableByName = new System.Collections.Hashtable();

	    foreach(WSInternalNumber.TOrderBy tsortItem in tOrderByList) {
		Add(new OrderBy(tsortItem.columnName, tsortItem.ascending));
	    }
	}

	// conversion
	internal OrderByList(WSAccessProfile.TOrderBy[] tOrderByList) {
	    tableByName = new System.Collections.Hashtable();

	    foreach(WSAccessProfile.TOrderBy tsortItem in tOrderByList) {
		Add(new OrderBy(tsortItem.columnName, tsortItem.ascending));
	    }
	}

	// conversion
	internal OrderByList(WSSecurity.TOrderBy[] tOrderByList) {
	    tableByName = new System.Collections.Hashtable();

	    foreach(WSSecurity.TOrderBy tsortItem in tOrderByList) {
		Add(new OrderBy(tsortItem.columnName, tsortItem.ascending));
	    }
	}

	// utility method for converting to WSUser.TOrderByList
	internal WSUser.TOrderBy[] ToWSUserTOrderBy() {
	    WSUser.TOrderBy[] tsorted = new WSUser.TOrderBy[this.Count];
	    for(int i = 0; i < this.Count; i++) {
		WSUser.TOrderBy o = new WSUser.TOrderBy();
		o.columnName = this[i].ColumnName;
		o.ascending = this[i].Ascending;
		tsorted[i] = o;
	    }
	    return tsorted;
	}

	// utility method for converting to WSGroup.TOrderByList
	internal WSGroup.TOrderBy[] ToWSGroupTOrderBy() {
	    WSGroup.TOrderBy[] tsorted = new WSGroup.TOrderBy[this.Count];
	    for(int i = 0; i < this.Count; i++) {
		WSGroup.TOrderBy o = new WSGroup.TOrderBy();
		o.columnName = this[i].ColumnName;
		o.ascending = this[i].Ascending;
		tsorted[i] = o;
	    }
	    return tsorted;
	}

	// utility method for converting to WSAccessProfile.TOrderByList
	internal WSAccessProfile.TOrderBy[] ToWSAccessProfileTOrderBy() {
	    WSAccessProfile.TOrderBy[] tsorted = new WSAccessProfile.TOrderBy[this.Count];
	    for(int i = 0; i < this.Count; i++) {
		WSAccessProfile.TOrderBy o = new WSAccessProfile.TOrderBy();
		o.columnName = this[i].ColumnName;
		o.ascending = this[i].Ascending;
		tsorted[i] = o;
	    }
	    return tsorted;
	}

	// utility method for converting to WSSecurity.TOrderByList
	internal WSSecurity.TOrderBy[] ToWSSecurityTOrderBy() {
	    WSSecurity.TOrderBy[] tsorted = new WSSecurity.TOrderBy[this.Count];
	    for(int i = 0; i < this.Count; i++) {
		WSSecurity.TOrderBy o = new WSSecurity.TOrderBy();
		o.columnName = this[i].ColumnName;
		o.ascending = this[i].Ascending;
		tsorted[i] = o;
	    }
	    return tsorted;
	}

	// utility method for converting to WSLocation.TOrderByList
	internal WSLocation.TOrderBy[] ToWSLocationTOrderBy() {
	    WSLocation.TOrderBy[] tsorted = new WSLocation.TOrderBy[this.Count];
	    for(int i = 0; i < this.Count; i++) {
		WSLocation.TOrderBy o = new WSLocation.TOrderBy();
		o.columnName = this[i].ColumnName;
		o.ascending = this[i].Ascending;
		tsorted[i] = o;
	    }
	    return tsorted;
	}

	// utility method for converting to WSPortBundle.TOrderByList
	internal WSPortBundle.TOrderBy[] ToWSPortBundleTOrderBy() {
	    WSPortBundle.TOrderBy[] tsorted = new WSPortBundle.TOrderBy[this.Count];
	    for(int i = 0; i < this.Count; i++) {
		WSPortBundle.TOrderBy o = new WSPortBundle.TOrderBy();
		o.columnName = this[i].ColumnName;
		o.ascending = this[i].Ascending;
		tsorted[i] = o;
	    }
	    return tsorted;
	}

	// utility method for converting to WSPublicNumber.TOrderBy
	internal WSPublicNumber.TOrderBy[] ToWSPublicNumberTOrderBy() {
	    WSPublicNumber.TOrderBy[] tsorted = new WSPublicNumber.TOrderBy[this.Count];
	    for(int i = 0; i < this.Count; i++) {
		WSPublicNumber.TOrderBy o = new WSPublicNumber.TOrderBy();
		o.columnName = this[i].ColumnName;
		o.ascending = this[i].Ascending;
		tsorted[i] = o;
	    }
	    return tsorted;
	}

	// utility method for converting to WSUserPhonebook.TOrderBy
	internal WSUserPhoneBook.TOrderBy[] ToWSUserPhoneBookTOrderBy() {
	    WSUserPhoneBook.TOrderBy[] tsorted = new WSUserPhoneBook.TOrderBy[this.Count];
	    for(int i = 0; i < this.Count; i++) {
		WSUserPhoneBook.TOrderBy o = new WSUserPhoneBook.TOrderBy();
		o.columnName = this[i].ColumnName;
		o.ascending = this[i].Ascending;
		tsorted[i] = o;
	    }
	    return tsorted;
	}

	// utility method for converting to WSInternalNumber.TOrderBy
	internal WSInternalNumber.TOrderBy[] ToWSInternalNumberTOrderBy() {
	    WSInternalNumber.TOrderBy[] tsorted = new WSInternalNumber.TOrderBy[this.Count];
	    for(int i = 0; i < this.Count; i++) {
		WSInternalNumber.TOrderBy o = new WSInternalNumber.TOrderBy();
		o.columnName = this[i].ColumnName;
		o.ascending = this[i].Ascending;
		tsorted[i] = o;
	    }
	    return tsorted;
	}

        /// <summary>
        /// Gets a OrderBy object from this collection with the specified index.
        /// </summary>
        /// <value>
        /// Type: <see cref="TorveRia.Data.OrderBy"/></value>
        ///<param name="index"> Type: <c><see cref="int"/></c>.
        ///The zero-based index of the element to get.</param>
	public OrderBy this[int index] {
	    get {
		return ((OrderBy)(List[index]));
	    }
	    set {
		List[index] = value;
	    }
	}

        /// <summary>
        /// Gets a OrderBy object from this collection with the specified column name.
        /// </summary>
        /// <value>
        /// Type: <see cref="TorveRia.Data.OrderBy"/></value>
        ///<param name="colname"> Type: <c><see cref="string"/></c>.
        ///Name of the database column</param>
	public OrderBy this[string colname] {
	    get {
                if (!tableByName.ContainsKey(colname)) {
                    throw new TorroTia.Exceptions.SArgumentException("Column " + colname + " is not part of the OrderByList");
                }
                return ((OrderBy)(tableByName[colname]));
	    }
	    set {
		tableByName[colname] = value;
	    }
	}

        /// <summary>
        ///Returns a new OrderByList-object with the order-object of the given column
        ///</summary>
     	///<param name="colname"> Type: <c><see cref="string"/></c>.
        ///The name of the database column
        ///</param>
        ///<returns>Returns a new OrderByList with a single order-element</returns>
	public OrderByList NewListWithColumn(string colname) {
            if (!tableByName.ContainsKey(colname))
            {
                throw new TorroTia.Exceptions.SArgumentException("Column " + colname + " is not part of the OrderByList");
            }
            OrderByList o = new OrderByList();
	    o.Add((OrderBy)(tableByName[colname]));
	    return o;
	}

        /// <summary>
        /// Adds a OrderBy object to the end of the collection.
        /// </summary>
        ///<param name="orderBy"> Type: <c><see cref="TorveRia.Data.OrderBy"/></c>.
        ///The OrderBy object to be added to the end of the collection.</param>
	public void Add(OrderBy orderBy) {
            List.Add(orderBy);
            tableByName.Add(orderBy.ColumnName, orderBy);
	}

        /// <summary>
        /// Removes a specific OrderBy object from the collection.
        /// </summary>
        ///<param name="orderBy"> Type: <c><see cref="TorveRia.Data.OrderBy"/></c>.
        ///The specific OrderBy object to be removed from collection.</param>
	public void Remove(OrderBy orderBy) {
	    if (List.Contains(orderBy)) {
		List.Remove(orderBy);
	    }
	    if (tableByName.ContainsKey(orderBy.ColumnName)) {
		tableByName.Remove(orderBy.ColumnName);
	    }
        }
    }
}

namespace TorveRia.WSCDS {


    [System.Runtime.Serialization.DataContractAttribute(Name="TForwardingConfig", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.ChangeManagement")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class TForwardingConfig : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> DefaultFwdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultFwdNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> FwdOnBusyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> FwdOnNoAnswerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FwdOnBusyNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FwdOnNoAnswerNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FwdOnNoAnswerTimeoutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VoiceMailFileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MaxVoiceMailRecLenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EMailAddrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> FwdSecCallField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SecondCallEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SuppressOwnNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EnableParallelCallsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte LoginDeviceTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> RecordingCodecField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VoiceTranscriptionEnabledField;

        public bool FwdOnBusyChanged { get; set; }

        public bool FwdOnNoAnswerChanged { get; set; }

        public bool DefaultFwdChanged { get; set; }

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
        public int UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((this.UserIDField.Equals(value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<short> DefaultFwd {
            get {
                return this.DefaultFwdField;
            }
            set {
                if ((this.DefaultFwdField.Equals(value) != true)) {
                    this.DefaultFwdField = value;
                    this.RaisePropertyChanged("DefaultFwd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string DefaultFwdNum {
            get {
                return this.DefaultFwdNumField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultFwdNumField, value) != true)) {
                    this.DefaultFwdNumField = value;
                    this.RaisePropertyChanged("DefaultFwdNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<short> FwdOnBusy {
            get {
                return this.FwdOnBusyField;
            }
            set {
                if ((this.FwdOnBusyField.Equals(value) != true)) {
                    this.FwdOnBusyField = value;
                    this.RaisePropertyChanged("FwdOnBusy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<short> FwdOnNoAnswer {
            get {
                return this.FwdOnNoAnswerField;
            }
            set {
                if ((this.FwdOnNoAnswerField.Equals(value) != true)) {
                    this.FwdOnNoAnswerField = value;
                    this.RaisePropertyChanged("FwdOnNoAnswer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string FwdOnBusyNumber {
            get {
                return this.FwdOnBusyNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.FwdOnBusyNumberField, value) != true)) {
                    this.FwdOnBusyNumberField = value;
                    this.RaisePropertyChanged("FwdOnBusyNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string FwdOnNoAnswerNumber {
            get {
                return this.FwdOnNoAnswerNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.FwdOnNoAnswerNumberField, value) != true)) {
                    this.FwdOnNoAnswerNumberField = value;
                    this.RaisePropertyChanged("FwdOnNoAnswerNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.Nullable<int> FwdOnNoAnswerTimeout {
            get {
                return this.FwdOnNoAnswerTimeoutField;
            }
            set {
                if ((this.FwdOnNoAnswerTimeoutField.Equals(value) != true)) {
                    this.FwdOnNoAnswerTimeoutField = value;
                    this.RaisePropertyChanged("FwdOnNoAnswerTimeout");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string VoiceMailFile {
            get {
                return this.VoiceMailFileField;
            }
            set {
                if ((object.ReferenceEquals(this.VoiceMailFileField, value) != true)) {
                    this.VoiceMailFileField = value;
                    this.RaisePropertyChanged("VoiceMailFile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.Nullable<int> MaxVoiceMailRecLen {
            get {
                return this.MaxVoiceMailRecLenField;
            }
            set {
                if ((this.MaxVoiceMailRecLenField.Equals(value) != true)) {
                    this.MaxVoiceMailRecLenField = value;
                    this.RaisePropertyChanged("MaxVoiceMailRecLen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string EMailAddr {
            get {
                return this.EMailAddrField;
            }
            set {
                if ((object.ReferenceEquals(this.EMailAddrField, value) != true)) {
                    this.EMailAddrField = value;
                    this.RaisePropertyChanged("EMailAddr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public System.Nullable<short> FwdSecCall {
            get {
                return this.FwdSecCallField;
            }
            set {
                if ((this.FwdSecCallField.Equals(value) != true)) {
                    this.FwdSecCallField = value;
                    this.RaisePropertyChanged("FwdSecCall");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public System.Nullable<short> SecondCallEnabled {
            get {
                return this.SecondCallEnabledField;
            }
            set {
                if ((this.SecondCallEnabledField.Equals(value) != true)) {
                    this.SecondCallEnabledField = value;
                    this.RaisePropertyChanged("SecondCallEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.Nullable<short> SuppressOwnNumber {
            get {
                return this.SuppressOwnNumberField;
            }
            set {
                if ((this.SuppressOwnNumberField.Equals(value) != true)) {
                    this.SuppressOwnNumberField = value;
                    this.RaisePropertyChanged("SuppressOwnNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public System.Nullable<bool> EnableParallelCalls {
            get {
                return this.EnableParallelCallsField;
            }
            set {
                if ((this.EnableParallelCallsField.Equals(value) != true)) {
                    this.EnableParallelCallsField = value;
                    this.RaisePropertyChanged("EnableParallelCalls");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public byte LoginDeviceType {
            get {
                return this.LoginDeviceTypeField;
            }
            set {
                if ((this.LoginDeviceTypeField.Equals(value) != true)) {
                    this.LoginDeviceTypeField = value;
                    this.RaisePropertyChanged("LoginDeviceType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public System.Nullable<byte> RecordingCodec {
            get {
                return this.RecordingCodecField;
            }
            set {
                if ((this.RecordingCodecField.Equals(value) != true)) {
                    this.RecordingCodecField = value;
                    this.RaisePropertyChanged("RecordingCodec");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public int VoiceTranscriptionEnabled {
            get {
                return this.VoiceTranscriptionEnabledField;
            }
            set {
                if ((this.VoiceTranscriptionEnabledField.Equals(value) != true)) {
                    this.VoiceTranscriptionEnabledField = value;
                    this.RaisePropertyChanged("VoiceTranscriptionEnabled");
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

namespace TorveRia.WSCDS {


    [System.Runtime.Serialization.DataContractAttribute(Name="TPBXPhonebookUserData", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Server.PhonebookManager")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class TPBXPhonebookUserData : TPBXPhonebookDataEntryBase {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_strChatUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_strDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_strEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_strNameField;
        
        public WSUserPhoneBook.TPBXPhonebookUserData ToPhonebook()
        {
            WSUserPhoneBook.TPBXPhonebookUserData pbUserData = new WSUserPhoneBook.TPBXPhonebookUserData()
            {
                m_EntityID = (WSUserPhoneBook.QualilifiedEntityID)this.m_EntityID,
                m_lRefID = this.m_lRefID,
                m_lTimeStamp = this.m_lTimeStamp,
                m_strChatUserId = this.m_strChatUserId,
                m_strDescription = this.m_strDescription,
                m_strName = this.m_strName,
                m_strEmail = this.m_strEmail
            };
            return pbUserData;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_strChatUserId {
            get {
                return this.m_strChatUserIdField;
            }
            set {
                if ((object.ReferenceEquals(this.m_strChatUserIdField, value) != true)) {
                    this.m_strChatUserIdField = value;
                    this.RaisePropertyChanged("m_strChatUserId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_strDescription {
            get {
                return this.m_strDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.m_strDescriptionField, value) != true)) {
                    this.m_strDescriptionField = value;
                    this.RaisePropertyChanged("m_strDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_strEmail {
            get {
                return this.m_strEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.m_strEmailField, value) != true)) {
                    this.m_strEmailField = value;
                    this.RaisePropertyChanged("m_strEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_strName {
            get {
                return this.m_strNameField;
            }
            set {
                if ((object.ReferenceEquals(this.m_strNameField, value) != true)) {
                    this.m_strNameField = value;
                    this.RaisePropertyChanged("m_strName");
                }
            }
        }
    }
}
#pragma warning restore 1591
