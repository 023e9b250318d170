/*
 * Wraps one FillFeatureList call. The caller's feature array goes to the proxy by reference,
 * together with the user id. FeatureList returns the array as it stands after the call; no result
 * flag or error code is kept.
 */
namespace TorveRia.Proxies.FaxSrvAPI.WorkItems
{
	using System;
	
	using TorveRia;
	
	using TorveRia.WSFaxSrvAPI;
	
	internal class FillFeatureListWorkItem : FaxSrvAPIWorkItem
	{
		private Int32 m_UserID;
		private TFeature[] m_FeatureList;
	
		public FillFeatureListWorkItem(ALTALIXFaxSrvAPIWse proxy, Int32 UserID, TFeature [] FeatureList) : base( proxy)
		{
			m_UserID = UserID;
			m_FeatureList = FeatureList;
		}
	
		protected override void _SendRequest()
		{
			m_Proxy.FillFeatureList( m_UserID, ref m_FeatureList);
		}
	
		public TFeature[] FeatureList { get { return m_FeatureList; }}
	}
}
