/*
 * Reads the PBX phonebook through a name filter, with a flag for hidden entries. Both values are
 * fixed at construction, and RetVal holds the result of the single proxy call.
 */
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class GetPBXPhonebookWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		TPBXPhonebookEnum m_RetVal;
		string m_sNameFilter;
		bool m_bShowHidden;


		public GetPBXPhonebookWorkItem(WellaTiaWse proxy, string sNameFilter, bool bShowHidden)
			: base(proxy)
		{
			m_bShowHidden = bShowHidden;
			m_sNameFilter = sNameFilter;
		}
		#endregion
		#region Public item fields
		public TPBXPhonebookEnum RetVal
		{
			get
			{
				return m_RetVal;
			}
		}
		#endregion
		#region Protected
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetPBXPhonebook(m_sNameFilter, m_bShowHidden);
		}
		#endregion
	}
}
