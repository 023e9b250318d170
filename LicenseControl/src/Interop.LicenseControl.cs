/*
 * Attaches to one connection point of a COM object that implements IConnectionPointContainer and
 * releases it again. The constructor only stores the cast container. Init looks the point up by a
 * fixed interface id and creates the list of sink helpers. Cleanup, reached from Dispose or the
 * finalizer, unadvises each recorded cookie, releases the point and sets it to null, so later
 * calls return at once.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace LicenseControl {
    
    
    internal sealed partial class __LicenseControlWrapper_EventProvider : __LicenseControlWrapper_Event, IDisposable {
        
        /// <summary>
        /// The cast in the constructor throws InvalidCastException if the passed object lacks this
        /// interface.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Null until Init runs; each entry's m_dwCookie is later passed to Unadvise.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            IConnectionPoint connectionPoint = null;
            Guid riid = new Guid(new byte[] {
                        43,
                        92,
                        (byte)(142),
                        (byte)(224),
                        (byte)(108),
                        (byte)(25),
                        (byte)(145),
                        (byte)(66),
                        (byte)(156),
                        (byte)(103),
                        (byte)(116),
                        (byte)(234),
                        (byte)(178),
                        (byte)(90),
                        (byte)(56),
                        (byte)(65)});
            // A failing HRESULT from the container surfaces here as an exception, leaving both
            // fields unset.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
            m_ConnectionPoint = ((IConnectionPoint)(connectionPoint));
            m_aEventSinkHelpers = new ArrayList();
        }
        
        public __LicenseControlWrapper_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            Cleanup();
            // Cleanup already ran, so the finalizer is not needed.
            System.GC.SuppressFinalize(this);
        }
        
        ~__LicenseControlWrapper_EventProvider() {
            Cleanup();
        }
        
        /// <summary>
        /// Detaches every advised sink and releases the connection point; nothing to do before Init.
        /// </summary>
        private void Cleanup() {
            // Any failure while unadvising or releasing is swallowed, so Dispose and the finalizer
            // never throw from here.
            try {
                if (m_ConnectionPoint == null) {
                    return;
                }
                foreach (__LicenseControlWrapper_SinkHelper sink in m_aEventSinkHelpers) {
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                }
                m_aEventSinkHelpers.Clear();
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
            }
            catch (Exception) {
            }
        }
    }
}
