using System;
using System.Web.Services;
using System.Web.Services.Protocols;

using TorveRia;
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class CheckVersionWorkItem : PhoneClientWorkItem
	{
		public CheckVersionWorkItem(LibManager libManager, TaldeRen proxy)
			: base(libManager, proxy)
		{
		}

		protected override void _SendRequest()
		{
			m_Proxy.CheckVersion();
		}

        /// <summary>
        /// Base stop handling runs first, then Abort cancels the pending SOAP call before the
        /// cancel is reported.
        /// </summary>
        public override void OnStopRequest()
        {
            base.OnStopRequest();
            // We need to indicate to Microsoft Web Protocol that we have clicked cancel.
            ((WebClientProtocol)m_WebServicesClient).Abort();
            // We need to emulate a Socket Exception to the Microsoft .Net 1.1
            // Since that doesnt happen any other way //
            FlowControlClient.ClassTrace.TraceWarning("FlowCtrl", "Throwing SocketException on Timeout");
            // Callers always see a cancel as a refused-connection socket error, never as a normal
            // return.
            throw new System.Net.Sockets.SocketException(10061);
        }
	}
}
