/*
 * Work item that sends a file's new name to the proxy's RenameFile call for the given file ID,
 * along with its scope, category, hidden, private, system and read-only flags, description and
 * culture; nothing is returned.
 */
using System;
using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
	internal class RenameFileWorkItem : FileFacadeWorkItem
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

		/// <summary>
		/// Only copies arguments into fields; nothing is checked before _SendRequest sends them.
		/// </summary>
		public RenameFileWorkItem(LibManager libManager, ALTALIXFileFacadeWse proxy, Guid FileID,
											 string Name, int Scope, string Category,
											 bool bHidden, bool bPrivate, string Description,
											 bool bSystem, bool bReadOnly, string Culture) : base(libManager, proxy)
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
		}

		protected override void _SendRequest()
		{
			m_Proxy.RenameFile(m_FileID, m_Name, m_Scope, m_Category, 
				m_bHidden, m_bPrivate, m_Description, m_bSystem, m_bReadOnly, m_Culture);
		}
	}
}
