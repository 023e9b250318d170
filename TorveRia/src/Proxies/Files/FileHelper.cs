using System;
using System.IO;

namespace TorveRia.Proxies.Files
{
    /// <summary>
    /// The compression helpers of the file transfers: compressed downloads are unpacked with the
    /// compression library that the uploads pack them with.
    /// </summary>
    internal static class FileHelper
    {
        /// <summary>Hands the compression library its licence key, as the file cache does.</summary>
        internal static void InitLicense()
        {
            Xceed.Compression.Licenser.LicenseKey = "YOUR-XCEED-LICENSE-KEY";
        }

        /// <summary>Unpacks a compressed file into another file.</summary>
        internal static void DecompressFileToFile(string sourceFileName, string destinationFileName)
        {
            using (Stream source = new Xceed.Compression.CompressedStream(File.OpenRead(sourceFileName)))
            using (Stream destination = File.Create(destinationFileName))
            {
                source.CopyTo(destination);
            }
        }

        /// <summary>Unpacks compressed data into a file.</summary>
        internal static void DecompressDataToFile(byte[] data, string destinationFileName)
        {
            using (Stream source = new Xceed.Compression.CompressedStream(new MemoryStream(data)))
            using (Stream destination = File.Create(destinationFileName))
            {
                source.CopyTo(destination);
            }
        }
    }

    /// <summary>
    /// A write-only stream that sends each block written to it as the next chunk of an upload
    /// job of the files facade. The server names the job on the first chunk; the caller finishes
    /// the job with a last, empty chunk.
    /// </summary>
    internal class FileUploadStreamDirect : Stream
    {
        private readonly FilesFacade m_FilesFacade;
        private readonly string m_Category;
        private Guid m_JobID = Guid.Empty;
        private int m_UploadedSize;

        internal FileUploadStreamDirect(FilesFacade filesFacade, string category)
        {
            m_FilesFacade = filesFacade;
            m_Category = category;
        }

        /// <summary>The job the server gave on the first chunk, Guid.Empty before it.</summary>
        internal Guid JobID { get { return m_JobID; } }

        /// <summary>The bytes sent so far.</summary>
        internal int UploadedSize { get { return m_UploadedSize; } }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (count <= 0)
                return;
            byte[] chunk = new byte[count];
            Buffer.BlockCopy(buffer, offset, chunk, 0, count);
            m_FilesFacade.UploadFileDataWithCategory(ref m_JobID, m_Category, m_UploadedSize, chunk, false);
            m_UploadedSize += count;
        }

        public override void Flush() { }
        public override bool CanRead { get { return false; } }
        public override bool CanSeek { get { return false; } }
        public override bool CanWrite { get { return true; } }
        public override long Length { get { return m_UploadedSize; } }
        public override long Position { get { return m_UploadedSize; } set { throw new NotSupportedException(); } }
        public override int Read(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
        public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
        public override void SetLength(long value) { throw new NotSupportedException(); }
    }
}
