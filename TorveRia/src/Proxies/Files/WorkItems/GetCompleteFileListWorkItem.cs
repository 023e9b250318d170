/*
 * Wraps the file-facade proxy's GetCompleteFileList call as a work item. It keeps the returned
 * TFileListEnum so callers can read it through RetVal once _SendRequest has run.
 */
using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
    internal class GetCompleteFileListWorkItem : FileFacadeWorkItem
    {
        private TFileListEnum m_RetVal;

        public GetCompleteFileListWorkItem(LibManager libManager, TorveRia.WSFileFacade.ALTALIXFileFacadeWse proxy)
            : base(libManager, proxy)
        {
        }

        protected override void _SendRequest()
        {
            m_RetVal = m_Proxy.GetCompleteFileList();
        }

        /// <summary>
        /// Holds the type's default value until _SendRequest runs.
        /// </summary>
        public TFileListEnum RetVal
        {
            get { return m_RetVal; }
        }
    }
}
