/*
 * State of a chunked migration upload for one tenant: expected block count, file name and size,
 * session GUID, start time and completion flag. The constructor creates an empty chunk list, so
 * chunks can be added without a null check.
 */
using System;
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class MigrationSession
    {
        public uint BlocksCount { get; set; }
        public string FileName { get; set; }
        public long FileSize { get; set; }
        public Guid Id { get; set; }
        public DateTime StartedAt { get; set; }
        public int TenantId { get; set; }
        public bool IsUploadCompleted { get; set; }

        public List<MigrationChunk> ChunkList { get; set; }

        public MigrationSession()
        {
            ChunkList = new List<MigrationChunk>();
        }
    }


}
