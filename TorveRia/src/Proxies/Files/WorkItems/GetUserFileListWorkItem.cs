/*
 * Lists files by name, scope, categories, hidden flag and culture. Unlike GetFileListWorkItem, no
 * user ID is passed to the proxy.
 */
using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
    internal class GetUserFileListWorkItem : FileFacadeWorkItem
	{
		private TFileListEnum m_RetVal;
		private string m_Name;
		private int m_Scope;
		private string[] m_Categories;
		private bool m_bShowHidden;
		private string m_Culture;

		public GetUserFileListWorkItem(LibManager libManager, ALTALIXFileFacadeWse proxy, string Name, int Scope, string[] Categories, bool bShowHidden, string Culture) : base(libManager, proxy)
		{
		    m_Name = Name;
			m_Scope = Scope;
			m_Categories = Categories;
			m_bShowHidden = bShowHidden;
			m_Culture = Culture;
		}

		protected override void _SendRequest()
		{
			// Filters go out exactly as stored at construction.
			m_RetVal = m_Proxy.GetUserFileList(m_Name, m_Scope, m_Categories, m_bShowHidden, m_Culture);
		}

		/// <summary>
		/// Holds the default until the request has run.
		/// </summary>
		public TFileListEnum RetVal
		{
			get { return m_RetVal; }
		}

	}
}
