/*
 * Contract for global voicemail files: delete by Guid, list all as tenant File objects, fetch one
 * file's list entry with its raw bytes, and upload from a stream, which returns a Guid.
 */
using System;
using IpPbx.Rest.Domain.UserDomain;
using TorveRia.Proxies.Files;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface IGlobalVoicemailsDP
    {
        void DeleteGlobalVoicemailFile(int tenantId, Guid fileId);

        DomainList<TenantDomain.File> GetGlobalVoicemailFiles();

        Tuple<FileListEntry, byte[]> GetGlobaVoicemailFileContent(int tenantId, Guid fileId);

        Guid UploadGlobalVoicemailFile(int tenantId, VoicemailFileInfo voicemailFileInfo, System.IO.Stream fileContent, bool mustOverwrite);
    }
}
