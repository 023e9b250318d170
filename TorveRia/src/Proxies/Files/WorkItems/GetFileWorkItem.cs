/*
 * Work item that downloads a whole file in one call to GetFileEx. The byte array is returned as
 * RetVal. The proxy also reports the modification time, whether the data is compressed and the
 * original file size, which are stored from the out parameters and exposed as properties.
 */
using System;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
	internal class GetFileWorkItem : FileFacadeWorkItem
	{
		private byte[]	m_RetVal;
		private DateTime	m_ModificationTime;
		private Guid	m_FileID;
		private bool	m_bCompressed;
		private int		m_OriginalFileSize;

		public GetFileWorkItem(LibManager libManager, 
											ALTALIXFileFacadeWse	proxy,
											Guid				FileID) : base(libManager, proxy) 
		{
			m_FileID = FileID;
		}

		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetFileEx(m_FileID, out m_ModificationTime, out m_bCompressed, out m_OriginalFileSize);
		}

		public byte[] RetVal					{get {return m_RetVal;}}
		public DateTime ModificationTime		{get {return m_ModificationTime;}}
		public bool Compressed					{get {return m_bCompressed;}}
		public int OriginalFileSize				{get {return m_OriginalFileSize;}}
	}
}
