using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace TorveRia.WSPortBundle
{
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://www.oblero.de")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
	public class TPortBundleEntry
	{
		private Guid m_DataRowIdField;
		private TRoutedNumberEnum m_TRoutedNumberEnumField;
		private TPortEnum m_TPortEnumField;
		private TPortBundleLineOutNumReplEnum m_TPortBundleLineOutNumReplEnumField;
		private TPortBundleParameterEnum m_TPortBundleParameterEnumField;
		private Int32 m_PortBundleIDField;
		private bool m_PortBundleID_Is_NullField;
		private Int32 m_LocationIDField;
		private bool m_LocationID_Is_NullField;
		private Int32 m_ProfileIDField;
		private bool m_ProfileID_Is_NullField;
		private string m_NameField;
		private bool m_Name_Is_NullField;
		private bool m_EnableLCRField;
		private bool m_EnableLCR_Is_NullField;
		private string m_AccessPrefixField;
		private bool m_AccessPrefix_Is_NullField;
		private string m_ProviderSettingsNameField;
		private bool m_ProviderSettingsName_Is_NullField;
		private bool m_CustomProviderSettingsEnabledField;
		private bool m_CustomProviderSettingsEnabled_Is_NullField;
		private string m_ProviderIDField;
		private bool m_ProviderID_Is_NullField;
		private Int16 m_PortBundleTypeField;
		private bool m_PortBundleType_Is_NullField;
		private string m_DescriptionField;
		private bool m_Description_Is_NullField;
		private string m_OutBoundCalledNumberConversionField;
		private bool m_OutBoundCalledNumberConversion_Is_NullField;
		private string m_OutBoundCallingNumberConversionField;
		private bool m_OutBoundCallingNumberConversion_Is_NullField;
		private string m_InBoundCalledNumberConversionField;
		private bool m_InBoundCalledNumberConversion_Is_NullField;
		private string m_InBoundCallingNumberConversionField;
		private bool m_InBoundCallingNumberConversion_Is_NullField;
		private bool m_EnableCallRecordingField;
		private bool m_EnableCallRecording_Is_NullField;
		private string m_MasterPBXPublicAccessPrefixField;
		private bool m_MasterPBXPublicAccessPrefix_Is_NullField;

		public Guid m_DataRowId
		{
			get
			{
				return this.m_DataRowIdField;
			}
			set
			{
				this.m_DataRowIdField = value;
			}
		}
		public TRoutedNumberEnum m_TRoutedNumberEnum
		{
			get
			{
				return this.m_TRoutedNumberEnumField;
			}
			set
			{
				this.m_TRoutedNumberEnumField = value;
			}
		}
		public TPortEnum m_TPortEnum
		{
			get
			{
				return this.m_TPortEnumField;
			}
			set
			{
				this.m_TPortEnumField = value;
			}
		}
		public TPortBundleLineOutNumReplEnum m_TPortBundleLineOutNumReplEnum
		{
			get
			{
				return this.m_TPortBundleLineOutNumReplEnumField;
			}
			set
			{
				this.m_TPortBundleLineOutNumReplEnumField = value;
			}
		}
		public TPortBundleParameterEnum m_TPortBundleParameterEnum
		{
			get
			{
				return this.m_TPortBundleParameterEnumField;
			}
			set
			{
				this.m_TPortBundleParameterEnumField = value;
			}
		}
		public Int32 m_PortBundleID
		{
			get
			{
				return this.m_PortBundleIDField;
			}
			set
			{
				this.m_PortBundleIDField = value;
			}
		}
		public bool m_PortBundleID_Is_Null
		{
			get
			{
				return this.m_PortBundleID_Is_NullField;
			}
			set
			{
				this.m_PortBundleID_Is_NullField = value;
			}
		}
		public Int32 m_LocationID
		{
			get
			{
				return this.m_LocationIDField;
			}
			set
			{
				this.m_LocationIDField = value;
			}
		}
		public bool m_LocationID_Is_Null
		{
			get
			{
				return this.m_LocationID_Is_NullField;
			}
			set
			{
				this.m_LocationID_Is_NullField = value;
			}
		}
		public Int32 m_ProfileID
		{
			get
			{
				return this.m_ProfileIDField;
			}
			set
			{
				this.m_ProfileIDField = value;
			}
		}
		public bool m_ProfileID_Is_Null
		{
			get
			{
				return this.m_ProfileID_Is_NullField;
			}
			set
			{
				this.m_ProfileID_Is_NullField = value;
			}
		}
		public string m_Name
		{
			get
			{
				return this.m_NameField;
			}
			set
			{
				this.m_NameField = value;
			}
		}
		public bool m_Name_Is_Null
		{
			get
			{
				return this.m_Name_Is_NullField;
			}
			set
			{
				this.m_Name_Is_NullField = value;
			}
		}
		public bool m_EnableLCR
		{
			get
			{
				return this.m_EnableLCRField;
			}
			set
			{
				this.m_EnableLCRField = value;
			}
		}
		public bool m_EnableLCR_Is_Null
		{
			get
			{
				return this.m_EnableLCR_Is_NullField;
			}
			set
			{
				this.m_EnableLCR_Is_NullField = value;
			}
		}
		public string m_AccessPrefix
		{
			get
			{
				return this.m_AccessPrefixField;
			}
			set
			{
				this.m_AccessPrefixField = value;
			}
		}
		public bool m_AccessPrefix_Is_Null
		{
			get
			{
				return this.m_AccessPrefix_Is_NullField;
			}
			set
			{
				this.m_AccessPrefix_Is_NullField = value;
			}
		}
		public string m_ProviderSettingsName
		{
			get
			{
				return this.m_ProviderSettingsNameField;
			}
			set
			{
				this.m_ProviderSettingsNameField = value;
			}
		}
		public bool m_ProviderSettingsName_Is_Null
		{
			get
			{
				return this.m_ProviderSettingsName_Is_NullField;
			}
			set
			{
				this.m_ProviderSettingsName_Is_NullField = value;
			}
		}
		public bool m_CustomProviderSettingsEnabled
		{
			get
			{
				return this.m_CustomProviderSettingsEnabledField;
			}
			set
			{
				this.m_CustomProviderSettingsEnabledField = value;
			}
		}
		public bool m_CustomProviderSettingsEnabled_Is_Null
		{
			get
			{
				return this.m_CustomProviderSettingsEnabled_Is_NullField;
			}
			set
			{
				this.m_CustomProviderSettingsEnabled_Is_NullField = value;
			}
		}
		public string m_ProviderID
		{
			get
			{
				return this.m_ProviderIDField;
			}
			set
			{
				this.m_ProviderIDField = value;
			}
		}
		public bool m_ProviderID_Is_Null
		{
			get
			{
				return this.m_ProviderID_Is_NullField;
			}
			set
			{
				this.m_ProviderID_Is_NullField = value;
			}
		}
		public Int16 m_PortBundleType
		{
			get
			{
				return this.m_PortBundleTypeField;
			}
			set
			{
				this.m_PortBundleTypeField = value;
			}
		}
		public bool m_PortBundleType_Is_Null
		{
			get
			{
				return this.m_PortBundleType_Is_NullField;
			}
			set
			{
				this.m_PortBundleType_Is_NullField = value;
			}
		}
		public string m_Description
		{
			get
			{
				return this.m_DescriptionField;
			}
			set
			{
				this.m_DescriptionField = value;
			}
		}
		public bool m_Description_Is_Null
		{
			get
			{
				return this.m_Description_Is_NullField;
			}
			set
			{
				this.m_Description_Is_NullField = value;
			}
		}
		public string m_OutBoundCalledNumberConversion
		{
			get
			{
				return this.m_OutBoundCalledNumberConversionField;
			}
			set
			{
				this.m_OutBoundCalledNumberConversionField = value;
			}
		}
		public bool m_OutBoundCalledNumberConversion_Is_Null
		{
			get
			{
				return this.m_OutBoundCalledNumberConversion_Is_NullField;
			}
			set
			{
				this.m_OutBoundCalledNumberConversion_Is_NullField = value;
			}
		}
		public string m_OutBoundCallingNumberConversion
		{
			get
			{
				return this.m_OutBoundCallingNumberConversionField;
			}
			set
			{
				this.m_OutBoundCallingNumberConversionField = value;
			}
		}
		public bool m_OutBoundCallingNumberConversion_Is_Null
		{
			get
			{
				return this.m_OutBoundCallingNumberConversion_Is_NullField;
			}
			set
			{
				this.m_OutBoundCallingNumberConversion_Is_NullField = value;
			}
		}
		public string m_InBoundCalledNumberConversion
		{
			get
			{
				return this.m_InBoundCalledNumberConversionField;
			}
			set
			{
				this.m_InBoundCalledNumberConversionField = value;
			}
		}
		public bool m_InBoundCalledNumberConversion_Is_Null
		{
			get
			{
				return this.m_InBoundCalledNumberConversion_Is_NullField;
			}
			set
			{
				this.m_InBoundCalledNumberConversion_Is_NullField = value;
			}
		}
		public string m_InBoundCallingNumberConversion
		{
			get
			{
				return this.m_InBoundCallingNumberConversionField;
			}
			set
			{
				this.m_InBoundCallingNumberConversionField = value;
			}
		}
		public bool m_InBoundCallingNumberConversion_Is_Null
		{
			get
			{
				return this.m_InBoundCallingNumberConversion_Is_NullField;
			}
			set
			{
				this.m_InBoundCallingNumberConversion_Is_NullField = value;
			}
		}
		public bool m_EnableCallRecording
		{
			get
			{
				return this.m_EnableCallRecordingField;
			}
			set
			{
				this.m_EnableCallRecordingField = value;
			}
		}
		public bool m_EnableCallRecording_Is_Null
		{
			get
			{
				return this.m_EnableCallRecording_Is_NullField;
			}
			set
			{
				this.m_EnableCallRecording_Is_NullField = value;
			}
		}
		public string m_MasterPBXPublicAccessPrefix
		{
			get
			{
				return this.m_MasterPBXPublicAccessPrefixField;
			}
			set
			{
				this.m_MasterPBXPublicAccessPrefixField = value;
			}
		}
		public bool m_MasterPBXPublicAccessPrefix_Is_Null
		{
			get
			{
				return this.m_MasterPBXPublicAccessPrefix_Is_NullField;
			}
			set
			{
				this.m_MasterPBXPublicAccessPrefix_Is_NullField = value;
			}
		}
	}
}
