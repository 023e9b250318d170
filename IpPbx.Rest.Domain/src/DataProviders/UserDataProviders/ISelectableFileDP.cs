using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using System.IO;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    /// <summary>
    /// Uploads go through QueueWriteFile; the returned Guid is the only handle to the stored file.
    /// </summary>
    public interface ISelectableFileDP
    {
        /// <summary>
        /// Uploads file using QueueWriteFile.
        /// If mustOverwrite is true and file exists in specified scope, file is being overwritten.
        /// User scope files are the exception, parameter mustOverwrite does not apply to user scope files.
        /// </summary>
        /// <param name="fileInfo"></param>
        /// <param name="fileContent"></param>
        /// <param name="mustOverwrite"></param>
        /// <returns>Returns fileId</returns>
        System.Guid UploadSelectableFile(
            SelectableFileInfo fileInfo, 
            Stream fileContent, 
            FileCategory fileCategory, 
            bool mustOverwrite = false, 
            int userId = 0);
    }
}
