using TorveRia.Proxies.Files;
using TorveRia.WSUserPhoneBook;
using TorroTia;
using TorroTia.Exceptions;
using System;
using System.Collections.Generic;
using System.IO;
using TorroTia.Tracing;

namespace TorveRia.Proxies.UserPhoneBook
{
  public class AvatarBitmapCollection
  {
    private Dictionary<QualilifiedEntityID, FileListEntry> m_colFileEntry;
    private readonly object m_oLock = new object();
    private readonly FilesFacade m_fileFacade;
    private DateTime lastReloadDt;
    private readonly int minSecondsBetweenReloads = 30;

    private static readonly STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientLib, typeof (AvatarBitmapCollection));
    /// <summary>
    /// The only public constructor requires that lib manager and consequently the WebService Proxies
    /// are initialized first.
    /// </summary>
    /// <param name="libManager">After LogOn the lib managers Property <see cref="LibManager.WSBaseUrl"/>
    /// will have a non empty String.</param>
    internal AvatarBitmapCollection(LibManager libManager)
    {
      // WSBaseUrl is read with ?. because tracing happens before the null check.
      ClassTrace.Trace("ctor", "({0})", libManager?.WSBaseUrl);
      m_colFileEntry = null;
      if (libManager == null)
      {
        throw new SArgumentException("LibManager is null");
      }
      m_fileFacade = libManager.GetFilesFacade();
      minSecondsBetweenReloads = libManager.GetGlobalConfigItems().ReadGlobalConfigIntItem("Client", "AvatarCollection", "MinSecondsBetweenReloads", 30);
    }

    /// <summary>
    /// This constructor is only for operations that can complete without requiring webservice access
    /// </summary>
    public AvatarBitmapCollection()
    {
      // m_fileFacade stays null here, so GetFilePathOfAvatar throws SSystemException.
      ClassTrace.Trace("ctor", "()");
      m_colFileEntry = null;
    }

    /// <summary>
    /// Clear the Cached list of Bitmap files. The list is initialized on the first request for a
    /// access to the list or explicit by calling <see cref="ReloadFileList"/>.
    /// </summary>
    public void Clear()
    {
      // The list is null until the first load, and then Clear does nothing.
      m_colFileEntry?.Clear();
    }

    /// <summary>
    /// Retrieves the list of the Bitmap files found in the Fileserver
    /// that store unique identifiers of LDAP entries and thier associated Avatar images (user bitmaps)
    /// </summary>
    /// <param name="forceReload">Set to true to bypass the limits on how oftern this function can be called</param>
    internal void ReloadFileList(bool forceReload = true)
    {
      lock (m_oLock)
      {
        UserPhoneBookEnum.ClassTrace.TraceInfo("ReloadFileList", "Reload Avatar File List");
        // lastReloadDt starts at DateTime.MinValue, so the first call always loads. With the
        // default 30 seconds, after a reload at 10:00:00 a non-forced call at 10:00:20 is skipped.
        if (!forceReload && DateTime.UtcNow < lastReloadDt.AddSeconds(minSecondsBetweenReloads))
        {
          UserPhoneBookEnum.ClassTrace.TraceInfo("ReloadFileList",
            "Skipping the reload of Avatar File List as very little time has passed since the last reload");
          return;
        }
        int iXmlOffset;
        var primaryCollection = m_fileFacade.GetAllAvatarBitmapFiles(out iXmlOffset);
        if (m_colFileEntry == null)
        {
          m_colFileEntry = new Dictionary<QualilifiedEntityID, FileListEntry>(primaryCollection.Count);
        }
        else
        {
          m_colFileEntry.Clear();
        }

        foreach (var currEntry in primaryCollection)
        {
          // Entries with a positive UserID are keyed under the site offset returned with the list.
          // All others must carry site and user in their file name.
          if (currEntry.UserID>0)
          {
            var currQualifiedEntityId = new QualilifiedEntityID
            {
              m_iSiteID = iXmlOffset,
              m_iEntityID = currEntry.UserID,
              m_eQualifiedEntityType = QualilifiedEntityType.User
            };
            // The indexer overwrites, so if two files map to the same user, the later one in the
            // server list wins.
            m_colFileEntry[currQualifiedEntityId] = currEntry;
          }
          else
          {
            string sName = currEntry.Name;
            try
            {
              // FileInfo throws on names with invalid path characters. The catch then leaves the
              // name unstripped. A name without an extension has an empty Extension, which strips
              // nothing.
              var tmpFile = new FileInfo(sName);
              if (tmpFile.Extension != null)
              {
                sName = sName.Substring(0, sName.Length - tmpFile.Extension.Length);
              }
            }
            catch
            {
            }

            // avatar name starts with a ldap xml ref id e.g. AS0E1009
            try
            {
              /*
               * hack as could be negative...
               * on windows open ad, the ldap schema.xml always contains 0 for the siteId,
               * hence some important user checks will fail due to the site id not being equal...
               */
              var index = sName.IndexOf("AS", StringComparison.Ordinal);
              // This finds the first "E" anywhere in the name, not only one after "AS".
              var index2 = sName.IndexOf("E", StringComparison.Ordinal);
              if (index >= 0 && index2 >= 0)
              {
                index += 2; // site id start pos
                // For "AS0E1009" the site id starts at 2 and ends before the "E" at 3, so siteId =
                // 0 and userId = 1009. An "E" before "AS" gives a negative length, and a
                // non-numeric part fails int.Parse. Both throw into the catch below, which logs
                // and skips the file.
                var siteId = int.Parse(sName.Substring(index, index2 - index));
                var userId = int.Parse(sName.Substring(index2 + 1));

                var currQualifiedEntityId = new QualilifiedEntityID
                {
                  m_iSiteID = siteId,
                  m_iEntityID = userId,
                  m_eQualifiedEntityType = QualilifiedEntityType.User
                };
                m_colFileEntry[currQualifiedEntityId] = currEntry;
              }
            }
            catch (Exception ex)
            {
              // could not parse
              UserPhoneBookEnum.ClassTrace.TraceError("ReloadFileList", "Cannot parse file name {0}", currEntry.Name);
              UserPhoneBookEnum.ClassTrace.TraceException(ex, true);
            }
          }
        }
        // This is only stamped after a complete load. If GetAllAvatarBitmapFiles throws, the next
        // non-forced call retries at once.
        lastReloadDt = DateTime.UtcNow;
      }
      UserPhoneBookEnum.ClassTrace.TraceInfo("ReloadFileList", "Found {0} avatar bitmaps", m_colFileEntry.Count);
    }

