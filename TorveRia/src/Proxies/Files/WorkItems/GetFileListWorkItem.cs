/*
 * Lists files from the file facade filtered by name, scope, categories, user, hidden flag and
 * culture, and stores the enumeration.
 */
using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
    internal class GetFileListWorkItem : FileFacadeWorkItem
	{
		private TFileListEnum m_RetVal;
		private string m_Name;
		private int m_Scope;
		private string[] m_Categories;
		private int m_UserID;
		private bool m_bShowHidden;
		private string m_Culture;

		public GetFileListWorkItem(LibManager libManager, ALTALIXFileFacadeWse proxy, string Name, int Scope, string[] Categories, int UserID, bool bShowHidden, string Culture) : base(libManager, proxy)
		{
		    m_Name = Name;
			m_Scope = Scope;
			m_Categories = Categories;
			m_UserID = UserID;
			m_bShowHidden = bShowHidden;
			m_Culture = Culture;
		}

		protected override void _SendRequest()
		{
			// All filters are passed exactly as stored, so a null Categories array from the caller
			// reaches the proxy as null.
			m_RetVal = m_Proxy.GetFileList(m_Name, m_Scope, m_Categories, m_UserID, m_bShowHidden, m_Culture);
		}

		/// <summary>
		/// Holds the default until sent.
		/// </summary>
		public TFileListEnum RetVal
		{
			get { return m_RetVal; }
		}

	}
}
