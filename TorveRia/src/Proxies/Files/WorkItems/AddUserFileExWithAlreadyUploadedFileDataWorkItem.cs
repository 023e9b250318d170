/*
 * Wraps one AddUserFileExWithAlreadyUploadedFileData call on the file facade proxy as a work item.
 * The constructor stores the file's metadata and the upload job ID. _SendRequest passes them to
 * the proxy in the proxy's own parameter order. The proxy's results are the new file ID, the
 * modification time and the user ID. They land in fields that the three properties read, so those
 * properties hold default values until _SendRequest has run.
 */
using System;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
	internal class AddUserFileExWithAlreadyUploadedFileDataWorkItem : FileFacadeWorkItem
	{
		/// <summary>
		/// Set only by the out parameter in _SendRequest; the constructor takes no user ID.
		/// </summary>
		private int		m_UserID;
		private string	m_Name;
		private int		m_Scope;
		private string	m_Category;
		private bool	m_bHidden;
		private bool	m_bPrivate;
		private bool	m_bSystem;
		private string	m_Description;
		private string	m_Culture;
		private bool	m_bOverwrite;
		private bool	m_bCompressed;
		private int		m_OriginalFileSize;
		private DateTime m_ModificationTime;
		private Guid	m_JobID;
		private Guid	m_FileID;

		public AddUserFileExWithAlreadyUploadedFileDataWorkItem(LibManager libManager, ALTALIXFileFacadeWse proxy,
											 string Name, int Scope, string Category,
											 bool bHidden, bool bPrivate, string Description,
											 bool bSystem, bool bCompressed, string Culture,
											 int OriginalFileSize, bool Overwrite, Guid JobID) : base(libManager, proxy)
		{
			m_Name = Name;
			m_bHidden = bHidden;
			m_Culture = Culture;
			m_Scope = Scope;
			m_bPrivate = bPrivate;
			m_Description = Description;
			m_Category = Category;
			m_bSystem = bSystem;
			m_bOverwrite = Overwrite;
			m_bCompressed = bCompressed;
			m_OriginalFileSize = OriginalFileSize;
			m_JobID = JobID;
		}

		protected override void _SendRequest()
		{
			// The argument order differs from the constructor's: m_JobID follows m_bCompressed,
			// and m_Culture comes after it.
			m_FileID = m_Proxy.AddUserFileExWithAlreadyUploadedFileData(m_Name, m_Scope, m_Category, 
				m_bHidden, m_bPrivate, m_Description, m_bSystem, m_bCompressed, m_JobID, m_Culture, m_OriginalFileSize, m_bOverwrite,
				out m_ModificationTime, out m_UserID);
		}

		public DateTime ModificationTime { get { return m_ModificationTime; } }

		public int UserID { get { return m_UserID; } }

		public Guid FileID { get { return m_FileID; } }
	}
}
