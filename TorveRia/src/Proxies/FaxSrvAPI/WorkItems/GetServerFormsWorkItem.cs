/*
 * Wraps one GetServerForms call. The forms string given to the constructor is passed by reference.
 * After _SendRequest, the forms property returns the value the proxy left in it, together with the
 * result flag and the error code.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSFaxSrvAPI;
	
	internal class GetServerFormsWorkItem : FaxSrvAPIWorkItem
	{
		private String m_forms;
		private Boolean m_RetVal;
		private UInt32 m_ErrorCode;
	
		public GetServerFormsWorkItem(ALTALIXFaxSrvAPIWse proxy, String forms) : base( proxy)
		{
			m_forms = forms;
		}
	
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetServerForms(ref m_forms, out m_ErrorCode);
		}
	
		public Boolean RetVal { get { return m_RetVal; }}
		public UInt32 ErrorCode { get { return m_ErrorCode; }}
		public String forms { get { return m_forms; }}
	}
}
