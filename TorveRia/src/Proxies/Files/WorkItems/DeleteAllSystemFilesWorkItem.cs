/*
 * Work item that asks the file facade proxy to delete all system files of the user whose ID is
 * given to the constructor; nothing is returned.
 */
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
	internal class DeleteAllSystemFilesWorkItem : FileFacadeWorkItem
	{
		/// <summary>
		/// Protected rather than private, so derived items can read the user ID.
		/// </summary>
		protected int		m_UserID;

		public DeleteAllSystemFilesWorkItem(LibManager libManager, ALTALIXFileFacadeWse proxy, 
											int UserID) : base(libManager, proxy) 
		{
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_Proxy.DeleteAllSystemFilesForUser(m_UserID);
		}
	}
}
