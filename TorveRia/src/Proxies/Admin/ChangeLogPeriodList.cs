/*
 * Wraps reporting periods received from the admin web service facade as ChangeLogPeriod objects,
 * which expose the period bounds as SDateTime values and derive a CSV export file name once a
 * period has ended.
 */
#region Using directives

using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.WSAdminFacade;

using System;
using System.Collections.Generic;

#endregion

namespace TorveRia.Proxies.Admin
{
	public class ChangeLogPeriodList : List<ChangeLogPeriod>
	{
		/// <summary>
		/// Presizes the capacity to the array length and wraps each period in array order.
		/// </summary>
		internal ChangeLogPeriodList(TReportingPeriod[] tPreriods) : base(tPreriods.Length)
		{
			foreach (TReportingPeriod entry in tPreriods)
				Add(new ChangeLogPeriod(entry));
		}
	}

	public class ChangeLogPeriod
	{
		private TReportingPeriod m_tPeriod;

		internal ChangeLogPeriod(TReportingPeriod period)
		{
			m_tPeriod = period;
		}

		public SDateTime PeriodBegin
		{
			get	
			{
				return new SDateTime(m_tPeriod.m_PeriodBegin);
			}
		}

		public SDateTime PeriodEnd
		{
			get	
			{
				return new SDateTime(m_tPeriod.m_PeriodEnd);
			}
		}

		public string ExportFileName
		{
			get
			{
				// Compares by day against the local current date: the period must end in an
				// earlier year, or earlier in the current year. A period ending today or later
				// gets an empty name. The '-yyyyMMdd' format puts a hyphen before each date.
				if ((m_tPeriod.m_PeriodEnd.Year < DateTime.Now.Year) || 
				    (m_tPeriod.m_PeriodEnd.DayOfYear < DateTime.Now.DayOfYear && 
				     m_tPeriod.m_PeriodEnd.Year == DateTime.Now.Year))
				     return string.Format("IpPbxChangeLog{0}{1}.csv", m_tPeriod.m_PeriodBegin.ToString("-yyyyMMdd"), m_tPeriod.m_PeriodEnd.ToString("-yyyyMMdd"));
				else
					return string.Empty;
			}
		}
	}

}
