using IpPbx.Rest.Domain.DataProviders.UserDataProviders;
using IpPbx.Rest.Domain.UserDomain;
using TorveRia;
using TorveRia.Proxies.Files;
using System;
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Shared audio files available to the whole tenant.
    /// </summary>
    public interface IGlobalAudioFilesDP : ISelectableFileDP
    {
        /// <summary>
        /// Deletes a global audio file.
        /// </summary>
        /// <param name="fileId">File ID to delete</param>
        void DeleteGlobalAudioFile(Guid fileId);

        /// <summary>
        /// Get avaiable global audio files
        /// </summary>
        IEnumerable<SelectableFile> GetGlobalAudioFiles(PreDefinedFileCategory fileCategory);

        /// <summary>
        /// The fileContent has to be freed by the caller application for performance reasons.
        /// </summary>
        Tuple<FileListEntry, Byte[]> GetGlobaAudioFileContent(Guid fileId);
    }
}
