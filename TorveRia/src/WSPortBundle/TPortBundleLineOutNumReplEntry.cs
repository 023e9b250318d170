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
	public class TPortBundleLineOutNumReplEntry
	{
		private Guid m_DataRowIdField;
		private Int32 m_EntryIDField;
		private bool m_EntryID_Is_NullField;
		private Int32 m_PortBundleIDField;
		private bool m_PortBundleID_Is_NullField;
		private string m_NumberField;
		private bool m_Number_Is_NullField;
		private Int16 m_PartyTypeField;
		private bool m_PartyType_Is_NullField;
		private Int16 m_ReplacementTypeField;
		private bool m_ReplacementType_Is_NullField;
		private string m_ReplacementField;
		private bool m_Replacement_Is_NullField;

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
		public Int32 m_EntryID
		{
			get
			{
				return this.m_EntryIDField;
			}
			set
			{
				this.m_EntryIDField = value;
			}
		}
		public bool m_EntryID_Is_Null
		{
			get
			{
				return this.m_EntryID_Is_NullField;
			}
			set
			{
				this.m_EntryID_Is_NullField = value;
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
		public string m_Number
		{
			get
			{
				return this.m_NumberField;
			}
			set
			{
				this.m_NumberField = value;
			}
		}
		public bool m_Number_Is_Null
		{
			get
			{
				return this.m_Number_Is_NullField;
			}
			set
			{
				this.m_Number_Is_NullField = value;
			}
		}
		public Int16 m_PartyType
		{
			get
			{
				return this.m_PartyTypeField;
			}
			set
			{
				this.m_PartyTypeField = value;
			}
		}
		public bool m_PartyType_Is_Null
		{
			get
			{
				return this.m_PartyType_Is_NullField;
			}
			set
			{
				this.m_PartyType_Is_NullField = value;
			}
		}
		public Int16 m_ReplacementType
		{
			get
			{
				return this.m_ReplacementTypeField;
			}
			set
			{
				this.m_ReplacementTypeField = value;
			}
		}
		public bool m_ReplacementType_Is_Null
		{
			get
			{
				return this.m_ReplacementType_Is_NullField;
			}
			set
			{
				this.m_ReplacementType_Is_NullField = value;
			}
		}
		public string m_Replacement
		{
			get
			{
				return this.m_ReplacementField;
			}
			set
			{
				this.m_ReplacementField = value;
			}
		}
		public bool m_Replacement_Is_Null
		{
			get
			{
				return this.m_Replacement_Is_NullField;
			}
			set
			{
				this.m_Replacement_Is_NullField = value;
			}
		}
	}
}
