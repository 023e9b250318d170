/*
 * Fetches the file list entry for one file GUID through the file facade. Like every file item, it
 * is built with a ticket derived from the LibManager.
 */
using System;

using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
	internal class GetFileListByFileIDWorkItem : FileFacadeWorkItem
	{
        private TFileListEntry m_RetVal;
        private Guid m_FileID;

        //---------------------------------------------

		public GetFileListByFileIDWorkItem(LibManager libManager, ALTALIXFileFacadeWse proxy, Guid FileID) : base(libManager, proxy)
		{
		    m_FileID = FileID;
		}

        //---------------------------------------------

        protected override void _SendRequest()
		{
            // Each send replaces the stored entry with the call's answer.
            m_RetVal = m_Proxy.GetFileListByFileID(m_FileID);
		}

        //---------------------------------------------

        public TFileListEntry RetVal
		{
			get { return m_RetVal; }
		}
	}
}
