/*
 * Declares the port bundle entry type, whose two constructors only pass their arguments on to
 * PortBundleEntryBase.
 */
using TPortBundleEntry = TorveRia.WSPortBundle.TPortBundleEnum.TPortBundleEntry;

namespace TorveRia.Proxies.PortBundle
{
    /// <summary>One trunk group (port bundle) of a PortBundleEnum.</summary>
    public partial class PortBundleEntry : PortBundleEntryBase
    {
        public PortBundleEntry() : base() { }

        /// <summary>
        /// PortBundleEnum's Load calls this once for each record the service returns, passing
        /// itself as the owning enumeration.
        /// </summary>
        internal PortBundleEntry(PortBundleEnum portBundleEnum, TPortBundleEntry tEntry) : base(portBundleEnum, tEntry) { }
    }
}
