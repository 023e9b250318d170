// Stand-in for Xceed.Compression (a commercial library that no registry serves): the members that
// the file cache of 006 calls. CompressedStream compresses what is written to it into the inner
// stream and decompresses what is read from it, with the framework's deflate format. Each Flush
// writes what was written since as one deflate segment behind its 4-byte length, so a flushed
// chunk reaches the inner stream at once (the framework's DeflateStream writes nothing on Flush).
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
        private readonly MemoryStream m_Pending = new MemoryStream();
        private byte[] m_Segment = new byte[0];
        private int m_SegmentOffset;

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
            m_Pending.Write(buffer, offset, count);
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (m_SegmentOffset == m_Segment.Length && !ReadSegment())
                return 0;
            int n = Math.Min(count, m_Segment.Length - m_SegmentOffset);
            Buffer.BlockCopy(m_Segment, m_SegmentOffset, buffer, offset, n);
            m_SegmentOffset += n;
            return n;
        }

        private bool ReadSegment()
        {
            byte[] length = ReadExactly(4);
            if (length == null)
                return false;
            byte[] compressed = ReadExactly(BitConverter.ToInt32(length, 0));
            using (var deflate = new DeflateStream(new MemoryStream(compressed), CompressionMode.Decompress))
            using (var plain = new MemoryStream())
            {
                deflate.CopyTo(plain);
                m_Segment = plain.ToArray();
            }
            m_SegmentOffset = 0;
            return true;
        }

        private byte[] ReadExactly(int count)
        {
            byte[] data = new byte[count];
            int done = 0;
            while (done < count)
            {
                int n = m_Inner.Read(data, done, count - done);
                if (n == 0)
                {
                    if (done == 0)
                        return null;
                    throw new EndOfStreamException("The compressed stream ends inside a segment.");
                }
                done += n;
            }
            return data;
        }

        public override void Flush()
        {
            if (m_Pending.Length > 0)
            {
                var compressed = new MemoryStream();
                using (var deflate = new DeflateStream(compressed, CompressionMode.Compress, true))
                    m_Pending.WriteTo(deflate);
                m_Inner.Write(BitConverter.GetBytes((int)compressed.Length), 0, 4);
                compressed.WriteTo(m_Inner);
                m_Pending.SetLength(0);
            }
            m_Inner.Flush();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_Inner.CanWrite)
                    Flush();
                m_Inner.Dispose();
            }
            base.Dispose(disposing);
        }

        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
    }
}
