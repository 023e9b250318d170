/*
 * Uploads a file through AddUserFileEx. Unlike AddFileWorkItem, no user ID or read-only flag is
 * passed in. The call returns the file GUID and hands back the modification time and a user ID
 * through out parameters.
 */
using System;

using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
	internal class AddUserFileWorkItem : FileFacadeWorkItem
	{
        string m_Name;
        int m_Scope;
		string m_Category;
        /// <summary>
        /// The constructor does not set this field; only the request's out parameter fills it, so
        /// it reads 0 before sending.
        /// </summary>
        int m_UserID;
        bool m_bHidden;
        bool m_bPrivate;
        bool m_bSystem;
        string m_Description;
		string m_Culture;
		byte[] m_FileData;
		bool m_bOverwrite;
		DateTime m_ModificationTime;

		bool m_bCompressed;

        Guid m_RetVal;
        int m_OriginalFileSize;

        //---------------------------------------------

        public AddUserFileWorkItem(LibManager libManager, ALTALIXFileFacadeWse proxy, string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bCompressed, string Culture, byte[] FileData, int OriginalFileSize, bool Overwrite)
            : base(libManager, proxy)
		{
            m_Name = Name;
            m_bHidden = bHidden;
            m_Culture = Culture;
			m_Scope = Scope;
            m_bPrivate = bPrivate;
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
			// Overwrites m_RetVal, m_ModificationTime and m_UserID each time the call returns
			// normally.
			m_RetVal = m_Proxy.AddUserFileEx(m_Name, m_Scope, m_Category, m_bHidden, m_bPrivate, m_Description, m_bSystem, m_bCompressed, m_Culture, m_FileData, m_OriginalFileSize, m_bOverwrite, out m_ModificationTime, out m_UserID);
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

        //---------------------------------------------

        public int UserID
        {
            get { return m_UserID; }
        }
	}

}
