namespace TorveRia.WSFaxServerConfig {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TFaxFwdTableViewEntry {
        
        private System.Guid m_DataRowIdField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
        private string m_NumberField;
        
        private bool m_Number_Is_NullField;
        
        private bool m_HideField;
        
        private bool m_Hide_Is_NullField;
        
        private string m_PublicNumbersField;
        
        private bool m_PublicNumbers_Is_NullField;
        
        private bool m_FaxClientForwardingField;
        
        private bool m_FaxClientForwarding_Is_NullField;
        
        private string m_EmailForwardingsField;
        
        private bool m_EmailForwardings_Is_NullField;
        
        private string m_PrinterForwardingsField;
        
        private bool m_PrinterForwardings_Is_NullField;
        
        private int m_UserIDField;
        
        private bool m_UserID_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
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
        
        public bool m_Hide {
            get {
                return this.m_HideField;
            }
            set {
                this.m_HideField = value;
            }
        }
        
        public bool m_Hide_Is_Null {
            get {
                return this.m_Hide_Is_NullField;
            }
            set {
                this.m_Hide_Is_NullField = value;
            }
        }
        
        public string m_PublicNumbers {
            get {
                return this.m_PublicNumbersField;
            }
            set {
                this.m_PublicNumbersField = value;
            }
        }
        
        public bool m_PublicNumbers_Is_Null {
            get {
                return this.m_PublicNumbers_Is_NullField;
            }
            set {
                this.m_PublicNumbers_Is_NullField = value;
            }
        }
        
        public bool m_FaxClientForwarding {
            get {
                return this.m_FaxClientForwardingField;
            }
            set {
                this.m_FaxClientForwardingField = value;
            }
        }
        
        public bool m_FaxClientForwarding_Is_Null {
            get {
                return this.m_FaxClientForwarding_Is_NullField;
            }
            set {
                this.m_FaxClientForwarding_Is_NullField = value;
            }
        }
        
        public string m_EmailForwardings {
            get {
                return this.m_EmailForwardingsField;
            }
            set {
                this.m_EmailForwardingsField = value;
            }
        }
        
        public bool m_EmailForwardings_Is_Null {
            get {
                return this.m_EmailForwardings_Is_NullField;
            }
            set {
                this.m_EmailForwardings_Is_NullField = value;
            }
        }
        
        public string m_PrinterForwardings {
            get {
                return this.m_PrinterForwardingsField;
            }
            set {
                this.m_PrinterForwardingsField = value;
            }
        }
        
