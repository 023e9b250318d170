/*
 * Wraps one call to the proxy's GetUserPhoneCallListEx, passing the OnlyNew flag from the
 * constructor. It stores the returned list enumeration for RetVal, which holds its default value
 * until _SendRequest runs.
 */
namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSPhoneClientFacade;
	
	internal class GetUserPhoneCallListWorkItem : PhoneClientWorkItem
	{
		private TUserPhoneCallListEnum m_RetVal;
		private Boolean m_OnlyNew;
	
		public GetUserPhoneCallListWorkItem(TaldeRen proxy, Boolean OnlyNew) : base( proxy )
		{
			m_OnlyNew = OnlyNew;
		}
	
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetUserPhoneCallListEx( m_OnlyNew);
		}
	
		public TUserPhoneCallListEnum RetVal { get { return m_RetVal; }}
	}
}
