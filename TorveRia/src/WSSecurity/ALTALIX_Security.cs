using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;



namespace TorveRia.WSSecurity
{
		
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.oblero.de", IsNullable=false)]
	public class IpPbxSoapHeader : System.Web.Services.Protocols.SoapHeader {
		
		private string selectedIpPbxUserNameField;
		
		private string clientVersionField;
		
		private string[] plainTokenField;
		
		private System.Xml.XmlAttribute[] anyAttrField;
		
		/// <remarks/>
		public string SelectedIpPbxUserName {
			get {
				return this.selectedIpPbxUserNameField;
			}
			set {
				this.selectedIpPbxUserNameField = value;
			}
		}
		
		/// <remarks/>
		public string ClientVersion {
			get {
				return this.clientVersionField;
			}
			set {
				this.clientVersionField = value;
			}
		}
		
		/// <remarks/>
		public string[] PlainToken {
			get {
				return this.plainTokenField;
			}
			set {
				this.plainTokenField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAnyAttributeAttribute()]
		public System.Xml.XmlAttribute[] AnyAttr {
			get {
				return this.anyAttrField;
			}
			set {
				this.anyAttrField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
	public class TRoleMemberEntry {
		
		private System.Guid m_DataRowIdField;
		
		private int m_EntryIdField;
		
		private bool m_EntryId_Is_NullField;
		
		private int m_RoleIDField;
		
		private bool m_RoleID_Is_NullField;
		
		private short m_TypeField;
		
		private bool m_Type_Is_NullField;
		
		private string m_MemberStringField;
		
		private bool m_MemberString_Is_NullField;
		
		private byte[] m_MemberBytesField;
		
		private bool m_MemberBytes_Is_NullField;
		
		private int m_MemberIDField;
		
		private bool m_MemberID_Is_NullField;
		
		/// <remarks/>
		public System.Guid m_DataRowId {
			get {
				return this.m_DataRowIdField;
			}
			set {
				this.m_DataRowIdField = value;
			}
		}
		
		/// <remarks/>
		public int m_EntryId {
			get {
				return this.m_EntryIdField;
			}
			set {
				this.m_EntryIdField = value;
			}
		}
		
		/// <remarks/>
		public bool m_EntryId_Is_Null {
			get {
				return this.m_EntryId_Is_NullField;
			}
			set {
				this.m_EntryId_Is_NullField = value;
			}
		}
		
		/// <remarks/>
		public int m_RoleID {
			get {
				return this.m_RoleIDField;
			}
			set {
				this.m_RoleIDField = value;
			}
		}
		
		/// <remarks/>
		public bool m_RoleID_Is_Null {
			get {
				return this.m_RoleID_Is_NullField;
			}
			set {
				this.m_RoleID_Is_NullField = value;
			}
		}
		
		/// <remarks/>
		public short m_Type {
			get {
				return this.m_TypeField;
			}
			set {
				this.m_TypeField = value;
			}
		}
		
		/// <remarks/>
		public bool m_Type_Is_Null {
			get {
				return this.m_Type_Is_NullField;
			}
			set {
				this.m_Type_Is_NullField = value;
			}
		}
		
		/// <remarks/>
		public string m_MemberString {
			get {
				return this.m_MemberStringField;
			}
			set {
				this.m_MemberStringField = value;
			}
		}
		
		/// <remarks/>
		public bool m_MemberString_Is_Null {
			get {
				return this.m_MemberString_Is_NullField;
			}
			set {
				this.m_MemberString_Is_NullField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
		public byte[] m_MemberBytes {
			get {
				return this.m_MemberBytesField;
			}
			set {
				this.m_MemberBytesField = value;
			}
		}
		
		/// <remarks/>
		public bool m_MemberBytes_Is_Null {
			get {
				return this.m_MemberBytes_Is_NullField;
			}
			set {
				this.m_MemberBytes_Is_NullField = value;
			}
		}
		
		/// <remarks/>
		public int m_MemberID {
			get {
				return this.m_MemberIDField;
			}
			set {
				this.m_MemberIDField = value;
			}
		}
		
		/// <remarks/>
		public bool m_MemberID_Is_Null {
			get {
				return this.m_MemberID_Is_NullField;
			}
			set {
				this.m_MemberID_Is_NullField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
	public class TRoleEntry {
		
		private System.Guid m_DataRowIdField;
		
        private TRoleMemberEnum m_TRoleMemberEnumField; 
        
		private int m_RoleIDField;
		
		private bool m_RoleID_Is_NullField;
		
		private string m_NameField;
		
		private bool m_Name_Is_NullField;
		
		private string m_DisplayNameField;
		
		private bool m_DisplayName_Is_NullField;
		
		private string m_DescriptionField;
		
		private bool m_Description_Is_NullField;
		
		private bool m_HiddenField;
		
		private bool m_Hidden_Is_NullField;
		
		/// <remarks/>
		public System.Guid m_DataRowId {
			get {
				return this.m_DataRowIdField;
			}
			set {
				this.m_DataRowIdField = value;
			}
		}

        /// <remarks/>
        public TRoleMemberEnum m_TRoleMemberEnum
        {
            get
            {
                return this.m_TRoleMemberEnumField;
            }
            set
            {
                this.m_TRoleMemberEnumField = value;
            }
        }
 		
		/// <remarks/>
		public int m_RoleID {
			get {
				return this.m_RoleIDField;
			}
			set {
				this.m_RoleIDField = value;
			}
		}
		
		/// <remarks/>
		public bool m_RoleID_Is_Null {
			get {
				return this.m_RoleID_Is_NullField;
			}
			set {
				this.m_RoleID_Is_NullField = value;
			}
		}
		
		/// <remarks/>
		public string m_Name {
			get {
				return this.m_NameField;
			}
			set {
				this.m_NameField = value;
			}
		}
		
		/// <remarks/>
		public bool m_Name_Is_Null {
			get {
				return this.m_Name_Is_NullField;
			}
			set {
				this.m_Name_Is_NullField = value;
			}
		}
		
		/// <remarks/>
		public string m_DisplayName {
			get {
				return this.m_DisplayNameField;
			}
			set {
				this.m_DisplayNameField = value;
			}
		}
		
		/// <remarks/>
		public bool m_DisplayName_Is_Null {
			get {
				return this.m_DisplayName_Is_NullField;
			}
			set {
				this.m_DisplayName_Is_NullField = value;
			}
		}
		
		/// <remarks/>
		public string m_Description {
			get {
				return this.m_DescriptionField;
			}
			set {
				this.m_DescriptionField = value;
			}
		}
		
		/// <remarks/>
		public bool m_Description_Is_Null {
			get {
				return this.m_Description_Is_NullField;
			}
			set {
				this.m_Description_Is_NullField = value;
			}
		}
		
		/// <remarks/>
		public bool m_Hidden {
			get {
				return this.m_HiddenField;
			}
			set {
				this.m_HiddenField = value;
			}
		}
		
		/// <remarks/>
		public bool m_Hidden_Is_Null {
			get {
				return this.m_Hidden_Is_NullField;
			}
			set {
				this.m_Hidden_Is_NullField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class getOrderByListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		
		private object[] results;
		
		internal getOrderByListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		/// <remarks/>
		public TOrderBy[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((TOrderBy[])(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class updateEntryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		
		private object[] results;
		
		internal updateEntryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		/// <remarks/>
		public TRoleEntry entry {
			get {
				this.RaiseExceptionIfNecessary();
				return ((TRoleEntry)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class updateEnumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		
		private object[] results;
		
		internal updateEnumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
		
		/// <remarks/>
		public TRoleEnum tEnum {
			get {
				this.RaiseExceptionIfNecessary();
				return ((TRoleEnum)(this.results[0]));
			}
		}
	}
}

#pragma warning restore 1591
