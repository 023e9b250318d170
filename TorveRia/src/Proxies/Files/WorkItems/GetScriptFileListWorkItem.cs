/*
 * Lists script files for a name and user through the file facade. Besides the list, the call
 * reports through an out parameter the includes it could not find.
 */
using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
    internal class GetScriptFileListWorkItem : FileFacadeWorkItem
	{
		private TFileListEnum m_RetVal;
		private string m_Name;
	    private int m_UserID;
	    /// <summary>
	    /// Filled only by the out parameter; null before the request runs.
	    /// </summary>
	    private string[] m_IncludesNotFound;
		private bool m_bShowHidden;
		private string m_Culture;

		public GetScriptFileListWorkItem(LibManager libManager, ALTALIXFileFacadeWse proxy, string Name, int UserID, bool bShowHidden, string Culture) : base(libManager, proxy)
		{
		    m_Name = Name;
		    m_UserID = UserID;
			m_bShowHidden = bShowHidden;
			m_Culture = Culture;
		}

		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetScriptFileList(m_Name, m_UserID, m_bShowHidden, m_Culture, out m_IncludesNotFound);
		}

		public TFileListEnum RetVal
		{
			get { return m_RetVal; }
		}

	    /// <summary>
	    /// Read after sending to learn which includes were missing.
	    /// </summary>
	    public string[] IncludesNotFound
	    {
	        get { return m_IncludesNotFound; }
	    }
	}
}