    /// <summary>
    /// Retrieves the full path to the file containing the avatar for the given site/user.
    /// The bitmap file path is read from a file server. It will be locally stored and that
    /// cache is always updated at the first read operation after the dateTime of the last change
    /// in the accociated FileRecord.
    /// Dependent on calling <see cref="LibManager"/>/<see cref="LibManager.GetAvatarBitmapCollection"/> 
    /// the first time this function is called the full or search list of bitmap files will be initialized.
    /// </summary>
    /// <param name="iSiteId">Site id</param>
    /// <param name="iUserId">User id</param>
    /// <param name="bLookForUpdate">Set to true to always check if the avatar has changed</param>
    /// <param name="bModified">True if the Avatar has been modified since the last call</param>
    /// <param name="sFileName">The file name of the avatar on the server</param>
    /// <returns>Full path to the Avatar bitmap file. If there is no avatar for this user
    /// or the user does not nesecary exist, a empty string will be returned.</returns>
    public string GetFilePathOfAvatar(int iSiteId, int iUserId, bool bLookForUpdate, out bool bModified, out string sFileName)
    {
      UserPhoneBookEnum.ClassTrace.TraceInfo("GetFilePathOfAvatar", "Site {0}, User {1}, update {2}", iSiteId, iUserId, bLookForUpdate);
      string referencePath;
      bModified = false;
      sFileName = string.Empty;
      if (m_fileFacade == null)
      {
        throw new SSystemException("Class not initialized for this operation");
      }
      var cEntityId = new QualilifiedEntityID
      {
        m_iSiteID = iSiteId,
        m_iEntityID = iUserId,
        m_eQualifiedEntityType = QualilifiedEntityType.User
      };

      lock (m_oLock)
      {
        // A missing or empty list forces a load. A lookup miss on a loaded list only triggers the
        // throttled reload, so repeated requests for users without avatars reach the server at
        // most once per interval.
        bool forceReload = bLookForUpdate || m_colFileEntry == null || m_colFileEntry.Count < 1;
        if (forceReload || m_colFileEntry.ContainsKey(cEntityId) == false)
        {
           // ReloadFileList takes m_oLock again. Monitor locks are re-entrant on the same thread.
           ReloadFileList(forceReload);
        }
        if (m_colFileEntry.ContainsKey(cEntityId) == false)
        {
          return string.Empty;
        }
        sFileName = m_colFileEntry[cEntityId].Name;
        var iStatusFlags = FileCache.GetFile(m_colFileEntry[cEntityId].FileID, m_colFileEntry[cEntityId].LastModificationUTC.DateTime, true, out referencePath);
        if (iStatusFlags == FileCache.EntryStatus.Valid)
        {
          bModified = false;
          UserPhoneBookEnum.ClassTrace.TraceInfo("GetFilePathOfAvatar", "Returning: {0}, Modified: {1}", referencePath, bModified);
          var fileInfo = new FileInfo(referencePath);
          // Assigning Archive replaces all attributes, not only Hidden.
          if (fileInfo.Exists && fileInfo.Attributes.HasFlag(FileAttributes.Hidden))
          {
            fileInfo.Attributes = FileAttributes.Archive;
          }
          return referencePath;
        }
        // The cached copy is missing or older than the server's LastModificationUTC, so it is
        // fetched again.
        bModified = true;
        UserPhoneBookEnum.ClassTrace.TraceInfo("GetFilePathOfAvatar", "Returning: {0}, Modified: {1}", referencePath, bModified);
        return m_fileFacade.GetIpPbxFile(m_colFileEntry[cEntityId]);
      }
    }

