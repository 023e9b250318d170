/*
 * Work item that copies an existing file through the file facade proxy. The constructor records
 * the source file ID and the copy's name, scope, category, owner, flags, description and culture.
 * _SendRequest passes them to CopyFile. The GUID the proxy returns is exposed as RetVal, and the
 * out parameter's modification time as ModificationTime, once _SendRequest has run.
 */
using System;
using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
	internal class CopyFileWorkItem : FileFacadeWorkItem
	{
		private Guid	m_FileID;
		private string	m_Name;
		private int		m_Scope;
		private string	m_Category;
		private bool	m_bHidden;
		private bool	m_bPrivate;
		private bool	m_bSystem;
		private string	m_Description;
		private bool	m_bReadOnly;
		private string	m_Culture;
		private int		m_UserID;
		private bool	m_Overwrite;
		private DateTime m_ModificationTime;

		private Guid m_RetVal;

		public CopyFileWorkItem(LibManager libManager, ALTALIXFileFacadeWse proxy, Guid FileID,
											 string Name, int Scope, string Category, int UserID,
											 bool bHidden, bool bPrivate, string Description,
											 bool bSystem, bool bReadOnly, bool Overwrite,
											 string Culture) : base(libManager, proxy)
		{
			m_FileID = FileID;
			m_Name = Name;
			m_bHidden = bHidden;
			m_Culture = Culture;
			m_Scope = Scope;
			m_bPrivate = bPrivate;
			m_bReadOnly = bReadOnly;
			m_Description = Description;
			m_Category = Category;
			m_bSystem = bSystem;
			m_UserID = UserID;
			m_Overwrite = Overwrite;
		}

		protected override void _SendRequest()
		{
			// The proxy receives Culture before Overwrite, the reverse of the constructor's order.
			m_RetVal = m_Proxy.CopyFile(m_FileID, m_Name, m_Scope, m_Category, m_UserID,
				m_bHidden, m_bPrivate, m_Description, m_bSystem, m_bReadOnly, m_Culture, m_Overwrite,
				out m_ModificationTime);
		}

		public DateTime ModificationTime		{get {return m_ModificationTime;}}
		public Guid RetVal						{get {return m_RetVal;}}
	}
}
