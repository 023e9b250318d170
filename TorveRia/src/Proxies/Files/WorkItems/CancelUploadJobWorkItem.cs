/*
 * Work item that asks the file facade proxy to cancel the upload job named by the GUID given to
 * the constructor; no result is kept.
 */
using System;


using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;

using TorroTia.Tracing;
using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
	internal class CancelUploadJobWorkItem : FileFacadeWorkItem
	{
		private Guid	m_JobID;


		/// <summary>
		/// Passes null as the LibManager to the base class.
		/// </summary>
		public CancelUploadJobWorkItem(ALTALIXFileFacadeWse		proxy,
											Guid				JobID) : base(null, proxy) 
		{
			m_JobID = JobID;
		}

		protected override void _SendRequest()
		{
			m_Proxy.CancelUploadJob(m_JobID);
		}
	}
}
