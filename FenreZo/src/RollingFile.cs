using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace FenreZo
{
    /// <summary>
    /// The trace file behind a RollingFileTraceListener: one file a day, named
    /// "{name}_{yyyyMMdd}{ext}" in the trace folder, and "{name}_{yyyyMMdd}_{n}{ext}" for each
    /// further file of that day begun when the size cap is reached. The writer it hands out stays
    /// the same across rollovers, so every listener sharing this file follows the switch.
    /// The listener that makes it is passed in; the file needs nothing from it.
    /// </summary>
    public class RollingFile
    {
        private readonly string m_FilePath;
        private readonly string m_FileName;
        private readonly string m_FileExt;
        private readonly RollingWriter m_Writer;
        private DateTime m_FileDate;
        private int m_FileIndex;

        /// <summary>The file written now.</summary>
        public FileInfo currentFileInfo;

        /// <summary>
        /// initializationData is the trace file's path; its folder is created and the day's file
        /// opened at once.
        /// </summary>
        public RollingFile(RollingFileTraceListener listener, string initializationData)
            : this(listener,
                Path.GetDirectoryName(Path.GetFullPath(initializationData)),
                Path.GetFileNameWithoutExtension(initializationData),
                Path.GetExtension(initializationData))
        {
            FileInfo fi = GetCurrentFileInfo();
            if (!fi.Directory.Exists)
            {
                fi.Directory.Create();
            }
            setFile();
        }

        public RollingFile(RollingFileTraceListener listener, string filePath, string fileName, string fileExt)
        {
            m_FilePath = filePath;
            m_FileName = fileName;
            m_FileExt = string.IsNullOrEmpty(fileExt) || fileExt.StartsWith(".") ? fileExt : "." + fileExt;
            m_FileDate = DateTime.Now.Date;
            m_Writer = new RollingWriter(this);
        }

        /// <summary>The writer of the listeners; it always writes to the current file.</summary>
        public TextWriter Writer
        {
            get { return m_Writer; }
        }

        public FileInfo CurrentFile
        {
            get { return currentFileInfo; }
        }

        /// <summary>The file that the trace goes to now (it need not exist yet).</summary>
        public FileInfo GetCurrentFileInfo()
        {
            string name = m_FileName + "_" + m_FileDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture)
                + (m_FileIndex > 0 ? "_" + m_FileIndex.ToString(CultureInfo.InvariantCulture) : "")
                + m_FileExt;
            return new FileInfo(Path.Combine(m_FilePath, name));
        }

        /// <summary>Opens the current file for appending and returns the writer.</summary>
        public TextWriter setFile()
        {
            lock (m_Writer)
            {
                m_Writer.CloseInner();
                currentFileInfo = GetCurrentFileInfo();
                m_Writer.Inner = new StreamWriter(currentFileInfo.FullName, true, Encoding.UTF8);
                return m_Writer;
            }
        }

        /// <summary>
        /// Begins the next file: the first of the day once the date has changed, else the day's
        /// next numbered file.
        /// </summary>
        public void NewTracefile()
        {
            lock (m_Writer)
            {
                DateTime today = DateTime.Now.Date;
                if (today != m_FileDate)
                {
                    m_FileDate = today;
                    m_FileIndex = 0;
                }
                else
                {
                    m_FileIndex++;
                }
                setFile();
            }
        }

        /// <summary>Writes out what is buffered and begins a new file once the current one has reached maxSize.</summary>
        public void Flush(long maxSize)
        {
            lock (m_Writer)
            {
                if (m_Writer.Inner == null)
                    return;
                m_Writer.Inner.Flush();
                if (maxSize > 0 && m_Writer.Inner.BaseStream.Length >= maxSize)
                {
                    NewTracefile();
                }
            }
        }

        /// <summary>
        /// Forwards to the current file's writer. Closed by a listener (e.g. on Trace.Refresh),
        /// it opens the current file again on the next write, for the listener that follows.
        /// </summary>
        private sealed class RollingWriter : TextWriter
        {
            private readonly RollingFile m_File;

            internal StreamWriter Inner;

            internal RollingWriter(RollingFile file)
            {
                m_File = file;
            }

            public override Encoding Encoding
            {
                get { return Encoding.UTF8; }
            }

            private StreamWriter Current
            {
                get
                {
                    if (Inner == null)
                    {
                        m_File.setFile();
                    }
                    return Inner;
                }
            }

            internal void CloseInner()
            {
                if (Inner != null)
                {
                    Inner.Dispose();
                    Inner = null;
                }
            }

            public override void Write(char value)
            {
                lock (this) Current.Write(value);
            }

            public override void Write(string value)
            {
                lock (this) Current.Write(value);
            }

            public override void WriteLine(string value)
            {
                lock (this) Current.WriteLine(value);
            }

            public override void Flush()
            {
                lock (this) Inner?.Flush();
            }

            protected override void Dispose(bool disposing)
            {
                lock (this) CloseInner();
            }
        }
    }
}
