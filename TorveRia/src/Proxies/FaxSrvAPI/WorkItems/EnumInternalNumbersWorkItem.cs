/*
 * Wraps one EnumInternalNumbers call and stores its outputs for the read-only properties once
 * _SendRequest runs.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSFaxSrvAPI;
	
	internal class EnumInternalNumbersWorkItem : FaxSrvAPIWorkItem
	{
		private Int32 m_pSize;
		private TInternalNumber[] m_Infos;
		private Boolean m_RetVal;
		private UInt32 m_ErrorCode;
	
		public EnumInternalNumbersWorkItem(ALTALIXFaxSrvAPIWse proxy, Int32 pSize) : base( proxy )
		{
			m_pSize = pSize;
		}
	
		protected override void _SendRequest()
		{
			// m_pSize is passed by ref: the constructor's value goes out and the proxy's value
			// replaces it, so pSize can differ from what the caller passed.
			m_RetVal = m_Proxy.EnumInternalNumbers(ref m_pSize, out m_Infos, out m_ErrorCode);
		}
	
		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
		public TInternalNumber [] Infos { get { return m_Infos; }}
		public Int32 pSize { get { return m_pSize; }}
	}
}
