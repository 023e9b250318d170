using System;
using TorroTia.Tracing;

namespace TorveRia.Proxies.Files
{
	#region Public Class FileTransferEventArgs uses event delegate FileTransferProgressEventHandler

	/// <summary>
	/// The event arguments as passed to a <see cref="FileTransferProgressEventHandler">FileTransferProgressEventHandler</see>.
	/// This object is read-only.
	/// </summary>
	public class FileTransferEventArgs : EventArgs
	{
		#region Class Declarations

		/// <summary>
		/// Shared by all instances for verbose and info tracing of chunk size changes.
		/// </summary>
		private static STraceInfo ClassTrace = new STraceInfo(TraceModules.CDSClientProxyTraceModule, typeof(FileTransferEventArgs));

		static private int ms_iMaxChunksize = 1024 * 1024 * 4;	// 4 MB

		#endregion

		#region Data Items

		// Contains information about the file transfer.
		private bool m_Upload;
		private string m_FileName;
		private int m_SizeInBytes;

		private int m_BytesTransferred;

		private Guid m_ID;
		private bool m_OperationCompleted;
		private DateTime m_StartTime;
		private DateTime m_LastBlockTime;
		private int m_ChunkSize;
		private int m_ClientTimeout;
		private TimeSpan m_LastDuration;
		private bool m_Cancel;

		private bool m_LastChunkTimedOut;

		internal byte[] ChunkData;

		#endregion

		#region Constructor

		// Can only be constructed from within the assembly.
		internal FileTransferEventArgs(Guid ID, bool Upload, string FileName, int SizeInBytes, int ChunkSize, int ClientTimeout)
		{
			m_ID = ID;
			m_Upload = Upload;
			m_FileName = FileName;
			m_SizeInBytes = SizeInBytes;
			m_BytesTransferred = 0;
			m_OperationCompleted = false;
			m_StartTime = DateTime.Now;
			m_ChunkSize = ChunkSize;
			m_ClientTimeout = ClientTimeout;
			m_LastBlockTime = m_StartTime;
			// MinValue marks that no chunk has been timed yet; LastTransferDurationMS returns a
			// large negative number until the first chunk completes.
			m_LastDuration = TimeSpan.MinValue;
			this.ChunkData = new Byte[m_ChunkSize];
			m_Cancel = false;
			m_LastChunkTimedOut = false;
		}

		#endregion

		#region Methods

		#region internal methods

		// Adds a chunk to the count of bytes sent or received so far.
		// Used internally to give a GUI which to track file transfers an idea about the progress.
		internal int AddBytesTransferred(int count, bool autoAdapting)
		{
			m_BytesTransferred += count;

			// The size for the next chunk is picked before m_LastDuration is updated, so it is
			// based on the duration of the chunk before this one.
			int iResult = GetChunkSize(autoAdapting);

			// Also store when this block was being sent

			m_LastDuration = DateTime.Now - m_LastBlockTime;
			m_LastBlockTime = DateTime.Now;
			m_LastChunkTimedOut = false;

			return iResult;
		}

		// Will be called whenever the file transfer has completed.
		// When Progress is displaying a progress bar, it can find out whether the file transfer is still in progress (not completed)
		// or has completed (filetransfer ended or Client made sure the file operation was completed)
		internal void OperationCompleted(bool value)
		{
			m_OperationCompleted = value;
		}

		// The Chunk operation has timed out.
		internal void LastChunkOperationHasTimedOut()
		{
			m_LastChunkTimedOut = true;
		}

		#endregion

		#region public methods

		public bool LastChunkTransferTimedOut
		{
			get { return m_LastChunkTimedOut; }
		}

