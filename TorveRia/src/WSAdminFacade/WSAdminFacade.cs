namespace TorveRia.WSAdminFacade {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TActiveCallEntry {
        
        private System.Guid m_DataRowIdField;
        
        private string m_OriginationNumberField;
        
        private bool m_OriginationNumber_Is_NullField;
        
        private string m_DestinationNumberField;
        
        private bool m_DestinationNumber_Is_NullField;
        
        private string m_OriginationNameField;
        
        private bool m_OriginationName_Is_NullField;
        
        private string m_DestinationNameField;
        
        private bool m_DestinationName_Is_NullField;
        
        private string m_OriginationDeviceNameField;
        
        private bool m_OriginationDeviceName_Is_NullField;
        
        private string m_DestinationDeviceNameField;
        
        private bool m_DestinationDeviceName_Is_NullField;
        
        private int m_CallStatusField;
        
        private bool m_CallStatus_Is_NullField;
        
        private string m_ChargesField;
        
        private bool m_Charges_Is_NullField;
        
        private System.DateTime m_StartField;
        
        private bool m_Start_Is_NullField;
        
        private long m_DurationField;
        
        private bool m_Duration_Is_NullField;
        
        private string m_ProjectNumberField;
        
        private bool m_ProjectNumber_Is_NullField;
        
        private string m_CalledNumberField;
        
        private bool m_CalledNumber_Is_NullField;
        
        private string m_CalledNameField;
        
        private bool m_CalledName_Is_NullField;
        
        private uint m_CallIDField;
        
        private bool m_CallID_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public string m_OriginationNumber {
            get {
                return this.m_OriginationNumberField;
            }
            set {
                this.m_OriginationNumberField = value;
            }
        }
        
        public bool m_OriginationNumber_Is_Null {
            get {
                return this.m_OriginationNumber_Is_NullField;
            }
            set {
                this.m_OriginationNumber_Is_NullField = value;
            }
        }
        
        public string m_DestinationNumber {
            get {
                return this.m_DestinationNumberField;
            }
            set {
                this.m_DestinationNumberField = value;
            }
        }
        
        public bool m_DestinationNumber_Is_Null {
            get {
                return this.m_DestinationNumber_Is_NullField;
            }
            set {
                this.m_DestinationNumber_Is_NullField = value;
            }
        }
        
        public string m_OriginationName {
            get {
                return this.m_OriginationNameField;
            }
            set {
                this.m_OriginationNameField = value;
            }
        }
        
        public bool m_OriginationName_Is_Null {
            get {
                return this.m_OriginationName_Is_NullField;
            }
            set {
                this.m_OriginationName_Is_NullField = value;
            }
        }
        
        public string m_DestinationName {
            get {
                return this.m_DestinationNameField;
            }
            set {
                this.m_DestinationNameField = value;
            }
        }
        
        public bool m_DestinationName_Is_Null {
            get {
                return this.m_DestinationName_Is_NullField;
            }
            set {
                this.m_DestinationName_Is_NullField = value;
            }
        }
        
        public string m_OriginationDeviceName {
            get {
                return this.m_OriginationDeviceNameField;
            }
            set {
                this.m_OriginationDeviceNameField = value;
            }
        }
        
        public bool m_OriginationDeviceName_Is_Null {
            get {
                return this.m_OriginationDeviceName_Is_NullField;
            }
            set {
                this.m_OriginationDeviceName_Is_NullField = value;
            }
        }
        
        public string m_DestinationDeviceName {
            get {
                return this.m_DestinationDeviceNameField;
            }
            set {
                this.m_DestinationDeviceNameField = value;
            }
        }
        
        public bool m_DestinationDeviceName_Is_Null {
            get {
                return this.m_DestinationDeviceName_Is_NullField;
            }
            set {
                this.m_DestinationDeviceName_Is_NullField = value;
            }
        }
        
        public int m_CallStatus {
            get {
                return this.m_CallStatusField;
            }
            set {
                this.m_CallStatusField = value;
            }
        }
        
        public bool m_CallStatus_Is_Null {
            get {
                return this.m_CallStatus_Is_NullField;
            }
            set {
                this.m_CallStatus_Is_NullField = value;
            }
        }
        
        public string m_Charges {
            get {
                return this.m_ChargesField;
            }
            set {
                this.m_ChargesField = value;
            }
        }
        
        public bool m_Charges_Is_Null {
            get {
                return this.m_Charges_Is_NullField;
            }
            set {
                this.m_Charges_Is_NullField = value;
            }
        }
        
        public System.DateTime m_Start {
            get {
                return this.m_StartField;
            }
            set {
                this.m_StartField = value;
            }
        }
        
        public bool m_Start_Is_Null {
            get {
                return this.m_Start_Is_NullField;
            }
            set {
                this.m_Start_Is_NullField = value;
            }
        }
        
        public long m_Duration {
            get {
                return this.m_DurationField;
            }
            set {
                this.m_DurationField = value;
            }
        }
        
        public bool m_Duration_Is_Null {
            get {
                return this.m_Duration_Is_NullField;
            }
            set {
                this.m_Duration_Is_NullField = value;
            }
        }
        
        public string m_ProjectNumber {
            get {
                return this.m_ProjectNumberField;
            }
            set {
                this.m_ProjectNumberField = value;
            }
        }
        
        public bool m_ProjectNumber_Is_Null {
            get {
                return this.m_ProjectNumber_Is_NullField;
            }
            set {
                this.m_ProjectNumber_Is_NullField = value;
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
        
        public uint m_CallID {
            get {
                return this.m_CallIDField;
            }
            set {
                this.m_CallIDField = value;
            }
        }
        
        public bool m_CallID_Is_Null {
            get {
                return this.m_CallID_Is_NullField;
            }
            set {
                this.m_CallID_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TAutomaticRoutingTableAdminViewEntry {
        
        private System.Guid m_DataRowIdField;
        
        private string m_MasterServerField;
        
        private bool m_MasterServer_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
        private int m_HopsField;
        
        private bool m_Hops_Is_NullField;
        
        private int m_PortIDField;
        
        private bool m_PortID_Is_NullField;
        
        private int m_PortBundleIDField;
        
        private bool m_PortBundleID_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public string m_MasterServer {
            get {
                return this.m_MasterServerField;
            }
            set {
                this.m_MasterServerField = value;
            }
        }
        
        public bool m_MasterServer_Is_Null {
            get {
                return this.m_MasterServer_Is_NullField;
            }
            set {
                this.m_MasterServer_Is_NullField = value;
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
        
        public int m_Hops {
            get {
                return this.m_HopsField;
            }
            set {
                this.m_HopsField = value;
            }
        }
        
        public bool m_Hops_Is_Null {
            get {
                return this.m_Hops_Is_NullField;
            }
            set {
                this.m_Hops_Is_NullField = value;
            }
        }
        
        public int m_PortID {
            get {
                return this.m_PortIDField;
            }
            set {
                this.m_PortIDField = value;
            }
        }
        
        public bool m_PortID_Is_Null {
            get {
                return this.m_PortID_Is_NullField;
            }
            set {
                this.m_PortID_Is_NullField = value;
            }
        }
        
        public int m_PortBundleID {
            get {
                return this.m_PortBundleIDField;
            }
            set {
                this.m_PortBundleIDField = value;
            }
        }
        
        public bool m_PortBundleID_Is_Null {
            get {
                return this.m_PortBundleID_Is_NullField;
            }
            set {
                this.m_PortBundleID_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TRoutingTableAdminView1Entry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_RoutedNumbersEntryIDField;
        
        private bool m_RoutedNumbersEntryID_Is_NullField;
        
        private bool m_GrantAccessField;
        
        private bool m_GrantAccess_Is_NullField;
        
        private string m_NumberFilterField;
        
        private bool m_NumberFilter_Is_NullField;
        
        private short m_PriorityField;
        
        private bool m_Priority_Is_NullField;
        
        private bool m_NoFurtherRetriesField;
        
        private bool m_NoFurtherRetries_Is_NullField;
        
        private string m_PrefixField;
        
        private bool m_Prefix_Is_NullField;
        
        private int m_PortBundleIDField;
        
        private bool m_PortBundleID_Is_NullField;
        
        private short m_RetriesField;
        
        private bool m_Retries_Is_NullField;
        
        private string m_DescriptionField;
        
        private bool m_Description_Is_NullField;
        
        private string m_PortBundleNameField;
        
        private bool m_PortBundleName_Is_NullField;
        
        private int m_DayOfWeekField;
        
        private bool m_DayOfWeek_Is_NullField;
        
        private short m_StartMinOfDayField;
        
        private bool m_StartMinOfDay_Is_NullField;
        
        private short m_EndMinOfDayField;
        
        private bool m_EndMinOfDay_Is_NullField;
        
        private bool m_EnabledField;
        
        private bool m_Enabled_Is_NullField;
        
        private int m_LocationRestrictionIDField;
        
        private bool m_LocationRestrictionID_Is_NullField;
        
        private string m_LocationRestrictionNameField;
        
        private bool m_LocationRestrictionName_Is_NullField;
        
        private int m_UserRestrictionIDField;
        
        private bool m_UserRestrictionID_Is_NullField;
        
        private string m_UserRestrictionNameField;
        
        private bool m_UserRestrictionName_Is_NullField;
        
        private int m_GroupRestrictionIDField;
        
        private bool m_GroupRestrictionID_Is_NullField;
        
        private string m_GroupRestrictionNameField;
        
        private bool m_GroupRestrictionName_Is_NullField;
        
        private string m_SourceNumberRestrictionField;
        
        private bool m_SourceNumberRestriction_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_RoutedNumbersEntryID {
            get {
                return this.m_RoutedNumbersEntryIDField;
            }
            set {
                this.m_RoutedNumbersEntryIDField = value;
            }
        }
        
        public bool m_RoutedNumbersEntryID_Is_Null {
            get {
                return this.m_RoutedNumbersEntryID_Is_NullField;
            }
            set {
                this.m_RoutedNumbersEntryID_Is_NullField = value;
            }
        }
        
        public bool m_GrantAccess {
            get {
                return this.m_GrantAccessField;
            }
            set {
                this.m_GrantAccessField = value;
            }
        }
        
        public bool m_GrantAccess_Is_Null {
            get {
                return this.m_GrantAccess_Is_NullField;
            }
            set {
                this.m_GrantAccess_Is_NullField = value;
            }
        }
        
        public string m_NumberFilter {
            get {
                return this.m_NumberFilterField;
            }
            set {
                this.m_NumberFilterField = value;
            }
        }
        
        public bool m_NumberFilter_Is_Null {
            get {
                return this.m_NumberFilter_Is_NullField;
            }
            set {
                this.m_NumberFilter_Is_NullField = value;
            }
        }
        
        public short m_Priority {
            get {
                return this.m_PriorityField;
            }
            set {
                this.m_PriorityField = value;
            }
        }
        
        public bool m_Priority_Is_Null {
            get {
                return this.m_Priority_Is_NullField;
            }
            set {
                this.m_Priority_Is_NullField = value;
            }
        }
        
        public bool m_NoFurtherRetries {
            get {
                return this.m_NoFurtherRetriesField;
            }
            set {
                this.m_NoFurtherRetriesField = value;
            }
        }
        
        public bool m_NoFurtherRetries_Is_Null {
            get {
                return this.m_NoFurtherRetries_Is_NullField;
            }
            set {
                this.m_NoFurtherRetries_Is_NullField = value;
            }
        }
        
        public string m_Prefix {
            get {
                return this.m_PrefixField;
            }
            set {
                this.m_PrefixField = value;
            }
        }
        
        public bool m_Prefix_Is_Null {
            get {
                return this.m_Prefix_Is_NullField;
            }
            set {
                this.m_Prefix_Is_NullField = value;
            }
        }
        
        public int m_PortBundleID {
            get {
                return this.m_PortBundleIDField;
            }
            set {
                this.m_PortBundleIDField = value;
            }
        }
        
        public bool m_PortBundleID_Is_Null {
            get {
                return this.m_PortBundleID_Is_NullField;
            }
            set {
                this.m_PortBundleID_Is_NullField = value;
            }
        }
        
        public short m_Retries {
            get {
                return this.m_RetriesField;
            }
            set {
                this.m_RetriesField = value;
            }
        }
        
        public bool m_Retries_Is_Null {
            get {
                return this.m_Retries_Is_NullField;
            }
            set {
                this.m_Retries_Is_NullField = value;
            }
        }
        
        public string m_Description {
            get {
                return this.m_DescriptionField;
            }
            set {
                this.m_DescriptionField = value;
            }
        }
        
        public bool m_Description_Is_Null {
            get {
                return this.m_Description_Is_NullField;
            }
            set {
                this.m_Description_Is_NullField = value;
            }
        }
        
        public string m_PortBundleName {
            get {
                return this.m_PortBundleNameField;
            }
            set {
                this.m_PortBundleNameField = value;
            }
        }
        
        public bool m_PortBundleName_Is_Null {
            get {
                return this.m_PortBundleName_Is_NullField;
            }
            set {
                this.m_PortBundleName_Is_NullField = value;
            }
        }
        
        public int m_DayOfWeek {
            get {
                return this.m_DayOfWeekField;
            }
            set {
                this.m_DayOfWeekField = value;
            }
        }
        
        public bool m_DayOfWeek_Is_Null {
            get {
                return this.m_DayOfWeek_Is_NullField;
            }
            set {
                this.m_DayOfWeek_Is_NullField = value;
            }
        }
        
        public short m_StartMinOfDay {
            get {
                return this.m_StartMinOfDayField;
            }
            set {
                this.m_StartMinOfDayField = value;
            }
        }
        
        public bool m_StartMinOfDay_Is_Null {
            get {
                return this.m_StartMinOfDay_Is_NullField;
            }
            set {
                this.m_StartMinOfDay_Is_NullField = value;
            }
        }
        
        public short m_EndMinOfDay {
            get {
                return this.m_EndMinOfDayField;
            }
            set {
                this.m_EndMinOfDayField = value;
            }
        }
        
        public bool m_EndMinOfDay_Is_Null {
            get {
                return this.m_EndMinOfDay_Is_NullField;
            }
            set {
                this.m_EndMinOfDay_Is_NullField = value;
            }
        }
        
        public bool m_Enabled {
            get {
                return this.m_EnabledField;
            }
            set {
                this.m_EnabledField = value;
            }
        }
        
        public bool m_Enabled_Is_Null {
            get {
                return this.m_Enabled_Is_NullField;
            }
            set {
                this.m_Enabled_Is_NullField = value;
            }
        }
        
        public int m_LocationRestrictionID {
            get {
                return this.m_LocationRestrictionIDField;
            }
            set {
                this.m_LocationRestrictionIDField = value;
            }
        }
        
        public bool m_LocationRestrictionID_Is_Null {
            get {
                return this.m_LocationRestrictionID_Is_NullField;
            }
            set {
                this.m_LocationRestrictionID_Is_NullField = value;
            }
        }
        
        public string m_LocationRestrictionName {
            get {
                return this.m_LocationRestrictionNameField;
            }
            set {
                this.m_LocationRestrictionNameField = value;
            }
        }
        
        public bool m_LocationRestrictionName_Is_Null {
            get {
                return this.m_LocationRestrictionName_Is_NullField;
            }
            set {
                this.m_LocationRestrictionName_Is_NullField = value;
            }
        }
        
        public int m_UserRestrictionID {
            get {
                return this.m_UserRestrictionIDField;
            }
            set {
                this.m_UserRestrictionIDField = value;
            }
        }
        
        public bool m_UserRestrictionID_Is_Null {
            get {
                return this.m_UserRestrictionID_Is_NullField;
            }
            set {
                this.m_UserRestrictionID_Is_NullField = value;
            }
        }
        
        public string m_UserRestrictionName {
            get {
                return this.m_UserRestrictionNameField;
            }
            set {
                this.m_UserRestrictionNameField = value;
            }
        }
        
        public bool m_UserRestrictionName_Is_Null {
            get {
                return this.m_UserRestrictionName_Is_NullField;
            }
            set {
                this.m_UserRestrictionName_Is_NullField = value;
            }
        }
        
        public int m_GroupRestrictionID {
            get {
                return this.m_GroupRestrictionIDField;
            }
            set {
                this.m_GroupRestrictionIDField = value;
            }
        }
        
        public bool m_GroupRestrictionID_Is_Null {
            get {
                return this.m_GroupRestrictionID_Is_NullField;
            }
            set {
                this.m_GroupRestrictionID_Is_NullField = value;
            }
        }
        
        public string m_GroupRestrictionName {
            get {
                return this.m_GroupRestrictionNameField;
            }
            set {
                this.m_GroupRestrictionNameField = value;
            }
        }
        
        public bool m_GroupRestrictionName_Is_Null {
            get {
                return this.m_GroupRestrictionName_Is_NullField;
            }
            set {
                this.m_GroupRestrictionName_Is_NullField = value;
            }
        }
        
        public string m_SourceNumberRestriction {
            get {
                return this.m_SourceNumberRestrictionField;
            }
            set {
                this.m_SourceNumberRestrictionField = value;
            }
        }
        
        public bool m_SourceNumberRestriction_Is_Null {
            get {
                return this.m_SourceNumberRestriction_Is_NullField;
            }
            set {
                this.m_SourceNumberRestriction_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TNumberMappingAdminViewEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_PublicNumberIDField;
        
        private bool m_PublicNumberID_Is_NullField;
        
        private string m_PublicNumberField;
        
        private bool m_PublicNumber_Is_NullField;
        
        private string m_InternalNumberField;
        
        private bool m_InternalNumber_Is_NullField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        private int m_GroupIDField;
        
        private bool m_GroupID_Is_NullField;
        
        private int m_InternalNumberIDField;
        
        private bool m_InternalNumberID_Is_NullField;
        
        private string m_TrunksField;
        
        private bool m_Trunks_Is_NullField;
        
        private string m_UserOrGroupNameField;
        
        private bool m_UserOrGroupName_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_PublicNumberID {
            get {
                return this.m_PublicNumberIDField;
            }
            set {
                this.m_PublicNumberIDField = value;
            }
        }
        
        public bool m_PublicNumberID_Is_Null {
            get {
                return this.m_PublicNumberID_Is_NullField;
            }
            set {
                this.m_PublicNumberID_Is_NullField = value;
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
        
        public int m_GroupID {
            get {
                return this.m_GroupIDField;
            }
            set {
                this.m_GroupIDField = value;
            }
        }
        
        public bool m_GroupID_Is_Null {
            get {
                return this.m_GroupID_Is_NullField;
            }
            set {
                this.m_GroupID_Is_NullField = value;
            }
        }
        
        public int m_InternalNumberID {
            get {
                return this.m_InternalNumberIDField;
            }
            set {
                this.m_InternalNumberIDField = value;
            }
        }
        
        public bool m_InternalNumberID_Is_Null {
            get {
                return this.m_InternalNumberID_Is_NullField;
            }
            set {
                this.m_InternalNumberID_Is_NullField = value;
            }
        }
        
        public string m_Trunks {
            get {
                return this.m_TrunksField;
            }
            set {
                this.m_TrunksField = value;
            }
        }
        
        public bool m_Trunks_Is_Null {
            get {
                return this.m_Trunks_Is_NullField;
            }
            set {
                this.m_Trunks_Is_NullField = value;
            }
        }
        
        public string m_UserOrGroupName {
            get {
                return this.m_UserOrGroupNameField;
            }
            set {
                this.m_UserOrGroupNameField = value;
            }
        }
        
        public bool m_UserOrGroupName_Is_Null {
            get {
                return this.m_UserOrGroupName_Is_NullField;
            }
            set {
                this.m_UserOrGroupName_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TNumberRangeAdminViewEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_PortNumberRangeIDField;
        
        private bool m_PortNumberRangeID_Is_NullField;
        
        private int m_PortIDField;
        
        private bool m_PortID_Is_NullField;
        
        private int m_NumberTypeField;
        
        private bool m_NumberType_Is_NullField;
        
        private string m_CountryCodeField;
        
        private bool m_CountryCode_Is_NullField;
        
        private string m_AreaCodeField;
        
        private bool m_AreaCode_Is_NullField;
        
        private string m_HeadNumberField;
        
        private bool m_HeadNumber_Is_NullField;
        
        private string m_TailNumberStartField;
        
        private bool m_TailNumberStart_Is_NullField;
        
        private string m_TailNumberEndField;
        
        private bool m_TailNumberEnd_Is_NullField;
        
        private string m_RealmField;
        
        private bool m_Realm_Is_NullField;
        
        private int m_PortBundleIDField;
        
        private bool m_PortBundleID_Is_NullField;
        
        private string m_PortNameField;
        
        private bool m_PortName_Is_NullField;
        
        private int m_LocationIDField;
        
        private bool m_LocationID_Is_NullField;
        
        private string m_PortBundleNameField;
        
        private bool m_PortBundleName_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_PortNumberRangeID {
            get {
                return this.m_PortNumberRangeIDField;
            }
            set {
                this.m_PortNumberRangeIDField = value;
            }
        }
        
        public bool m_PortNumberRangeID_Is_Null {
            get {
                return this.m_PortNumberRangeID_Is_NullField;
            }
            set {
                this.m_PortNumberRangeID_Is_NullField = value;
            }
        }
        
        public int m_PortID {
            get {
                return this.m_PortIDField;
            }
            set {
                this.m_PortIDField = value;
            }
        }
        
        public bool m_PortID_Is_Null {
            get {
                return this.m_PortID_Is_NullField;
            }
            set {
                this.m_PortID_Is_NullField = value;
            }
        }
        
        public int m_NumberType {
            get {
                return this.m_NumberTypeField;
            }
            set {
                this.m_NumberTypeField = value;
            }
        }
        
        public bool m_NumberType_Is_Null {
            get {
                return this.m_NumberType_Is_NullField;
            }
            set {
                this.m_NumberType_Is_NullField = value;
            }
        }
        
        public string m_CountryCode {
            get {
                return this.m_CountryCodeField;
            }
            set {
                this.m_CountryCodeField = value;
            }
        }
        
        public bool m_CountryCode_Is_Null {
            get {
                return this.m_CountryCode_Is_NullField;
            }
            set {
                this.m_CountryCode_Is_NullField = value;
            }
        }
        
        public string m_AreaCode {
            get {
                return this.m_AreaCodeField;
            }
            set {
                this.m_AreaCodeField = value;
            }
        }
        
        public bool m_AreaCode_Is_Null {
            get {
                return this.m_AreaCode_Is_NullField;
            }
            set {
                this.m_AreaCode_Is_NullField = value;
            }
        }
        
        public string m_HeadNumber {
            get {
                return this.m_HeadNumberField;
            }
            set {
                this.m_HeadNumberField = value;
            }
        }
        
        public bool m_HeadNumber_Is_Null {
            get {
                return this.m_HeadNumber_Is_NullField;
            }
            set {
                this.m_HeadNumber_Is_NullField = value;
            }
        }
        
        public string m_TailNumberStart {
            get {
                return this.m_TailNumberStartField;
            }
            set {
                this.m_TailNumberStartField = value;
            }
        }
        
        public bool m_TailNumberStart_Is_Null {
            get {
                return this.m_TailNumberStart_Is_NullField;
            }
            set {
                this.m_TailNumberStart_Is_NullField = value;
            }
        }
        
        public string m_TailNumberEnd {
            get {
                return this.m_TailNumberEndField;
            }
            set {
                this.m_TailNumberEndField = value;
            }
        }
        
        public bool m_TailNumberEnd_Is_Null {
            get {
                return this.m_TailNumberEnd_Is_NullField;
            }
            set {
                this.m_TailNumberEnd_Is_NullField = value;
            }
        }
        
        public string m_Realm {
            get {
                return this.m_RealmField;
            }
            set {
                this.m_RealmField = value;
            }
        }
        
        public bool m_Realm_Is_Null {
            get {
                return this.m_Realm_Is_NullField;
            }
            set {
                this.m_Realm_Is_NullField = value;
            }
        }
        
        public int m_PortBundleID {
            get {
                return this.m_PortBundleIDField;
            }
            set {
                this.m_PortBundleIDField = value;
            }
        }
        
        public bool m_PortBundleID_Is_Null {
            get {
                return this.m_PortBundleID_Is_NullField;
            }
            set {
                this.m_PortBundleID_Is_NullField = value;
            }
        }
        
        public string m_PortName {
            get {
                return this.m_PortNameField;
            }
            set {
                this.m_PortNameField = value;
            }
        }
        
        public bool m_PortName_Is_Null {
            get {
                return this.m_PortName_Is_NullField;
            }
            set {
                this.m_PortName_Is_NullField = value;
            }
        }
        
        public int m_LocationID {
            get {
                return this.m_LocationIDField;
            }
            set {
                this.m_LocationIDField = value;
            }
        }
        
        public bool m_LocationID_Is_Null {
            get {
                return this.m_LocationID_Is_NullField;
            }
            set {
                this.m_LocationID_Is_NullField = value;
            }
        }
        
        public string m_PortBundleName {
            get {
                return this.m_PortBundleNameField;
            }
            set {
                this.m_PortBundleNameField = value;
            }
        }
        
        public bool m_PortBundleName_Is_Null {
            get {
                return this.m_PortBundleName_Is_NullField;
            }
            set {
                this.m_PortBundleName_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TSignalRelationViewEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_TypeField;
        
        private bool m_Type_Is_NullField;
        
        private int m_RelatedUserIdField;
        
        private bool m_RelatedUserId_Is_NullField;
        
        private int m_RelatedGroupIDField;
        
        private bool m_RelatedGroupID_Is_NullField;
        
        private bool m_SignalToField;
        
        private bool m_SignalTo_Is_NullField;
        
        private int m_SigRelIDField;
        
        private bool m_SigRelID_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_Type {
            get {
                return this.m_TypeField;
            }
            set {
                this.m_TypeField = value;
            }
        }
        
        public bool m_Type_Is_Null {
            get {
                return this.m_Type_Is_NullField;
            }
            set {
                this.m_Type_Is_NullField = value;
            }
        }
        
        public int m_RelatedUserId {
            get {
                return this.m_RelatedUserIdField;
            }
            set {
                this.m_RelatedUserIdField = value;
            }
        }
        
        public bool m_RelatedUserId_Is_Null {
            get {
                return this.m_RelatedUserId_Is_NullField;
            }
            set {
                this.m_RelatedUserId_Is_NullField = value;
            }
        }
        
        public int m_RelatedGroupID {
            get {
                return this.m_RelatedGroupIDField;
            }
            set {
                this.m_RelatedGroupIDField = value;
            }
        }
        
        public bool m_RelatedGroupID_Is_Null {
            get {
                return this.m_RelatedGroupID_Is_NullField;
            }
            set {
                this.m_RelatedGroupID_Is_NullField = value;
            }
        }
        
        public bool m_SignalTo {
            get {
                return this.m_SignalToField;
            }
            set {
                this.m_SignalToField = value;
            }
        }
        
        public bool m_SignalTo_Is_Null {
            get {
                return this.m_SignalTo_Is_NullField;
            }
            set {
                this.m_SignalTo_Is_NullField = value;
            }
        }
        
        public int m_SigRelID {
            get {
                return this.m_SigRelIDField;
            }
            set {
                this.m_SigRelIDField = value;
            }
        }
        
        public bool m_SigRelID_Is_Null {
            get {
                return this.m_SigRelID_Is_NullField;
            }
            set {
                this.m_SigRelID_Is_NullField = value;
            }
        }
    }
}
