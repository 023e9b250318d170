/*
 * Wraps one GetServerInfoNew call that takes no arguments. _SendRequest stores the TServerInfoNew
 * out value, the result flag and the error code. The properties return these, and they hold
 * default values until the call runs.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	using TorveRia.WSFaxSrvAPI;
	
	internal class GetServerInfoNewWorkItem : FaxSrvAPIWorkItem
	{
		private TServerInfoNew m_info;
		private UInt32 m_ErrorCode;
		private Boolean m_RetVal;
	
		public GetServerInfoNewWorkItem(ALTALIXFaxSrvAPIWse proxy) : base( proxy )
		{
		}
	
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetServerInfoNew(out m_info, out m_ErrorCode);
		}
	
		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
		public TServerInfoNew ServerInfoNew { get { return m_info; }}
	}
}