		public int GetChunkSize(bool autoAdapting)
		{
			// Pick the Chunksize for this chunk
			if (m_LastChunkTimedOut)
			{
				// After a timeout the chunk shrinks by a factor of four, floored at 512 bytes;
				// e.g. 65536 becomes 16384, and 1024 becomes 512.
				m_ChunkSize = m_ChunkSize / 4;
				if (m_ChunkSize <= 512)
				{
					m_ChunkSize = 512;
				}

				ClassTrace.TraceVerbose("GetChunkSize", "Last operation has timed out. New chunk size is: {0}", m_ChunkSize);
			}
			else
			{
				// if auto adapting client and server have the SAME data size thresholds
				if ((m_LastDuration > TimeSpan.Zero) & autoAdapting)
				{
					ClassTrace.TraceVerbose("GetChunkSize", "AutoAdaptingChunkSize last chunk size was {0}", m_ChunkSize);

					// if we are too fast and chunk < maxchunksize (4 MB (4*1024*1024))
					if ((m_LastDuration.TotalSeconds * 10) < (double)m_ClientTimeout && m_ChunkSize < ms_iMaxChunksize && !m_Upload)
					{
						m_ChunkSize = m_ChunkSize * 2;	
						// ChunkData is reallocated on every size change, so callers must read
						// ChunkData again after calling GetChunkSize rather than keep an earlier
						// array.
						ChunkData = new Byte[m_ChunkSize];
						ClassTrace.TraceInfo("GetChunkSize", "AutoAdaptingChunkSize: Increasing to size {0} (Last Duration: {1}, Timeout: {2})", m_ChunkSize, m_LastDuration.TotalMilliseconds, m_ClientTimeout);
					}

					// if we are too slow and chunk > minchunksize 512
					if ((m_LastDuration.TotalSeconds * 2) > (double)m_ClientTimeout && !Upload)
					{
						m_ChunkSize = m_ChunkSize / 2;	
						if (m_ChunkSize < 512)
						{
							m_ChunkSize = 512;
						}
						ChunkData = new Byte[m_ChunkSize];
						ClassTrace.TraceInfo("GetChunkSize", "AutoAdaptingChunkSize: Decreasing to size {0} (Last Duration: {1}, Timeout: {2})", m_ChunkSize, m_LastDuration.TotalMilliseconds, m_ClientTimeout);
					}
				}
			}

			// Clearing the flag here means one timeout shrinks the chunk only once; a later call
			// without a new timeout keeps the reduced size.
			m_LastChunkTimedOut = false;

			return m_ChunkSize;
		}

		// Resets the ID of the object so that the client knows not to try and get the chunks again.
		internal void Reset()
		{
			// Guid.Empty tells the client not to request further chunks for this transfer.
			ID = Guid.Empty;
			m_BytesTransferred = 0;
		}

		#endregion

		#endregion

		#region Properties

		#region ID

		/// <summary>
		/// The ID of this file transfer operation.
		/// </summary>
		public Guid ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		#endregion

		#region Upload

		/// <summary>
		/// Returns <b>true</b> if it is an upload transfer.
		/// </summary>
		public bool Upload
		{
			get
			{
				return (m_Upload);
			}
		}

		#endregion

		#region Download

		/// <summary>
		/// Returns <b>true</b> if it is a download transfer.
		/// </summary>
		public bool Download
		{
			get
			{
				return (!m_Upload);
			}
		}

		#endregion

		#region FileName

		/// <summary>
		/// local filenmae used in transfer operation.
		/// </summary>
		public string FileName
		{
			get { return m_FileName; }
		}

		#endregion

		#region SizeInBytes

		/// <summary>
		/// Total size of the file in bytes.
		/// </summary>
		public int SizeInBytes
		{
			get { return m_SizeInBytes; }
		}

		#endregion

		#region BytesTransferred

		/// <summary>
		/// Total bytes transferred via this file transfer.
		/// </summary>
		public int BytesTransferred
		{
			get { return m_BytesTransferred; }
		}

		#endregion

		#region Completed

		/// <summary>
		/// true if the file transfer is completed.
		/// </summary>
		public bool Completed
		{
			get { return (m_OperationCompleted); }
		}

		#endregion

		#region LastTransferDurationMS

		/// <summary>
		/// Duration of last chunk transferred in milli seconds. 
		/// </summary>
		public double LastTransferDurationMS
		{
			get { return m_LastDuration.TotalMilliseconds; }
		}

		#endregion

		#region Chunksize

		/// <summary>
		/// Size in bytes of a chunk.
		/// </summary>
		public int ChunkSize
		{
			get { return m_ChunkSize; }
		}

		#endregion

		#region Cancel

		/// <summary>
		/// Setting this active cancels the upload operation.
		/// </summary>
		public bool Cancel
		{
			get { return m_Cancel; }
			set { m_Cancel = value; }
		}

		#endregion

		#region Progress

		/// <summary>
		/// This property is a convenience member that directly returns the percentage of completeness of a file transfer.
		/// <br /><br />
		///	Instead of calculating yourself:
		/// <code>
		///		int iPercentage = (int) (e.BytesTransferred * 100 / e.SizeInBytes)
		/// </code>
		///	<br /><br />
		/// you can just use this member to retrieve the percentage completed (0-100).
		/// </summary>
		public int Progress
		{
			get
			{
				if (Completed)
				{
					return 100;
				}
				// An empty file counts as complete, which also avoids dividing by zero below.
				if (SizeInBytes == 0)
				{	// File has no content.
					return 100;
				}
				// The cast to long keeps BytesTransferred * 100 from overflowing int for files
				// over about 21 MB; e.g. 30,000,000 bytes * 100 would wrap as int. Example:
				// 1,500,000 of 6,000,000 bytes gives 25.
				return (int)(((long)BytesTransferred * 100) / SizeInBytes);
			}
		}

		#endregion

		#endregion
	}
	#endregion
}
