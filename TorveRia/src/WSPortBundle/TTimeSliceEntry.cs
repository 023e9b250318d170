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
	public class TTimeSliceEntry
	{
		private Guid m_DataRowIdField;
		private Int32 m_EntryIDField;
		private bool m_EntryID_Is_NullField;
		private Int32 m_RoutedNumbersEntryIDField;
		private bool m_RoutedNumbersEntryID_Is_NullField;
		private byte m_DayOfWeekField;
		private bool m_DayOfWeek_Is_NullField;
		private Int16 m_StartMinOfDayField;
		private bool m_StartMinOfDay_Is_NullField;
		private Int16 m_EndMinOfDayField;
		private bool m_EndMinOfDay_Is_NullField;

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
		public byte m_DayOfWeek
		{
			get
			{
				return this.m_DayOfWeekField;
			}
			set
			{
				this.m_DayOfWeekField = value;
			}
		}
		public bool m_DayOfWeek_Is_Null
		{
			get
			{
				return this.m_DayOfWeek_Is_NullField;
			}
			set
			{
				this.m_DayOfWeek_Is_NullField = value;
			}
		}
		public Int16 m_StartMinOfDay
		{
			get
			{
				return this.m_StartMinOfDayField;
			}
			set
			{
				this.m_StartMinOfDayField = value;
			}
		}
		public bool m_StartMinOfDay_Is_Null
		{
			get
			{
				return this.m_StartMinOfDay_Is_NullField;
			}
			set
			{
				this.m_StartMinOfDay_Is_NullField = value;
			}
		}
		public Int16 m_EndMinOfDay
		{
			get
			{
				return this.m_EndMinOfDayField;
			}
			set
			{
				this.m_EndMinOfDayField = value;
			}
		}
		public bool m_EndMinOfDay_Is_Null
		{
			get
			{
				return this.m_EndMinOfDay_Is_NullField;
			}
			set
			{
				this.m_EndMinOfDay_Is_NullField = value;
			}
		}
	}
}
