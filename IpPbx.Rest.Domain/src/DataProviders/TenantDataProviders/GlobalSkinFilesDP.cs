namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Extensions;
    using Infrastructure;
    using TorveRia.Proxies.Files;
    using UserDataProviders;
    using UserDomain;
    using TenantDomain;
    using File = TenantDomain.File;
    using FileScope = TenantDomain.FileScope;

    /// <summary>
    /// Data provider for global skin files.
    /// </summary>
    internal class GlobalSkinFilesDP : DataProvider, IGlobalSkinFilesDP, ISelectableFileDP
    {
        private readonly ITenantDataProvider dataProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalSkinFilesDP"/> class.
        /// </summary>
        /// <param name="dataProviderContext">The data provider context.</param>
        /// <param name="dataProvider">The provider to data on the tenant.</param>
        public GlobalSkinFilesDP(
            DataProviderContext dataProviderContext, ITenantDataProvider dataProvider)
            : base(dataProviderContext)
        {
            this.dataProvider = dataProvider;
        }

        /// <summary>
        /// Uploads the selectable file.
        /// </summary>
        /// <param name="fileInfo">The file information.</param>
        /// <param name="fileContent">Content of the file.</param>
        /// <param name="fileCategory">The file category.</param>
        /// <param name="mustOverwrite">if set to <c>true</c> [must overwrite].</param>
        /// <param name="userId">The ID of the user, this is currently allways System.</param>
        /// <returns>System.Guid.</returns>
        public Guid UploadSelectableFile(
            SelectableFileInfo fileInfo,
            Stream fileContent,
            FileCategory fileCategory,
            bool mustOverwrite = false,
            int userId = 0)
        {
            // Uploaded skins always get Global scope and an empty description, whatever the
            // fileInfo holds.
            var file = new File
            {
                Name = fileInfo.Name,
                Culture = fileInfo.Culture,
                Description = string.Empty,
                Category = fileCategory,
                Scope = FileScope.Global
            };

            // mustOverwrite is passed through unchanged, so the files provider decides what
            // happens when the name already exists; the returned Guid is the new file ID.
            var fileId = this.dataProvider.Files.CreateFile(
                file,
                fileContent,
                mustOverwrite);

            return fileId;
        }

        /// <summary>
        /// Gets a Preview of a skin in a zip-compressed file.
        /// </summary>
        /// <param name="fileId">The file Id.</param>
        /// <param name="fileName">The file Name.</param>
        /// <returns>Stream.</returns>
        public Stream GetSkinPreview(Guid fileId, string fileName)
        {
            // Guid.Empty stands for "no file chosen" and is replaced by the file ID of the
            // configured default skin, which can throw NotFoundException.
            if (fileId == Guid.Empty)
            {
                fileId = GetDefaultSkinFileId();
            }

            return this.libManager.GetFilesFacade().UnpackSkinFile(fileId, fileName);
        }

        /// <summary>
        /// Deletes the global skin file.
        /// </summary>
        /// <param name="fileId">The file Id.</param>
        public void DeleteGlobalSkinFile(Guid fileId)
        {
            FilesFacade filesFacade = this.libManager.GetFilesFacade();
            var parameters = filesFacade.GetSelectableFileListEntry(fileId, TorveRia.Proxies.Files.FileScope.Global);

            // Nothing is deleted unless the ID resolves to a Global-scope entry, so an unknown ID
            // or a tenant-scope file is silently ignored and no error is raised.
            if (parameters != null)
            {
                filesFacade.DeleteIpPbxFile(fileId);
            }
        }

        private Dictionary<string, FileListEntry> GetGlobalSkinFiles()
        {
            FilesFacade filesFacade = this.libManager.GetFilesFacade();
            // The timeout is set on the facade instance before the list call is made, so that call
            // runs under 30000 ms.
            filesFacade.Timeout = 30000; // missing timeout

            // The list takes Global and Tenant scope together, with the "%" pattern matching every
            // name; the result is keyed by display file name, with duplicate names collapsed to
            // one entry.
            using (FileListPrimaryCollection skinFiles = filesFacade.GetFileList(
                "%",
                TorveRia.Proxies.Files.FileScope.Global,
                TorveRia.Proxies.Files.PreDefinedFileCategory.Skins,
                0,
                true))
            {
                // The dictionary is built inside the using block, before the collection is
                // disposed.
                return FileListPrimaryCollection.GetDestinctDisplayFileNames(skinFiles);
            }
        }

        private Guid GetDefaultSkinFileId()
        {
            using (var globalConfigEntry = this.libManager.GetGlobalConfigEntry())
            {
                if (globalConfigEntry == null)
                {
                    throw new NotFoundException("GlobalConfigEntry not found.");
                }

                var defaultSkinFileName = globalConfigEntry.DefaultSkinFileName;

                FileListEntry filesInfo;
                // The default skin name has to match a display name key exactly; if it does not,
                // NotFoundException is thrown rather than falling back to some other skin.
                if (!GetGlobalSkinFiles().TryGetValue(defaultSkinFileName, out filesInfo))
                {
                    throw new NotFoundException(defaultSkinFileName + " was not found amongst the skin files");
                }

                return filesInfo.FileID;
            }
        }
    }
}
