/*
 * Uploads a file's bytes with its metadata through the file facade's AddFileEx and keeps the
 * returned GUID and modification time.
 */
using System;

using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
	internal class AddFileWorkItem : FileFacadeWorkItem
	{

        string m_Name;
        int m_Scope;
		string m_Category;
        int m_UserID;
        bool m_bHidden;
        bool m_bPrivate;
        bool m_bSystem;
        string m_Description;
        bool m_bReadOnly;
		string m_Culture;
		/// <summary>
		/// Sent as given. The compressed flag and OriginalFileSize travel beside it, and nothing
		/// here transforms the bytes.
		/// </summary>
		byte[] m_FileData;
		bool m_bOverwrite, m_bCompressed;
        int m_OriginalFileSize;
        
        DateTime m_ModificationTime;
        /// <summary>
        /// Holds the default until the request runs.
        /// </summary>
        Guid m_RetVal;

        //---------------------------------------------

        public AddFileWorkItem(LibManager libManager, ALTALIXFileFacadeWse proxy, string Name, int Scope, string Category, int UserID, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, bool bCompressed, string Culture, byte[] FileData, int OriginalFileSize, bool Overwrite) : base(libManager, proxy)
		{
            m_Name = Name;
			m_UserID = UserID;
            m_bHidden = bHidden;
            m_Culture = Culture;
			m_Scope = Scope;
            m_bPrivate = bPrivate;
			m_bReadOnly = bReadOnly;
			m_Description = Description;
			m_FileData = FileData;
			m_Category = Category;
			m_bSystem = bSystem;
			m_bOverwrite = Overwrite;
			m_bCompressed = bCompressed;
		    m_OriginalFileSize = OriginalFileSize;
		}

        //---------------------------------------------

        protected override void _SendRequest()
		{
            // The modification time comes back through an out parameter, so the GUID and time are
            // both set only when the call returns normally.
            m_RetVal = m_Proxy.AddFileEx(m_Name, m_Scope, m_Category, m_UserID, m_bHidden, m_bPrivate, m_Description, m_bSystem, m_bReadOnly, m_bCompressed, m_Culture, m_FileData, m_OriginalFileSize, m_bOverwrite, out m_ModificationTime);
		}

        //---------------------------------------------

        public Guid RetVal
        {
            get { return m_RetVal; }
        }

        //---------------------------------------------

        public DateTime ModificationTime
        {
            get { return m_ModificationTime; }
        }
		
	}
}
