/*
 * Work item that fetches one byte range of a stored file through GetFileChunk. It sends the file
 * ID, offset, chunk size and a modification date supplied by the caller, and exposes the returned
 * bytes as RetVal.
 */
using System;


using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;

using TorroTia.Tracing;
using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
	internal class GetFileChunkWorkItem : FileFacadeWorkItem
	{
		private int		m_Offset;
		private int		m_ChunkSize;

		private byte[]	m_RetVal;
		private DateTime	m_ModificationDate;
		private Guid	m_FileID;


		/// <summary>
		/// Gives the base class null for the LibManager, as the cancel and upload work items also
		/// do.
		/// </summary>
		public GetFileChunkWorkItem(ALTALIXFileFacadeWse		proxy,
											Guid				FileID,
											int					Offset,
											int					ChunkSize,
											DateTime			ModificationDate) : base(null, proxy) 
		{
			m_FileID = FileID;
			m_ModificationDate = ModificationDate;
			m_ChunkSize	= ChunkSize;
			m_Offset = Offset;
		}

		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetFileChunk(m_FileID, m_Offset, m_ChunkSize, m_ModificationDate);
		}

		public byte[] RetVal					{get {return m_RetVal;}}
	}
}
