using System;
using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace TorveRia.WSPhoneClientFacade {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.phonevendor.example")]
    public class TUserPhoneCallListEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_IpPbxPhoneCallIDField;
        
        private bool m_IpPbxPhoneCallID_Is_NullField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private string m_CallingNumberField;
        
        private bool m_CallingNumber_Is_NullField;
        
        private string m_CallingNameField;
        
        private bool m_CallingName_Is_NullField;
        
        private short m_StateField;
        
        private bool m_State_Is_NullField;
        
        private System.DateTime m_DateTimeField;
        
        private bool m_DateTime_Is_NullField;
        
        private bool m_ViewedField;
        
        private bool m_Viewed_Is_NullField;
        
        private short m_CallbackStateField;
        
        private bool m_CallbackState_Is_NullField;
        
        private string m_CalledNumberField;
        
        private bool m_CalledNumber_Is_NullField;
        
        private string m_CalledNameField;
        
        private bool m_CalledName_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_IpPbxPhoneCallID {
            get {
                return this.m_IpPbxPhoneCallIDField;
            }
            set {
                this.m_IpPbxPhoneCallIDField = value;
            }
        }
        
        public bool m_IpPbxPhoneCallID_Is_Null {
            get {
                return this.m_IpPbxPhoneCallID_Is_NullField;
            }
            set {
                this.m_IpPbxPhoneCallID_Is_NullField = value;
            }
        }
        
        public int m_UserID {
            get {
                return this.m_UserIDField;
            }
            set {
                this.m_UserIDField = value;
            }
        }
        
        public bool m_UserID_Is_Null {
            get {
                return this.m_UserID_Is_NullField;
            }
            set {
                this.m_UserID_Is_NullField = value;
            }
        }
        
        public string m_CallingNumber {
            get {
                return this.m_CallingNumberField;
            }
            set {
                this.m_CallingNumberField = value;
            }
        }
        
        public bool m_CallingNumber_Is_Null {
            get {
                return this.m_CallingNumber_Is_NullField;
            }
            set {
                this.m_CallingNumber_Is_NullField = value;
            }
        }
        
        public string m_CallingName {
            get {
                return this.m_CallingNameField;
            }
            set {
                this.m_CallingNameField = value;
            }
        }
        
        public bool m_CallingName_Is_Null {
            get {
                return this.m_CallingName_Is_NullField;
            }
            set {
                this.m_CallingName_Is_NullField = value;
            }
        }
        
        public short m_State {
            get {
                return this.m_StateField;
            }
            set {
                this.m_StateField = value;
            }
        }
        
        public bool m_State_Is_Null {
            get {
                return this.m_State_Is_NullField;
            }
            set {
                this.m_State_Is_NullField = value;
            }
        }
        
        public System.DateTime m_DateTime {
            get {
                return this.m_DateTimeField;
            }
            set {
                this.m_DateTimeField = value;
            }
        }
        
        public bool m_DateTime_Is_Null {
            get {
                return this.m_DateTime_Is_NullField;
            }
            set {
                this.m_DateTime_Is_NullField = value;
            }
        }
        
        public bool m_Viewed {
            get {
                return this.m_ViewedField;
            }
            set {
                this.m_ViewedField = value;
            }
        }
        
        public bool m_Viewed_Is_Null {
            get {
                return this.m_Viewed_Is_NullField;
            }
            set {
                this.m_Viewed_Is_NullField = value;
            }
        }
        
        public short m_CallbackState {
            get {
                return this.m_CallbackStateField;
            }
            set {
                this.m_CallbackStateField = value;
            }
        }
        
        public bool m_CallbackState_Is_Null {
            get {
                return this.m_CallbackState_Is_NullField;
            }
            set {
                this.m_CallbackState_Is_NullField = value;
            }
        }
        
        public string m_CalledNumber {
            get {
                return this.m_CalledNumberField;
            }
            set {
                this.m_CalledNumberField = value;
            }
        }
        
        public bool m_CalledNumber_Is_Null {
            get {
                return this.m_CalledNumber_Is_NullField;
            }
            set {
                this.m_CalledNumber_Is_NullField = value;
            }
        }
        
        public string m_CalledName {
            get {
                return this.m_CalledNameField;
            }
            set {
                this.m_CalledNameField = value;
            }
        }
        
        public bool m_CalledName_Is_Null {
            get {
                return this.m_CalledName_Is_NullField;
            }
            set {
                this.m_CalledName_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.phonevendor.example")]
    public class TRedialItemEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_IdField;
        
        private bool m_Id_Is_NullField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private string m_NumberField;
        
        private bool m_Number_Is_NullField;
        
        private System.DateTime m_DateTimeField;
        
        private bool m_DateTime_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_Id {
            get {
                return this.m_IdField;
            }
            set {
                this.m_IdField = value;
            }
        }
        
        public bool m_Id_Is_Null {
            get {
                return this.m_Id_Is_NullField;
            }
            set {
                this.m_Id_Is_NullField = value;
            }
        }
        
        public int m_UserID {
            get {
                return this.m_UserIDField;
            }
            set {
                this.m_UserIDField = value;
            }
        }
        
        public bool m_UserID_Is_Null {
            get {
                return this.m_UserID_Is_NullField;
            }
            set {
                this.m_UserID_Is_NullField = value;
            }
        }
        
        public string m_Number {
            get {
                return this.m_NumberField;
            }
            set {
                this.m_NumberField = value;
            }
        }
        
        public bool m_Number_Is_Null {
            get {
                return this.m_Number_Is_NullField;
            }
            set {
                this.m_Number_Is_NullField = value;
            }
        }
        
        public System.DateTime m_DateTime {
            get {
                return this.m_DateTimeField;
            }
            set {
                this.m_DateTimeField = value;
            }
        }
        
        public bool m_DateTime_Is_Null {
            get {
                return this.m_DateTime_Is_NullField;
            }
            set {
                this.m_DateTime_Is_NullField = value;
            }
        }
        
        public string m_Name {
            get {
                return this.m_NameField;
            }
            set {
                this.m_NameField = value;
            }
        }
        
        public bool m_Name_Is_Null {
            get {
                return this.m_Name_Is_NullField;
            }
            set {
                this.m_Name_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.phonevendor.example")]
    public class TUserNumberMappingViewEntry {
        
        private System.Guid m_DataRowIdField;
        
        private bool m_GroupNumberField;
        
        private bool m_GroupNumber_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
        private string m_InternalNumberField;
        
        private bool m_InternalNumber_Is_NullField;
        
        private string m_PublicNumberField;
        
        private bool m_PublicNumber_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public bool m_GroupNumber {
            get {
                return this.m_GroupNumberField;
            }
            set {
                this.m_GroupNumberField = value;
            }
        }
        
        public bool m_GroupNumber_Is_Null {
            get {
                return this.m_GroupNumber_Is_NullField;
            }
            set {
                this.m_GroupNumber_Is_NullField = value;
            }
        }
        
        public string m_Name {
            get {
                return this.m_NameField;
            }
            set {
                this.m_NameField = value;
            }
        }
        
        public bool m_Name_Is_Null {
            get {
                return this.m_Name_Is_NullField;
            }
            set {
                this.m_Name_Is_NullField = value;
            }
        }
        
        public string m_InternalNumber {
            get {
                return this.m_InternalNumberField;
            }
            set {
                this.m_InternalNumberField = value;
            }
        }
        
        public bool m_InternalNumber_Is_Null {
            get {
                return this.m_InternalNumber_Is_NullField;
            }
            set {
                this.m_InternalNumber_Is_NullField = value;
            }
        }
        
        public string m_PublicNumber {
            get {
                return this.m_PublicNumberField;
            }
            set {
                this.m_PublicNumberField = value;
            }
        }
        
        public bool m_PublicNumber_Is_Null {
            get {
                return this.m_PublicNumber_Is_NullField;
            }
            set {
                this.m_PublicNumber_Is_NullField = value;
            }
        }
    }
}