        public bool m_PrinterForwardings_Is_Null {
            get {
                return this.m_PrinterForwardings_Is_NullField;
            }
            set {
                this.m_PrinterForwardings_Is_NullField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TFaxPrinterEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_PrinterIDField;
        
        private bool m_PrinterID_Is_NullField;
        
        private int m_ServerIDField;
        
        private bool m_ServerID_Is_NullField;
        
        private string m_GatewayNameField;
        
        private bool m_GatewayName_Is_NullField;
        
        private string m_PrinterNameField;
        
        private bool m_PrinterName_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_PrinterID {
            get {
                return this.m_PrinterIDField;
            }
            set {
                this.m_PrinterIDField = value;
            }
        }
        
        public bool m_PrinterID_Is_Null {
            get {
                return this.m_PrinterID_Is_NullField;
            }
            set {
                this.m_PrinterID_Is_NullField = value;
            }
        }
        
        public int m_ServerID {
            get {
                return this.m_ServerIDField;
            }
            set {
                this.m_ServerIDField = value;
            }
        }
        
        public bool m_ServerID_Is_Null {
            get {
                return this.m_ServerID_Is_NullField;
            }
            set {
                this.m_ServerID_Is_NullField = value;
            }
        }
        
        public string m_GatewayName {
            get {
                return this.m_GatewayNameField;
            }
            set {
                this.m_GatewayNameField = value;
            }
        }
        
        public bool m_GatewayName_Is_Null {
            get {
                return this.m_GatewayName_Is_NullField;
            }
            set {
                this.m_GatewayName_Is_NullField = value;
            }
        }

        public string m_PrinterName {
            get {
                return this.m_PrinterNameField;
            }
            set {
                this.m_PrinterNameField = value;
            }
        }
        
        public bool m_PrinterName_Is_Null {
            get {
                return this.m_PrinterName_Is_NullField;
            }
            set {
                this.m_PrinterName_Is_NullField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TFaxChannelEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_ChannelIDField;
        
        private bool m_ChannelID_Is_NullField;
        
        private int m_ServerIDField;
        
        private bool m_ServerID_Is_NullField;
        
        private string m_NameField;
        
        private bool m_Name_Is_NullField;
        
        private string m_DescriptionField;
        
        private bool m_Description_Is_NullField;
        
        private int m_StatusField;
        
        private bool m_Status_Is_NullField;
        
        private string m_StatusStringField;
        
        private bool m_StatusString_Is_NullField;
        
        private bool m_SendModeField;
        
        private bool m_SendMode_Is_NullField;
        
        private bool m_ReceiveModeField;
        
        private bool m_ReceiveMode_Is_NullField;
        
        private string m_StationIDField;
        
        private bool m_StationID_Is_NullField;
        
        private int m_ReservationModeField;
        
        private bool m_ReservationMode_Is_NullField;
        
        private string m_ReservedNumbersField;
        
        private bool m_ReservedNumbers_Is_NullField;
        
        private string m_DefaultNumbersField;
        
        private bool m_DefaultNumbers_Is_NullField;
        
        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_ChannelID {
            get {
                return this.m_ChannelIDField;
            }
            set {
                this.m_ChannelIDField = value;
            }
        }
        
        public bool m_ChannelID_Is_Null {
            get {
                return this.m_ChannelID_Is_NullField;
            }
            set {
                this.m_ChannelID_Is_NullField = value;
            }
        }
        
        public int m_ServerID {
            get {
                return this.m_ServerIDField;
            }
            set {
                this.m_ServerIDField = value;
            }
        }
        
        public bool m_ServerID_Is_Null {
            get {
                return this.m_ServerID_Is_NullField;
            }
            set {
                this.m_ServerID_Is_NullField = value;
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
        
        public int m_Status {
            get {
                return this.m_StatusField;
            }
            set {
                this.m_StatusField = value;
            }
        }
        
        public bool m_Status_Is_Null {
            get {
                return this.m_Status_Is_NullField;
            }
            set {
                this.m_Status_Is_NullField = value;
            }
        }

        public string m_StatusString {
            get {
                return this.m_StatusStringField;
            }
            set {
                this.m_StatusStringField = value;
            }
        }
        
        public bool m_StatusString_Is_Null {
            get {
                return this.m_StatusString_Is_NullField;
            }
            set {
                this.m_StatusString_Is_NullField = value;
            }
        }
        
        public bool m_SendMode {
            get {
                return this.m_SendModeField;
            }
            set {
                this.m_SendModeField = value;
            }
        }
        
		public bool m_SendMode_Is_Null {
            get {
                return this.m_SendMode_Is_NullField;
            }
            set {
                this.m_SendMode_Is_NullField = value;
            }
        }
        
        public bool m_ReceiveMode {
            get {
                return this.m_ReceiveModeField;
            }
            set {
                this.m_ReceiveModeField = value;
            }
        }
        
        public bool m_ReceiveMode_Is_Null {
            get {
                return this.m_ReceiveMode_Is_NullField;
            }
            set {
                this.m_ReceiveMode_Is_NullField = value;
            }
        }
        
        public string m_StationID {
            get {
                return this.m_StationIDField;
            }
            set {
                this.m_StationIDField = value;
            }
        }
        
        public bool m_StationID_Is_Null {
            get {
                return this.m_StationID_Is_NullField;
            }
            set {
                this.m_StationID_Is_NullField = value;
            }
        }
        
        public int m_ReservationMode {
            get {
                return this.m_ReservationModeField;
            }
            set {
                this.m_ReservationModeField = value;
            }
        }
        
        public bool m_ReservationMode_Is_Null {
            get {
                return this.m_ReservationMode_Is_NullField;
            }
            set {
                this.m_ReservationMode_Is_NullField = value;
            }
        }
        
        public string m_ReservedNumbers {
            get {
                return this.m_ReservedNumbersField;
            }
            set {
                this.m_ReservedNumbersField = value;
            }
        }
        
        public bool m_ReservedNumbers_Is_Null {
            get {
                return this.m_ReservedNumbers_Is_NullField;
            }
            set {
                this.m_ReservedNumbers_Is_NullField = value;
            }
        }
        
        public string m_DefaultNumbers {
            get {
                return this.m_DefaultNumbersField;
            }
            set {
                this.m_DefaultNumbersField = value;
            }
        }
        
        public bool m_DefaultNumbers_Is_Null {
            get {
                return this.m_DefaultNumbers_Is_NullField;
            }
            set {
                this.m_DefaultNumbers_Is_NullField = value;
            }
        }
    }
}
