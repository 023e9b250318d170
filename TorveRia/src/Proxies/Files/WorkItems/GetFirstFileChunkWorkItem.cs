/*
 * Work item that fetches the opening chunk of a file through GetFirstFileChunk, along with the
 * file's modification time, compressed flag and original size.
 */
using System;


using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;

using TorroTia.Tracing;
using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
	internal class GetFirstFileChunkWorkItem : FileFacadeWorkItem
	{
		private int		m_ChunkSize;

		private byte[]		m_RetVal;
		private DateTime	m_ModificationTime;
		private Guid		m_FileID;
		private bool		m_bCompressed;
		private int			m_OriginalFileSize;

		public GetFirstFileChunkWorkItem(LibManager libManager, 
											ALTALIXFileFacadeWse	proxy,
											Guid				FileID,
											int					ChunkSize) : base(libManager, proxy) 
		{
			m_FileID = FileID;
			m_ChunkSize	= ChunkSize;
		}

		protected override void _SendRequest()
		{
			// The offset is fixed at 0, so this item always reads from the start of the file;
			// other ranges need GetFileChunkWorkItem, which takes an offset.
			m_RetVal = m_Proxy.GetFirstFileChunk(m_FileID, 0, m_ChunkSize, out m_ModificationTime,
				out m_bCompressed, out m_OriginalFileSize);
		}

		public byte[] RetVal						{get {return m_RetVal;}}
		public DateTime ModificationTime			{get {return m_ModificationTime;}}
		public bool Compressed						{get {return m_bCompressed;}}
		public int OriginalFileSize					{get {return m_OriginalFileSize;}}
	}
}
