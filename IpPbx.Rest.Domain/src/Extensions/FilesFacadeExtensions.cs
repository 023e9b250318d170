/*
 * Extracts one named file from a cabinet archive stored through the files facade. The entry is
 * looked up by its id, its whole buffer is read into memory, and CabEngine unpacks the requested
 * file from it.
 */
using Microsoft.Deployment.Compression.Cab;
using TorveRia.Proxies.Files;
using System;
using System.IO;

namespace IpPbx.Rest.Domain.Extensions
{
    public static class FilesFacadeExtensions
    {
        public static Stream UnpackSkinFile(this FilesFacade filesFacade, Guid fileId, string fileName)
        {
            var cabEngine = new CabEngine();
            using (var skinFile = filesFacade.GetFileListEntryByFileID(fileId))
            {
                using (var stream = new MemoryStream(filesFacade.GetIpPbxFileBuffer(skinFile)))
                {
                    return cabEngine.Unpack(stream, fileName);
                }
            }
        }
    }
}
