/*
 * Requests a printer gateway view from the fax job proxy, filtered by a status mask and a gateway
 * name, and stores the result.
 */
using TorveRia.WSFaxJob;

namespace TorveRia.Proxies.FaxJobs.WorkItems
{
	internal class GetFaxPrinterGatewayView : FaxJobEnumWorkItem
	{
		private TFaxPrinterGatewayViewEnum m_RetVal;
		private int m_StatusMask;
		private string m_strPrinterGatewayName;

		public GetFaxPrinterGatewayView(LibManager libManager, ALTALIXFaxJobWse proxy, int StatusMask, string strPrinterGatewayName) : base(libManager, proxy)
		{
			m_StatusMask = StatusMask;
			m_strPrinterGatewayName = strPrinterGatewayName;
		}

		protected override void _SendRequest()
		{
		    m_RetVal = m_Proxy.getFaxPrinterGatewayView(m_StatusMask, m_strPrinterGatewayName);
		}

		/// <summary>
		/// Holds the default value until the request runs; constructing the item fetches nothing.
		/// </summary>
		public TFaxPrinterGatewayViewEnum RetVal
		{
			get { return m_RetVal; }
		}
	}
}
