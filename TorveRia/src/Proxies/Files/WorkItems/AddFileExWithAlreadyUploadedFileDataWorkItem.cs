/*
 * Adds a file entry through the file facade without sending any bytes; the call carries a job GUID
 * in place of a data array. It returns the new file's GUID and, through an out parameter, a
 * modification time, both kept for the caller.
 */
using System;

using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
	internal class AddFileExWithAlreadyUploadedFileDataWorkItem : FileFacadeWorkItem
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
		bool m_bOverwrite, m_bCompressed;
        int m_OriginalFileSize;
        
        /// <summary>
        /// Filled by the out parameter of the proxy call; it is DateTime.MinValue before the
        /// request runs.
        /// </summary>
        DateTime m_ModificationTime;
        /// <summary>
        /// Holds the default until the request returns normally.
        /// </summary>
        Guid m_FileID;
        Guid m_JobID;

        //---------------------------------------------

        public AddFileExWithAlreadyUploadedFileDataWorkItem(LibManager libManager, ALTALIXFileFacadeWse proxy, string Name, int Scope, string Category, int UserID, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bReadOnly, bool bCompressed, string Culture, int OriginalFileSize, bool Overwrite, Guid JobID ) : base(libManager, proxy)
		{
            m_Name = Name;
			m_UserID = UserID;
            m_bHidden = bHidden;
            m_Culture = Culture;
			m_Scope = Scope;
            m_bPrivate = bPrivate;
			m_bReadOnly = bReadOnly;
			m_Description = Description;
			m_Category = Category;
			m_bSystem = bSystem;
			m_bOverwrite = Overwrite;
			m_bCompressed = bCompressed;
		    m_OriginalFileSize = OriginalFileSize;
		    m_JobID = JobID;
		}

        //---------------------------------------------

        protected override void _SendRequest()
		{
            // Arguments go out in the constructor's parameter order, with the job GUID last before
            // the out parameter.
            m_FileID = m_Proxy.AddFileExWithAlreadyUploadedFileData(m_Name, m_Scope, m_Category, m_UserID, m_bHidden, m_bPrivate, m_Description, m_bSystem, m_bReadOnly, m_bCompressed, m_Culture, m_OriginalFileSize, m_bOverwrite, m_JobID, out m_ModificationTime);
		}

        //---------------------------------------------

        public Guid FileID
        {
            get { return m_FileID; }
        }

        //---------------------------------------------

        public DateTime ModificationTime
        {
            get { return m_ModificationTime; }
        }
		
	}
}
