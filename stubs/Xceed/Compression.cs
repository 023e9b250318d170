// Stand-in for Xceed.Compression (a commercial library that no registry serves): the members that
// the file cache of 006 calls. CompressedStream compresses what is written to it into the inner
// stream and decompresses what is read from it, with the framework's deflate format.
using System;
using System.IO;
using System.IO.Compression;

namespace Xceed.Compression
{
    /// <summary>Holds the licence key that the caller sets; the stand-in checks nothing.</summary>
    public static class Licenser
    {
        public static string LicenseKey { get; set; }
    }

    /// <summary>A stream that compresses on write and decompresses on read.</summary>
    public class CompressedStream : Stream
    {
        private readonly Stream m_Inner;
        private DeflateStream m_Writer;
        private DeflateStream m_Reader;

        public CompressedStream(Stream inner)
        {
            m_Inner = inner ?? throw new ArgumentNullException(nameof(inner));
        }

        public override bool CanRead => m_Inner.CanRead;
        public override bool CanWrite => m_Inner.CanWrite;
        public override bool CanSeek => false;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (m_Writer == null)
                m_Writer = new DeflateStream(m_Inner, CompressionMode.Compress, true);
            m_Writer.Write(buffer, offset, count);
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (m_Reader == null)
                m_Reader = new DeflateStream(m_Inner, CompressionMode.Decompress, true);
            return m_Reader.Read(buffer, offset, count);
        }

        public override void Flush()
        {
            m_Writer?.Flush();
            m_Inner.Flush();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_Writer?.Dispose();
                m_Reader?.Dispose();
                m_Inner.Dispose();
            }
            base.Dispose(disposing);
        }

        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
    }
}
