namespace TorveRia.Proxies.IppbxServer
{
    using System;
    using System.Collections.Generic;
    
    using TorroTia;
    using TorroTia.Exceptions;
    using TorroTia.Security; 
    using TorroTia.Tracing;

    using TorveRia.WCF;
    using TorveRia.WSIppbxServerFacade;

    /// <summary>
    /// IppbxServerFacadeBase -
    /// base class (proxy wrapper) for IppbxServerFacade web service.
    /// Services are exposed as virtual functions such that they can be overridden
    /// by the subclass.
    /// </summary>
    public abstract class IppbxServerFacadeBase : 
                SWCFProxy<IppbxServerFacadeClient, 
                          IIppbxServerFacade>
    {
        /// <summary>
        /// IppbxServerFacadeBase - Ctor
        /// </summary>
        /// <param name="libManager">Controls this SOAPProxy instance</param>
        public IppbxServerFacadeBase(LibManager libManager) : base(libManager) { }

        /// <summary>
        /// The trace type is the derived IppbxServerFacade, so trace output from this base class is
        /// labelled with that type.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.MOD_IPPBXSERVERFACADE, typeof(IppbxServerFacade));

        /// <summary>
        /// getValueLists() -
        /// Get valuelist.
        /// </summary>
        /// <returns>List of valuelist</returns>
        public virtual ValueListCollection getValueLists(ValueLists valueLists)
        {
            // Follows the same pattern as the facade methods: the context is obtained inside try
            // and released in finally only if it was obtained.
            CallContext lCallContext = null;
            try
            {
                lCallContext = this.GetCallContext();
                // The ValueLists value is cast to uint for the service call, and the raw result is
                // wrapped in a ValueListCollection.
                return new ValueListCollection(lCallContext.m_Client.getValueLists((uint)valueLists));
            }
            catch (System.Exception ex)
            {
                // Failures surface as the exception from SSoapException.getException, as in the
                // derived facade.
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (lCallContext != null)
                    lCallContext.Release();
            }
        }
    }
}
