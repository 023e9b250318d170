/*
 * Work item that queries sizes for a set of categories through GetCategoryFileSizeEx, passing the
 * category array as given. The proxy's return value becomes RetVal. Its four out parameters fill
 * the total original size, the number of categories found in the file system, the available space
 * in bytes and the drive type. Each is readable through a property after _SendRequest.
 */
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
	internal class GetCategoryFileSizeWorkItem : FileFacadeWorkItem
	{
		private long	m_RetVal;
		/// <summary>
		/// Filled from an out parameter and exposed as TotalOriginalFileSize.
		/// </summary>
		private long	m_OriginalFileSize;
		private string[] m_aCategories;
		private int		m_NumCategoriesInFS;
		private long	m_lAvailableSpaceInFileSystem;
		private int		m_iDriveType;

		public GetCategoryFileSizeWorkItem(LibManager libManager, 
											ALTALIXFileFacadeWse	proxy,
											string[]			aCategories) : base(libManager, proxy) 
		{
			m_aCategories = aCategories;
		}

		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetCategoryFileSizeEx(m_aCategories, out m_OriginalFileSize,
				out m_NumCategoriesInFS, out m_lAvailableSpaceInFileSystem, out m_iDriveType);
		}

		public long RetVal						{get {return m_RetVal;}}
		public long TotalOriginalFileSize		{get {return m_OriginalFileSize;}}
		public int NumCategoriesInFS			{get {return m_NumCategoriesInFS;}}
		public long AvailableSpaceInFileSystemInBytes {get {return m_lAvailableSpaceInFileSystem;}}
		public int DriveType					{get {return m_iDriveType;}}
	}
}
