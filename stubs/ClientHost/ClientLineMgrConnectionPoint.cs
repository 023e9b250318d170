// Stand-in of the desktop client's line manager coclass (outside code that can't be had): its
// connection point for IClientLineMgrEventsPub, through which COM clients advise their event sink,
// and its window message targets.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using ClientHost;

namespace IpPbx.CLMgrLib
{
    public partial class ClientLineMgrClass : IConnectionPointContainer
    {
        public void PubRegisterMessageTarget(int hWnd, int reserved) => server.MessageTargets.Add(hWnd);

        public void PubUnRegisterMessageTarget(int hWnd, int reserved) => server.MessageTargets.Remove(hWnd);

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = riid == typeof(IClientLineMgrEventsPub).GUID ? new EventsConnectionPoint(this)
                : riid == typeof(IpPbx.Client.Interop.ClientLineManager.IClientPresenceInformationEvents).GUID ? new PresenceConnectionPoint(this) : (IConnectionPoint)null;
            if (ppCP == null)
            {
                throw new System.Runtime.InteropServices.COMException("No such connection point.", unchecked((int)0x80040200));
            }
        }

        /// <summary>
        /// Throws NotImplementedException, which reaches COM callers as E_NOTIMPL. The standard
        /// IConnectionPointContainer contract instead hands back an enumerator of the container's
        /// connection points.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        /// <summary>Hands every notification of the line manager to the advised IClientLineMgrEventsPub sinks.</summary>
        private sealed class EventsConnectionPoint : IConnectionPoint
        {
            private static readonly Dictionary<int, IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler> Sinks = new Dictionary<int, IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler>();
            private static int lastCookie;
            private readonly ClientLineMgrClass container;

            public EventsConnectionPoint(ClientLineMgrClass container)
            {
                this.container = container;
            }

            public void GetConnectionInterface(out Guid pIID) => pIID = typeof(IClientLineMgrEventsPub).GUID;

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = container;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                var sink = (IClientLineMgrEventsPub)pUnkSink;
                IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler handler = sink.PubOnLineMgrNotification;
                lock (Sinks)
                {
                    pdwCookie = ++lastCookie;
                    Sinks[pdwCookie] = handler;
                }

                container.PubOnLineMgrNotification += handler;
            }

            public void Unadvise(int dwCookie)
            {
                IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler handler;
                lock (Sinks)
                {
                    if (!Sinks.TryGetValue(dwCookie, out handler))
                    {
                        return;
                    }

                    Sinks.Remove(dwCookie);
                }

                container.PubOnLineMgrNotification -= handler;
            }

            /// <summary>
            /// Throws NotImplementedException, which reaches COM callers as E_NOTIMPL. The standard
            /// IConnectionPoint contract instead hands back an enumerator of the advised sinks.
            /// </summary>
            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
        }
    }
}
