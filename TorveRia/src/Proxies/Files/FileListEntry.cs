/*
 * Wraps one record of the file facade's file list so each field can be read, set and tested for
 * null. Every field has a value property and an IsXNull property; setters write the record field
 * and clear its null flag, while getters return the raw field whatever the flag says. An entry
 * built by the public constructor starts with every flag set, one built from a server record keeps
 * that record's flags, and ToString gives the key the entry is held by.
 */
using System;
using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files
{
    /// <summary>One file of the server's file list: the transport record with its null flags.</summary>
    public class FileListEntry : SObject, IDisposable
    {
        /// <summary>Holds no resources; callers read it inside a using block.</summary>
        public void Dispose() { }

        /// <summary>
        /// It is internal, so code elsewhere in this assembly can reach the record without going
        /// through the properties and their null flags.
        /// </summary>
        internal TFileListEnum.TFileListEntry m_TFileListEntry;

        public FileListEntry()
        {
            // A fresh record carries no values yet, so each of the sixteen null flags below is
            // raised to mark its field as unset until a setter runs.
            m_TFileListEntry = new TFileListEnum.TFileListEntry();
            m_TFileListEntry.m_Category_Is_Null = true;
            m_TFileListEntry.m_Compressed_Is_Null = true;
            m_TFileListEntry.m_Culture_Is_Null = true;
            m_TFileListEntry.m_Description_Is_Null = true;
            m_TFileListEntry.m_FileID_Is_Null = true;
            m_TFileListEntry.m_FileSize_Is_Null = true;
            m_TFileListEntry.m_GroupID_Is_Null = true;
            m_TFileListEntry.m_Hidden_Is_Null = true;
            m_TFileListEntry.m_Name_Is_Null = true;
            m_TFileListEntry.m_OriginalFileSize_Is_Null = true;
            m_TFileListEntry.m_Private_Is_Null = true;
            m_TFileListEntry.m_ReadOnly_Is_Null = true;
            m_TFileListEntry.m_Scope_Is_Null = true;
            m_TFileListEntry.m_SystemFile_Is_Null = true;
            m_TFileListEntry.m_UserID_Is_Null = true;
            m_TFileListEntry.m_LastModification_Is_Null = true;
        }

        internal FileListEntry(TFileListEnum.TFileListEntry tEntry)
        {
            // The server's record is kept as given, flags included; nothing is reset, so each
            // IsXNull reports what that record says.
            m_TFileListEntry = tEntry;
        }

        /// <summary>The key its collection holds it by: FileID when it has a value, else the base SObjectID.</summary>
        public override string ToString()
        {
            // Example: an entry with FileID unset returns the text of SObjectID, and once FileID
            // is assigned the same entry returns the Guid's text, so the key changes after a
            // FileID set.
            return m_TFileListEntry.m_FileID_Is_Null ? SObjectID.ToString() : m_TFileListEntry.m_FileID.ToString();
        }

        public string Category
        {
            get { return m_TFileListEntry.m_Category; }
            // No setter puts a flag back to true, so once a field is set on an entry there is no
            // way through this class to mark it unset again.
            set { m_TFileListEntry.m_Category = value; m_TFileListEntry.m_Category_Is_Null = false; }
        }

        public bool IsCategoryNull
        {
            get { return m_TFileListEntry.m_Category_Is_Null; }
        }

        public bool Compressed
        {
            get { return m_TFileListEntry.m_Compressed; }
            set { m_TFileListEntry.m_Compressed = value; m_TFileListEntry.m_Compressed_Is_Null = false; }
        }

        public bool IsCompressedNull
        {
            get { return m_TFileListEntry.m_Compressed_Is_Null; }
        }

        public string Culture
        {
            get { return m_TFileListEntry.m_Culture; }
            set { m_TFileListEntry.m_Culture = value; m_TFileListEntry.m_Culture_Is_Null = false; }
        }

        public bool IsCultureNull
        {
            get { return m_TFileListEntry.m_Culture_Is_Null; }
        }

        public string Description
        {
            get { return m_TFileListEntry.m_Description; }
            set { m_TFileListEntry.m_Description = value; m_TFileListEntry.m_Description_Is_Null = false; }
        }

        public bool IsDescriptionNull
        {
            get { return m_TFileListEntry.m_Description_Is_Null; }
        }

        public System.Guid FileID
        {
            get { return m_TFileListEntry.m_FileID; }
            set { m_TFileListEntry.m_FileID = value; m_TFileListEntry.m_FileID_Is_Null = false; }
        }

        public bool IsFileIDNull
        {
            get { return m_TFileListEntry.m_FileID_Is_Null; }
        }

        /// <summary>
        /// FileSize and OriginalFileSize are ints, so a size above 2,147,483,647 bytes can't be
        /// held here.
        /// </summary>
        public int FileSize
        {
            // When IsFileSizeNull is true this still returns the stored int, so check the flag to
            // tell an unset size from a real size of 0.
            get { return m_TFileListEntry.m_FileSize; }
            set { m_TFileListEntry.m_FileSize = value; m_TFileListEntry.m_FileSize_Is_Null = false; }
        }

        public bool IsFileSizeNull
        {
            get { return m_TFileListEntry.m_FileSize_Is_Null; }
        }

        public int GroupID
        {
            get { return m_TFileListEntry.m_GroupID; }
            set { m_TFileListEntry.m_GroupID = value; m_TFileListEntry.m_GroupID_Is_Null = false; }
        }

        public bool IsGroupIDNull
        {
            get { return m_TFileListEntry.m_GroupID_Is_Null; }
        }

        public bool Hidden
        {
            get { return m_TFileListEntry.m_Hidden; }
            set { m_TFileListEntry.m_Hidden = value; m_TFileListEntry.m_Hidden_Is_Null = false; }
        }

        public bool IsHiddenNull
        {
            get { return m_TFileListEntry.m_Hidden_Is_Null; }
        }

        public string Name
        {
            get { return m_TFileListEntry.m_Name; }
            set { m_TFileListEntry.m_Name = value; m_TFileListEntry.m_Name_Is_Null = false; }
        }

        public bool IsNameNull
        {
            get { return m_TFileListEntry.m_Name_Is_Null; }
        }

        public int OriginalFileSize
        {
            get { return m_TFileListEntry.m_OriginalFileSize; }
            set { m_TFileListEntry.m_OriginalFileSize = value; m_TFileListEntry.m_OriginalFileSize_Is_Null = false; }
        }

        public bool IsOriginalFileSizeNull
        {
            get { return m_TFileListEntry.m_OriginalFileSize_Is_Null; }
        }

        public bool Private
        {
            get { return m_TFileListEntry.m_Private; }
            set { m_TFileListEntry.m_Private = value; m_TFileListEntry.m_Private_Is_Null = false; }
        }

        public bool IsPrivateNull
        {
            get { return m_TFileListEntry.m_Private_Is_Null; }
        }

        public bool ReadOnly
        {
            get { return m_TFileListEntry.m_ReadOnly; }
            set { m_TFileListEntry.m_ReadOnly = value; m_TFileListEntry.m_ReadOnly_Is_Null = false; }
        }

        public bool IsReadOnlyNull
        {
            get { return m_TFileListEntry.m_ReadOnly_Is_Null; }
        }

        public FileScope Scope
        {
            // The stored int is cast straight to FileScope, so a number that names no member still
            // comes back as a FileScope value without error.
            get { return (FileScope)m_TFileListEntry.m_Scope; }
            set { m_TFileListEntry.m_Scope = (int)value; m_TFileListEntry.m_Scope_Is_Null = false; }
        }

        public bool IsScopeNull
        {
            get { return m_TFileListEntry.m_Scope_Is_Null; }
        }

        public bool SystemFile
        {
            get { return m_TFileListEntry.m_SystemFile; }
            set { m_TFileListEntry.m_SystemFile = value; m_TFileListEntry.m_SystemFile_Is_Null = false; }
        }

        public bool IsSystemFileNull
        {
            get { return m_TFileListEntry.m_SystemFile_Is_Null; }
        }

        public int UserID
        {
            get { return m_TFileListEntry.m_UserID; }
            set { m_TFileListEntry.m_UserID = value; m_TFileListEntry.m_UserID_Is_Null = false; }
        }

        public bool IsUserIDNull
        {
            get { return m_TFileListEntry.m_UserID_Is_Null; }
        }

        /// <summary>Last change, as the server keeps it (UTC).</summary>
        public SDateTime LastModificationUTC
        {
            // SpecifyKind only relabels the kind as UTC and keeps the ticks, so a stored 09:00
            // reads as 09:00 UTC with no shift.
            get { return new SDateTime(DateTime.SpecifyKind(m_TFileListEntry.m_LastModification, DateTimeKind.Utc)); }
            // The setter stores value.DateTime as given, with no conversion, so the caller must
            // pass the time already in UTC to keep the getter's UTC label true.
            set { m_TFileListEntry.m_LastModification = value.DateTime; m_TFileListEntry.m_LastModification_Is_Null = false; }
        }

        public SDateTime LastModificationLocal
        {
            // Goes through LastModificationUTC, so the local time is derived from ticks labelled
            // UTC; with IsLastModificationNull true the result comes from whatever the record
            // holds.
            get { return LastModificationUTC.ToLocalTime(); }
        }

        public bool IsLastModificationNull
        {
            get { return m_TFileListEntry.m_LastModification_Is_Null; }
        }
    }
}
