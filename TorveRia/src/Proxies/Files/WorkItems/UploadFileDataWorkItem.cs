/*
 * Work item that sends one chunk of upload data through UploadFileDataWithCategory, together with
 * its job ID, offset, category and completion flag.
 */
using System;


using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;

using TorroTia.Tracing;
using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
	internal class UploadFileDataWorkItem : FileFacadeWorkItem
	{
		private Guid	m_JobID;
		private int		m_Offset;
		private byte[]	m_ChunkData;
		private bool	m_Completed;
		private string	m_Category;

		public UploadFileDataWorkItem(ALTALIXFileFacadeWse		proxy,
											Guid				JobID,
											int					Offset,
											byte[]				ChunkData,
											bool				Completed,
											string				Category) : base(null, proxy) 
		{
			m_JobID = JobID;
			m_ChunkData	= ChunkData;
			m_Completed = Completed;
			m_Offset = Offset;
			m_Category = Category;
		}

		protected override void _SendRequest()
		{
			// m_JobID is passed by ref, so the value the proxy writes back replaces the
			// constructor's and is what JobID returns afterwards.
			m_Proxy.UploadFileDataWithCategory(ref m_JobID, m_Category, m_Offset, m_ChunkData, m_Completed);
		}

		public Guid JobID						{get {return m_JobID;}}
	}
}
