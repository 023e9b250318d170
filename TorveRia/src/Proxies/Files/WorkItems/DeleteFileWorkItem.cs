/*
 * Work item that deletes a single file through the file facade proxy, identified by the GUID
 * passed to the constructor; nothing is returned.
 */
using System;
using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
	internal class DeleteFileWorkItem : FileFacadeWorkItem
	{
		private Guid m_FileID;

		public DeleteFileWorkItem(LibManager libManager, ALTALIXFileFacadeWse proxy, Guid FileID) : base(libManager, proxy) 
		{
			m_FileID = FileID;
		}

		protected override void _SendRequest()
		{
			m_Proxy.DeleteFile(m_FileID);
		}
	}
}
