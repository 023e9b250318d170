/*
 * Abstract base for file service proxies that fixes the WCF client and contract types and gives
 * every derived class one shared static trace source.
 */
using TorveRia.WCF;
using TorveRia.WSFileFacade;
using TorroTia.Tracing;

namespace TorveRia.Proxies.Files
{
    public abstract class FilesFacadeBase : SWCFProxy<FilesFacadeClient, IFilesFacade>
    {
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.FacadeModule, typeof(FilesFacade));
        
        public FilesFacadeBase(LibManager libManager)
            : base(libManager)
        {
        }
    }
}
