#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace TorveRia.WSFaxJob {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TFaxServerQueueViewEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_JobIDField;

        private bool m_JobID_Is_NullField;

        private int m_StatusField;

        private bool m_Status_Is_NullField;
        
        private System.DateTime m_ScheduledTimeField;

        private bool m_ScheduledTime_Is_NullField;
        
        private string m_CallingNumberField;

        private bool m_CallingNumber_Is_NullField;
        
        private string m_CalledNumberField;

        private bool m_CalledNumber_Is_NullField;
        
        private bool m_IsLockedField;

        private bool m_IsLocked_Is_NullField;

        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_JobID {
            get {
                return this.m_JobIDField;
            }
            set {
                this.m_JobIDField = value;
            }
        }
        
        public bool m_JobID_Is_Null {
            get {
                return this.m_JobID_Is_NullField;
            }
            set {
                this.m_JobID_Is_NullField = value;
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
        
        public System.DateTime m_ScheduledTime {
            get {
                return this.m_ScheduledTimeField;
            }
            set {
                this.m_ScheduledTimeField = value;
            }
        }
        
        public bool m_ScheduledTime_Is_Null {
            get {
                return this.m_ScheduledTime_Is_NullField;
            }
            set {
                this.m_ScheduledTime_Is_NullField = value;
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
        
        public bool m_IsLocked {
            get {
                return this.m_IsLockedField;
            }
            set {
                this.m_IsLockedField = value;
            }
        }
        
        public bool m_IsLocked_Is_Null {
            get {
                return this.m_IsLocked_Is_NullField;
            }
            set {
                this.m_IsLocked_Is_NullField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TFaxAttachmentEntry {
        
        private System.Guid m_DataRowIdField;
        
        private int m_AttachmentIDField;

        private bool m_AttachmentID_Is_NullField;

        private int m_JobIDField;

        private bool m_JobID_Is_NullField;

        private int m_PositionField;

        private bool m_Position_Is_NullField;
        
        private bool m_CoverField;

        private bool m_Cover_Is_NullField;
        
        private string m_DescriptionField;

        private bool m_Description_Is_NullField;
        
        private int m_PagesField;

        private bool m_Pages_Is_NullField;
        
        private System.Guid m_FileIDField;

        private bool m_FileID_Is_NullField;
        
        private string m_FilenameField;

        private bool m_Filename_Is_NullField;

        public System.Guid m_DataRowId {
            get {
                return this.m_DataRowIdField;
            }
            set {
                this.m_DataRowIdField = value;
            }
        }
        
        public int m_AttachmentID {
            get {
                return this.m_AttachmentIDField;
            }
            set {
                this.m_AttachmentIDField = value;
            }
        }
        
        public bool m_AttachmentID_Is_Null {
            get {
                return this.m_AttachmentID_Is_NullField;
            }
            set {
                this.m_AttachmentID_Is_NullField = value;
            }
        }
        
        public int m_JobID {
            get {
                return this.m_JobIDField;
            }
            set {
                this.m_JobIDField = value;
            }
        }
        
        public bool m_JobID_Is_Null {
            get {
                return this.m_JobID_Is_NullField;
            }
            set {
                this.m_JobID_Is_NullField = value;
            }
        }
        
        public int m_Position {
            get {
                return this.m_PositionField;
            }
            set {
                this.m_PositionField = value;
            }
        }
        
        public bool m_Position_Is_Null {
            get {
                return this.m_Position_Is_NullField;
            }
            set {
                this.m_Position_Is_NullField = value;
            }
        }
        
        public bool m_Cover {
            get {
                return this.m_CoverField;
            }
            set {
                this.m_CoverField = value;
            }
        }
        
        public bool m_Cover_Is_Null {
            get {
                return this.m_Cover_Is_NullField;
            }
            set {
                this.m_Cover_Is_NullField = value;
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
        
        public int m_Pages {
            get {
                return this.m_PagesField;
            }
            set {
                this.m_PagesField = value;
            }
        }
        
        public bool m_Pages_Is_Null {
            get {
                return this.m_Pages_Is_NullField;
            }
            set {
                this.m_Pages_Is_NullField = value;
            }
        }
        
        public System.Guid m_FileID {
            get {
                return this.m_FileIDField;
            }
            set {
                this.m_FileIDField = value;
            }
        }
        
        public bool m_FileID_Is_Null {
            get {
                return this.m_FileID_Is_NullField;
            }
            set {
                this.m_FileID_Is_NullField = value;
            }
        }
        
        public string m_Filename {
            get {
                return this.m_FilenameField;
            }
            set {
                this.m_FilenameField = value;
            }
        }
        
        public bool m_Filename_Is_Null {
            get {
                return this.m_Filename_Is_NullField;
            }
            set {
                this.m_Filename_Is_NullField = value;
            }
        }
    }
}

#pragma warning restore 1591
