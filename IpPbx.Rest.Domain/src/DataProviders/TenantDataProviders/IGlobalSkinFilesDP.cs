using IpPbx.Rest.Domain.DataProviders.UserDataProviders;
using TorveRia;
using System;
using System.IO;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Shared skin files and their preview images.
    /// </summary>
    public interface IGlobalSkinFilesDP : ISelectableFileDP
    {
        /// <summary>
        /// Gets the skin preview image stream from a global skinfile.
        /// </summary>
        /// <param name="fileId">File ID of skin file.</param>
        /// <param name="fileName">File name of skin file.</param>
        Stream GetSkinPreview(Guid fileId, string fileName);

        /// <summary>
        /// Deletes a global skin file.
        /// </summary>
        /// <param name="fileId">File ID to delete</param>
        void DeleteGlobalSkinFile(Guid fileId);
    }
}
