/*
 * Runs one proxy call that returns a total file size and, through an out parameter, an original
 * total, then keeps both for callers to read.
 */
using System;
using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
    class GetTotalFileSizeWorkItem : FileFacadeWorkItem
    {
        private Int64 m_RetVal;
        private Int64 m_OriginalFileSize;

        public GetTotalFileSizeWorkItem(
            LibManager libManager,
            ALTALIXFileFacadeWse proxy
            ) : base(libManager, proxy)
        {
        }

        protected override void _SendRequest()
        {
            m_RetVal = m_Proxy.GetTotalFileSizeEx(out m_OriginalFileSize);
        }

        /// <summary>
        /// Both properties read zero until _SendRequest has run.
        /// </summary>
        public Int64 RetVal
        {
            get { return m_RetVal; }
        }

        public Int64 TotalOriginalFileSize
        {
            get { return m_OriginalFileSize; }
        }
    }
}
