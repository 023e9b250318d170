/*
 * Work item that calls DeleteFileOfUser for one user ID and keeps the GUID array the proxy
 * returns, readable through RetVal after _SendRequest.
 */
using System;
using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
	internal class DeleteFileOfUserWorkItem : FileFacadeWorkItem
	{
		private Guid[]	m_RetVal;
		private int		m_UserID;

		public DeleteFileOfUserWorkItem(LibManager libManager, ALTALIXFileFacadeWse proxy, 
											int UserID) : base(libManager, proxy) 
		{
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.DeleteFileOfUser(m_UserID);
		}

		public Guid[] RetVal						{get {return m_RetVal;}}
	}
}
