/*
 * Asks the server which entries match a vanity number and have a given file in a given category,
 * with flags for including hidden and private files. The constructor stores these five values, and
 * _SendRequest passes them in one call. RetVal holds the returned int array, which is null until
 * that call has run.
 */
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class GetUserByVanitiyNumberAndExistingFileWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		string m_VanityNumber;
		string m_FileName;
		string m_Category;
		bool m_bIncludeHiddenFile;
		bool m_bIncludePrivateFile;
		int[] m_RetVal;

		public GetUserByVanitiyNumberAndExistingFileWorkItem(WellaTiaWse proxy, string VanityNumber, string FileName, string FileCategory, bool bIncludeHiddenFiles, bool bIncludePrivateFiles)
			: base(proxy)
		{
			m_VanityNumber = VanityNumber;
			m_FileName = FileName;
			m_Category = FileCategory;
			m_bIncludeHiddenFile = bIncludeHiddenFiles;
			m_bIncludePrivateFile = bIncludePrivateFiles;
		}
		#endregion
		#region Public item fields
		public int[] RetVal
		{
			get
			{
				return m_RetVal;
			}
		}

		#endregion
		#region Protected
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetUserByVanitiyNumberAndExistingFile(m_VanityNumber, m_FileName, m_Category, m_bIncludeHiddenFile, m_bIncludePrivateFile);
		}
		#endregion
	}
}
