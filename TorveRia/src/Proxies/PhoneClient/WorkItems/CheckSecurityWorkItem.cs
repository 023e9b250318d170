/*
 * Runs the phone client's security check and reads the server's flow-control setup into the shared
 * LibManager. It tries checkSecurityEx first and falls back to checkSecurity if that throws.
 */
using System;
using TorveRia.WSPhoneClientFacade;
using System.Net.Sockets;
using System.Web.Services.Protocols;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class CheckSecurityWorkItem : PhoneClientWorkItem
	{
		#region Members
		LibManager m_LibManager;
		#endregion
		#region Construction
		public CheckSecurityWorkItem(LibManager libManager, TaldeRen proxy)
			: base(libManager, proxy)
		{
			m_LibManager = libManager;
		}
		#endregion
		#region Protected
		protected override void _SendRequest()
		{
			// Any exception thrown in this block, including one from the LibManager updates, sends
			// control to the fallback. The fallback disables flow control and leaves
			// bFlowCtrlSetupRead unchanged.
			try
			{
				Int32 iMaxWaittimeForFlowControlTicket;
				// ask for flowcontrol support
				bool activated = m_Proxy.checkSecurityEx(out iMaxWaittimeForFlowControlTicket);

				m_LibManager.bFlowCtrlEnabled = activated;
				m_LibManager.bFlowCtrlSetupRead = true;

				// Example: with flow control on, a RequestTimeout of 30000 and a max wait of
				// 60000, the timeout becomes 64000.
				if (activated && m_LibManager.RequestTimeout <= iMaxWaittimeForFlowControlTicket)
				{
					// Let maxwaittime be exceeded normally
					m_LibManager.RequestTimeout = iMaxWaittimeForFlowControlTicket + 4000;
				}

				m_LibManager.iMaxWaittimeForFlowControlTicket = iMaxWaittimeForFlowControlTicket;

				FlowControlClient.ClassTrace.TraceVerbose("FlowCtrl", "Setup Read: Enabled {0}", activated);

			}
			catch (Exception)
			{
				// try old version
				m_Proxy.checkSecurity();

				// standard
				m_LibManager.bFlowCtrlEnabled = false;
			}
		}

		public override void OnStopRequest()
		{
			base.OnStopRequest();
			// Clear existing SOAP communication.
			m_WebServicesClient.Abort();
			FlowControlClient.ClassTrace.TraceWarning("FlowCtrl", "Throwing SocketException on Timeout");
			// The stop never returns normally: after the connection is aborted, callers receive a
			// SocketException.
			throw new SocketException(10061);
		}
		#endregion

	}
}
