/*
 * Looks up the owner of a public number with GetPublicNumberOwner; the boolean result goes to
 * RetVal and the three out values to GroupFound, FoundEntryID and FoundName.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class GetPublicNumberOwnerWorkItem : PhoneClientWorkItem
	{
		private string m_Number;
		private bool m_GroupFound;
		private bool m_RetVal;
		private int m_FoundEntryID;
		private string m_FoundName;

		public bool GroupFound
		{
			get {return m_GroupFound;}
		}

		public int FoundEntryID
		{
			get{return m_FoundEntryID;}
		}

		public string FoundName
		{
			get{return m_FoundName;}
		}
        
		public GetPublicNumberOwnerWorkItem(LibManager libManager, TaldeRen proxy, string Number)
			:base(libManager, proxy)
		{
			m_Number = Number;
		}

		protected override void _SendRequest()
		{
			// One call writes all four fields, so the properties hold lookup data only after
			// _SendRequest; before that they read false, 0 and null.
			m_RetVal = m_Proxy.GetPublicNumberOwner(m_Number, out m_GroupFound, out m_FoundEntryID, out m_FoundName);
		}
        
		public bool RetVal
		{
			get 
			{
				return m_RetVal;
			}
		}
	}
}
