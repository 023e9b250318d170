/*
 * Stores, lists, reads, updates and deletes tenant files through the files facade obtained from
 * libManager, converting the facade's FileListEntry records to the domain File and back. Lookups
 * that fail with SArgumentException are reported as NotFoundException. Listing methods build name
 * patterns with % on the sides and raise the facade timeout before querying. An update is a delete
 * followed by a re-add that reuses the stored content, and the original entry is added back if
 * either step throws. The extension table per category is fixed in code and does not come from the
 * facade.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia.Proxies.Files;
using TorroTia.Exceptions;
using FileCategory = IpPbx.Rest.Domain.TenantDomain.FileCategory;
using FileScope = IpPbx.Rest.Domain.TenantDomain.FileScope;
using File = IpPbx.Rest.Domain.TenantDomain.File;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    internal class FilesDP : DataProvider, IFilesDP
    {
        public FilesDP(DataProviderContext dpc) : base(dpc) { }

        /// <summary>
        /// Stores the content under the file's name, scope, category and user. A file of the same
        /// name there is only replaced when mustOverwrite is set, and then Guid.Empty is returned.
        /// </summary>
        public Guid CreateFile(File file, Stream fileContent, bool mustOverwrite)
        {
            // LastIndexOfAny returns -1 when none of the platform's invalid file name characters
            // occur. Any index of 0 or more, for example for a name containing '/', rejects the
            // file before the facade is touched.
            if (file.Name.LastIndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                throw new ValidationException("The filename is containing invalid characters.");

            var filesFacade = libManager.GetFilesFacade();
            // The conversion returns a sequence, and only its first element is used to store the
            // file; First throws if the sequence is empty.
            var category = new TenantDataProviderConversion().FileCategoryToPredefindedFileCategory(file.Category).First();
            var scope = (TorveRia.Proxies.Files.FileScope)file.Scope;
            // The existence check uses the same name, scope, category and user as the later add,
            // so the duplicate rule applies to that combination only.
            var existing = filesFacade.GetFileList(file.Name, scope, category, file.UserId, true);
            if (existing.Count > 0 && !mustOverwrite)
                throw new DuplicateException("File already exists. Set 'mustOverwrite' to 'true'");

            byte[] buffer;
            // The whole stream is copied into memory because the facade takes the content as a
            // byte array. fileContent stays owned by the caller and is not disposed here.
            using (var memoryStream = new MemoryStream())
            {
                fileContent.CopyTo(memoryStream);
                buffer = memoryStream.ToArray();
            }

            // A null description or culture is sent as an empty string, and mustOverwrite is
            // passed through to the facade.
            var entry = filesFacade.AddIpPbxFile(file.Name, scope, category, file.UserId, file.Hidden, file.Private, file.Description ?? string.Empty, file.SystemFile, false, file.Culture ?? string.Empty, buffer, mustOverwrite);
            // The count was taken before the add, so it tells whether this call replaced an
            // existing file.
            return existing.Count > 0 ? Guid.Empty : entry.FileID;
        }

        public File GetFileById(Guid fileId)
        {
            var filesFacade = libManager.GetFilesFacade();
            TorveRia.Proxies.Files.FileListEntry fileListEntry;
            try
            {
                fileListEntry = filesFacade.GetFileListEntryByFileID(fileId);
            }
            catch(SArgumentException)
            {
                // SArgumentException from the lookup is the not-found signal here; other
                // exceptions propagate unchanged.
                throw new IpPbx.Rest.Domain.Infrastructure.NotFoundException("File not found.");
            }
            return CastFileEntry(fileListEntry);
        }

        public DomainList<File> GetFiles(int page, int pageSize, string name, FileCategory category, FileScope scope, int userId)
        {
            var filesFacade = libManager.GetFilesFacade();
            // Set before the query so the list call uses it; the other list methods set the same
            // 30000.
            filesFacade.Timeout = 30000;
            TorveRia.Proxies.Files.FileListPrimaryCollection filesList;
            var filterScope = (TorveRia.Proxies.Files.FileScope)scope;
            if(category == FileCategory.All)
            {
                // The name is wrapped in % on both sides, so "hold" becomes "%hold%" and an empty
                // name becomes "%%". All uses the overload without a category filter, and other
                // categories pass the converted categories.
                filesList = filesFacade.GetFileList("%" + name + "%", filterScope, userId, false);
            }
            else
            {
                var fileCategory = new TenantDataProviderConversion().FileCategoryToPredefindedFileCategory(category);
                filesList = filesFacade.GetFileList("%" + name + "%", filterScope, fileCategory, userId, false);
            }

            // All matching entries are converted and passed to DomainList together with page,
            // pageSize and the versioned route used for the item links.
            return new DomainList<File>(filesList.Cast<TorveRia.Proxies.Files.FileListEntry>().Select(CastFileEntry), page, pageSize, DetermineRouteForVersion("tenant/files"), UrlHelper);
        }

        private File CastFileEntry(TorveRia.Proxies.Files.FileListEntry fileListEntry)
        {
            FileCategory category;
            // The category text is parsed case-insensitively, and any value not in the domain enum
            // maps to Other instead of failing.
            if(!FileCategory.TryParse(fileListEntry.Category, true, out category))
            {
                category = FileCategory.Other;
            }

            // Each file gets a link built from the versioned tenant/files route with its FileID.
            // Scope is cast by numeric value, so both FileScope enums must keep matching values.
            return new File
            {
                Url = UrlHelper.Link(DetermineRouteForVersion("tenant/files"), new RouteParams<Guid>(fileListEntry.FileID)),
                Category = category,
                Description = fileListEntry.Description,
                Id = fileListEntry.FileID,
                Name = fileListEntry.Name,
                Hidden = fileListEntry.Hidden,
                Private = fileListEntry.Private,
                SystemFile = fileListEntry.SystemFile,
                Scope = (IpPbx.Rest.Domain.TenantDomain.FileScope)(fileListEntry.Scope),
                SizeInBytes = fileListEntry.FileSize,
                UserId = fileListEntry.UserID,
                Culture = fileListEntry.Culture,
                LastModification = fileListEntry.LastModificationLocal.DateTime
            };
        }

        /// <summary>
        /// Reads the entry, then the content buffer for that entry. With keepFileInCache false, the
        /// facade cache for the file is dropped after reading. SArgumentException from any of these
        /// calls becomes NotFoundException naming the id.
        /// </summary>
        public Tuple<TorveRia.Proxies.Files.FileListEntry, byte[]> GetFileContent(Guid fileId, bool keepFileInCache)
        {
            var filesFacade = libManager.GetFilesFacade();
            try
            {
                var fileListEntry = filesFacade.GetFileListEntryByFileID(fileId);
                var fileData = filesFacade.GetIpPbxFileBuffer(fileListEntry);
                if(!keepFileInCache)
                {
                    filesFacade.RemoveFileFromCache(fileId);
                }

                return new Tuple<TorveRia.Proxies.Files.FileListEntry, byte[]>(fileListEntry, fileData);
            }
            catch(SArgumentException)
            {
                throw new IpPbx.Rest.Domain.Infrastructure.NotFoundException($"File with id {fileId} not found");
            }
        }

        /// <summary>
        /// Deletes file, and returns name of it, so system event can be logged with useful information.
        /// </summary>
        /// <param name="fileId">Guid of the file</param>
        /// <param name="scope">The file scope to get specific entry for the file</param>
        /// <returns>Name of file.</returns>
        public string DeleteFile(Guid fileId, FileScope scope)
        {
            var filesFacade = libManager.GetFilesFacade();
            try
            {
                // The name is read before deletion because it is returned for logging once the
                // file is gone; the scope only selects which entry is read.
                string fileName = filesFacade.GetSelectableFileListEntry(fileId, (TorveRia.Proxies.Files.FileScope)(scope)).Name;
                filesFacade.DeleteIpPbxFile(fileId);
                return fileName;
            }
            catch(SArgumentException)
            {
                throw new IpPbx.Rest.Domain.Infrastructure.NotFoundException("File not found.");
            }
        }

        public void UpdateFile(File file)
        {
            var filesFacade = libManager.GetFilesFacade();
            // Reads the stored entry and content first, keeping the file in cache; a missing id
            // throws NotFoundException here, before anything is deleted.
            var originalFile = GetFileContent(file.Id, true);
            try
            {
                // Only metadata comes from file. The content and the ReadOnly flag are reused from
                // the stored entry, and the category is cast by numeric value to
                // PreDefinedFileCategory, whereas CreateFile goes through the conversion.
                filesFacade.DeleteIpPbxFile(file.Id);
                filesFacade.AddIpPbxFile(file.Name, (TorveRia.Proxies.Files.FileScope)file.Scope, (TorveRia.Proxies.Files.PreDefinedFileCategory)(file.Category), file.UserId, file.Hidden, file.Private, file.Description, file.SystemFile, originalFile.Item1.ReadOnly, file.Culture, originalFile.Item2, false);
            }
            catch
            {
                // If the delete or the add throws, the original entry is added back with its own
                // metadata, content and ReadOnly flag.
                filesFacade.AddIpPbxFile(originalFile.Item1.Name, originalFile.Item1.Scope, originalFile.Item1.Category, originalFile.Item1.UserID, originalFile.Item1.Hidden, originalFile.Item1.Private, originalFile.Item1.Description, originalFile.Item1.SystemFile, originalFile.Item1.ReadOnly, originalFile.Item1.Culture, originalFile.Item2, false);
            }
        }

        public FileListPrimaryCollection GetUserFilesByCategory(int userId, PreDefinedFileCategory category)
        {
            var filesFacade = libManager.GetFilesFacade();
            filesFacade.Timeout = 30000;
            // The bare % pattern with scope ALL selects every file of the user in the given
            // category.
            return filesFacade.GetFileList("%", TorveRia.Proxies.Files.FileScope.ALL, category, userId, true);
        }

        public FileListPrimaryCollection GetGroupFilesByCategory(int groupId, PreDefinedFileCategory category)
        {
            var filesFacade = libManager.GetFilesFacade();
            filesFacade.Timeout = 30000;
            // The same query for a group: user id 0 is passed together with the group id.
            return filesFacade.GetFileList("%", TorveRia.Proxies.Files.FileScope.ALL, category, 0, groupId, true);
        }

        public List<FileCategoryExtension> GetFileCategoryExtensions()
        {
            // A fixed table of extensions per domain category. Other has null instead of a list,
            // so consumers must handle a missing extension list.
            return new List<FileCategoryExtension>
            {
                new FileCategoryExtension {Category = TenantDomain.FileCategory.Announcements.ToString(), Extensions = new List<string> {".wav"}},
                new FileCategoryExtension {Category = TenantDomain.FileCategory.AvatarBitmaps.ToString(), Extensions = new List<string> {".bmp", ".jpg", ".gif", ".png"}},
                new FileCategoryExtension {Category = TenantDomain.FileCategory.Bitmaps.ToString(), Extensions = new List<string> {".bmp", ".jpg", ".gif", ".png"}},
                new FileCategoryExtension {Category = TenantDomain.FileCategory.CallRoutingScripts.ToString(), Extensions = new List<string> {".srb", ".rse", ".ase", ".vbs", ".dat"}},
                new FileCategoryExtension {Category = TenantDomain.FileCategory.CallRoutingScriptsLua.ToString(), Extensions = new List<string> {".srb", ".rse", ".ase", ".lua", ".dat"}},
                new FileCategoryExtension {Category = TenantDomain.FileCategory.DCFCustomProvisioning.ToString(), Extensions = new List<string> {".cfg"}},
                new FileCategoryExtension {Category = TenantDomain.FileCategory.FaxCoverGraphics.ToString(), Extensions = new List<string> {".pcx"}},
                new FileCategoryExtension {Category = TenantDomain.FileCategory.FaxCoverPages.ToString(), Extensions = new List<string> {".txt"}},
                new FileCategoryExtension {Category = TenantDomain.FileCategory.FaxLetterhead.ToString(), Extensions = new List<string> {".pcx"}},
                new FileCategoryExtension {Category = TenantDomain.FileCategory.HoldMusic.ToString(), Extensions = new List<string> {".wav"}},
                new FileCategoryExtension {Category = TenantDomain.FileCategory.Other.ToString(), Extensions = null},
                new FileCategoryExtension {Category = TenantDomain.FileCategory.RingTones.ToString(), Extensions = new List<string> {".wav"}},
                new FileCategoryExtension {Category = TenantDomain.FileCategory.SampleAnnouncements.ToString(), Extensions = new List<string> {".wav"}},
                new FileCategoryExtension {Category = TenantDomain.FileCategory.SampleScripts.ToString(), Extensions = new List<string> {".srb", ".rse", ".ase", ".vbs", ".dat"}},
                new FileCategoryExtension {Category = TenantDomain.FileCategory.SampleScriptsLua.ToString(), Extensions = new List<string> {".srb", ".rse", ".ase", ".lua", ".dat"}},
                new FileCategoryExtension {Category = TenantDomain.FileCategory.Skins.ToString(), Extensions = new List<string> {".cab"}},
                new FileCategoryExtension {Category = TenantDomain.FileCategory.SystemAnnouncements.ToString(), Extensions = new List<string> {".wav"}},
                new FileCategoryExtension {Category = TenantDomain.FileCategory.Templates.ToString(), Extensions = new List<string> {".html", ".htm", ".tpl", ".txt"}},
                new FileCategoryExtension {Category = TenantDomain.FileCategory.RemoteConnectorConfigFile.ToString(), Extensions = new List<string> {".rcconfig"}}
            };
        }

        public IEnumerable<File> GetUserFiles(int userId, FileScope scope)
        {
            var filesFacade = libManager.GetFilesFacade();
            filesFacade.Timeout = 30000;
            var filterScope = (TorveRia.Proxies.Files.FileScope)scope;
            // The facade list is fetched now, but conversion runs lazily when the result is
            // enumerated. Unlike CastFileEntry, Category is parsed with case-sensitive Enum.Parse,
            // which throws for a name outside the domain enum, and no Url is set.
            return filesFacade.GetFileList("%", filterScope, userId, true).Cast<TorveRia.Proxies.Files.FileListEntry>().Select(file => new File()
            {
                Category = (Domain.TenantDomain.FileCategory)Enum.Parse(typeof(Domain.TenantDomain.FileCategory), file.Category),
                Description = file.Description,
                Id = file.FileID,
                Name = file.Name,
                Hidden = file.Hidden,
                Private = file.Private,
                SystemFile = file.SystemFile,
                Scope = (IpPbx.Rest.Domain.TenantDomain.FileScope)(file.Scope),
                SizeInBytes = file.FileSize,
                UserId = file.UserID,
                Culture = file.Culture,
                LastModification = file.LastModificationLocal.DateTime
            });
        }


        public TenantFileQuotaInfo GetTenantFileQuotaInfo()
        {
            return libManager.GetAdminFacade().GetTenantFileQuotaInfo();
        }

        public FileDataLocationCategoryInfo GetDataLocationCategories()
        {
           return libManager.GetFilesFacade().GetFileDataLocationConfiguration();
        }
       
        public void PutFileDataLocationCategories(FileDataLocationCategories categories)
        {
            libManager.GetFilesFacade().PutFileDataLocationConfiguration(categories);
        }
    }
}
