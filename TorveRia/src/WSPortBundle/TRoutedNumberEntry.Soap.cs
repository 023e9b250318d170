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
	public class TRoutedNumberEntry
	{
		private Guid m_DataRowIdField;
		private TTimeSliceEnum m_TTimeSliceEnumField;
		private Int32 m_RoutedNumbersEntryIDField;
		private bool m_RoutedNumbersEntryID_Is_NullField;
		private bool m_GrantAccessField;
		private bool m_GrantAccess_Is_NullField;
		private Int16 m_PriorityField;
		private bool m_Priority_Is_NullField;
		private bool m_NoFurtherRetriesField;
		private bool m_NoFurtherRetries_Is_NullField;
		private string m_PrefixField;
		private bool m_Prefix_Is_NullField;
		private Int32 m_PortBundleIDField;
		private bool m_PortBundleID_Is_NullField;
		private string m_NumberFilterField;
		private bool m_NumberFilter_Is_NullField;
		private Int16 m_RetriesField;
		private bool m_Retries_Is_NullField;
		private string m_DescriptionField;
		private bool m_Description_Is_NullField;
		private bool m_EnabledField;
		private bool m_Enabled_Is_NullField;
		private Int32 m_LocationRestrictionField;
		private bool m_LocationRestriction_Is_NullField;
		private Int32 m_UserRestrictionField;
		private bool m_UserRestriction_Is_NullField;
		private Int32 m_GroupRestrictionField;
		private bool m_GroupRestriction_Is_NullField;
		private string m_SourceNumberRestrictionField;
		private bool m_SourceNumberRestriction_Is_NullField;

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
		public TTimeSliceEnum m_TTimeSliceEnum
		{
			get
			{
				return this.m_TTimeSliceEnumField;
			}
			set
			{
				this.m_TTimeSliceEnumField = value;
			}
		}
		public Int32 m_RoutedNumbersEntryID
		{
			get
			{
				return this.m_RoutedNumbersEntryIDField;
			}
			set
			{
				this.m_RoutedNumbersEntryIDField = value;
			}
		}
		public bool m_RoutedNumbersEntryID_Is_Null
		{
			get
			{
				return this.m_RoutedNumbersEntryID_Is_NullField;
			}
			set
			{
				this.m_RoutedNumbersEntryID_Is_NullField = value;
			}
		}
		public bool m_GrantAccess
		{
			get
			{
				return this.m_GrantAccessField;
			}
			set
			{
				this.m_GrantAccessField = value;
			}
		}
		public bool m_GrantAccess_Is_Null
		{
			get
			{
				return this.m_GrantAccess_Is_NullField;
			}
			set
			{
				this.m_GrantAccess_Is_NullField = value;
			}
		}
		public Int16 m_Priority
		{
			get
			{
				return this.m_PriorityField;
			}
			set
			{
				this.m_PriorityField = value;
			}
		}
		public bool m_Priority_Is_Null
		{
			get
			{
				return this.m_Priority_Is_NullField;
			}
			set
			{
				this.m_Priority_Is_NullField = value;
			}
		}
		public bool m_NoFurtherRetries
		{
			get
			{
				return this.m_NoFurtherRetriesField;
			}
			set
			{
				this.m_NoFurtherRetriesField = value;
			}
		}
		public bool m_NoFurtherRetries_Is_Null
		{
			get
			{
				return this.m_NoFurtherRetries_Is_NullField;
			}
			set
			{
				this.m_NoFurtherRetries_Is_NullField = value;
			}
		}
		public string m_Prefix
		{
			get
			{
				return this.m_PrefixField;
			}
			set
			{
				this.m_PrefixField = value;
			}
		}
		public bool m_Prefix_Is_Null
		{
			get
			{
				return this.m_Prefix_Is_NullField;
			}
			set
			{
				this.m_Prefix_Is_NullField = value;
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
		public string m_NumberFilter
		{
			get
			{
				return this.m_NumberFilterField;
			}
			set
			{
				this.m_NumberFilterField = value;
			}
		}
		public bool m_NumberFilter_Is_Null
		{
			get
			{
				return this.m_NumberFilter_Is_NullField;
			}
			set
			{
				this.m_NumberFilter_Is_NullField = value;
			}
		}
		public Int16 m_Retries
		{
			get
			{
				return this.m_RetriesField;
			}
			set
			{
				this.m_RetriesField = value;
			}
		}
		public bool m_Retries_Is_Null
		{
			get
			{
				return this.m_Retries_Is_NullField;
			}
			set
			{
				this.m_Retries_Is_NullField = value;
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
		public bool m_Enabled
		{
			get
			{
				return this.m_EnabledField;
			}
			set
			{
				this.m_EnabledField = value;
			}
		}
		public bool m_Enabled_Is_Null
		{
			get
			{
				return this.m_Enabled_Is_NullField;
			}
			set
			{
				this.m_Enabled_Is_NullField = value;
			}
		}
		public Int32 m_LocationRestriction
		{
			get
			{
				return this.m_LocationRestrictionField;
			}
			set
			{
				this.m_LocationRestrictionField = value;
			}
		}
		public bool m_LocationRestriction_Is_Null
		{
			get
			{
				return this.m_LocationRestriction_Is_NullField;
			}
			set
			{
				this.m_LocationRestriction_Is_NullField = value;
			}
		}
		public Int32 m_UserRestriction
		{
			get
			{
				return this.m_UserRestrictionField;
			}
			set
			{
				this.m_UserRestrictionField = value;
			}
		}
		public bool m_UserRestriction_Is_Null
		{
			get
			{
				return this.m_UserRestriction_Is_NullField;
			}
			set
			{
				this.m_UserRestriction_Is_NullField = value;
			}
		}
		public Int32 m_GroupRestriction
		{
			get
			{
				return this.m_GroupRestrictionField;
			}
			set
			{
				this.m_GroupRestrictionField = value;
			}
		}
		public bool m_GroupRestriction_Is_Null
		{
			get
			{
				return this.m_GroupRestriction_Is_NullField;
			}
			set
			{
				this.m_GroupRestriction_Is_NullField = value;
			}
		}
		public string m_SourceNumberRestriction
		{
			get
			{
				return this.m_SourceNumberRestrictionField;
			}
			set
			{
				this.m_SourceNumberRestrictionField = value;
			}
		}
		public bool m_SourceNumberRestriction_Is_Null
		{
			get
			{
				return this.m_SourceNumberRestriction_Is_NullField;
			}
			set
			{
				this.m_SourceNumberRestriction_Is_NullField = value;
			}
		}
	}
}