    public string GetFilePathOfAvatar(QualilifiedEntityID cEntityId)
    {
      UserPhoneBookEnum.ClassTrace.TraceInfo("GetFilePathOfAvatar", "({0})", cEntityId);

      string referencePath;

      lock (m_oLock)
      {
        // This overload never loads the list. The list must already be filled by ReloadFileList or
        // the other overload, and it is null before the first load.
        if (m_colFileEntry == null || !m_colFileEntry.ContainsKey(cEntityId))
        {
          return string.Empty;
        }
        var iStatusFlags = FileCache.GetFile(m_colFileEntry[cEntityId].FileID, m_colFileEntry[cEntityId].LastModificationUTC.DateTime, true, out referencePath);

        if (iStatusFlags == FileCache.EntryStatus.Valid)
        {
          UserPhoneBookEnum.ClassTrace.TraceInfo("GetFilePathOfAvatar", "Returning: {0}", referencePath);
          return referencePath;
        }
        UserPhoneBookEnum.ClassTrace.TraceInfo("GetFilePathOfAvatar", "No Bitmap in collection for user: {0}", cEntityId.ToString());
        return m_fileFacade.GetIpPbxFile(m_colFileEntry[cEntityId]);
      }
    }

    public void SetAvatarBitmapFile(string sName, string sFullFilePath)
    {
      UserPhoneBookEnum.ClassTrace.TraceInfo("SetAvatarBitmapFile", "({1}, {0})", sName, sFullFilePath);
      var fileInfo = new FileInfo(sFullFilePath);
      if (!fileInfo.Exists)
      {
        throw new SArgumentException("File not found");
      }

      // Every avatar file the user already has is deleted first, so only the new one remains. If
      // the add below fails, the user is left without an avatar.
      var tmpPhoneBookEntries = m_fileFacade.GetUserFileList("%", FileScope.User, PreDefinedFileCategory.AvatarBitmaps, true);
      foreach (var tmpEntry in tmpPhoneBookEntries)
      {
        m_fileFacade.DeleteIpPbxFile(tmpEntry.FileID);
      }

      // The comparison ignores case, so "me.PNG" with extension ".png" is not extended.
      if (!sName.EndsWith(fileInfo.Extension, StringComparison.InvariantCultureIgnoreCase))
      {
        sName += fileInfo.Extension;
      }
      m_fileFacade.AddIpPbxUserFile(sName, FileScope.User, PreDefinedFileCategory.AvatarBitmaps, false, false, string.Empty, false, string.Empty,
          sFullFilePath, true);
      // Emptying the cache makes the next GetFilePathOfAvatar see Count < 1 and force a reload.
      Clear();
    }

    public void DeleteAvatarBitmapFile()
    {
      UserPhoneBookEnum.ClassTrace.TraceInfo("DeleteAvatarBitmapFile", "()");
      var tmpPhoneBookEntries = m_fileFacade.GetUserFileList("%", FileScope.User, PreDefinedFileCategory.AvatarBitmaps, true);
      foreach (var tmpEntry in tmpPhoneBookEntries)
      {
        m_fileFacade.DeleteIpPbxFile(tmpEntry.FileID);
      }
      Clear();
    }
  }
}
