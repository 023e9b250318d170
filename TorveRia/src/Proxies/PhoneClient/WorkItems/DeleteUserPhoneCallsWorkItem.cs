/*
 * Wraps one DeleteUserPhoneCalls call on the phone client proxy that takes no arguments; nothing
 * is returned or stored.
 */
namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	using TorveRia;
	using TorveRia.WSPhoneClientFacade;
	
	internal class DeleteUserPhoneCallsWorkItem : PhoneClientWorkItem
	{
		public DeleteUserPhoneCallsWorkItem( TaldeRen proxy) : base( proxy )
		{}
		protected override void _SendRequest()
		{
			m_Proxy.DeleteUserPhoneCalls();
		}
	}
}
