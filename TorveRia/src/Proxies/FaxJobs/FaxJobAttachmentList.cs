/*
 * Builds a fax job's attachment list: the job's attachment entries are sorted by Position, and
 * each is paired with its file list entry and a local filename, both fetched from the files facade
 * by FileID. Each FaxJobAttachment exposes the entry's fields plus that local filename, and
 * RemoveFromLocalFileCache on the list asks each attachment to drop its file from the local file
 * cache.
 */
using System;
using System.Collections.Generic;
using TorveRia.Proxies.FaxJobs;
using TorveRia.Proxies.Files;
using TorroTia.Utils;

namespace TorveRia.Proxies.FaxJobs
{
	public class FaxJobAttachmentList : List<FaxJobAttachment>
	{
		#region Constructors

		public FaxJobAttachmentList()
		{
		}

		/// <summary>
		/// Capacity is preset to the attachment count because exactly one item is added per entry.
		/// </summary>
		internal FaxJobAttachmentList(FaxJobEntry FaxJobEntry, TorveRia.Proxies.Files.FilesFacade fileFacade)
			: base(FaxJobEntry.FaxAttachmentEntryCollection.Count)
		{
			FaxAttachmentEntrySortableCollection entries = FaxJobEntry.FaxAttachmentEntryCollection.CreateSortableFilterCollection();
			// Sorting by Position makes the list order follow the attachments' positions rather
			// than the order of the underlying collection.
			entries.Sort(FaxAttachmentEntrySortableCollection.SortableAttributes.Position);

			foreach (FaxAttachmentEntry entry	in entries)
			{
				FileListEntry listEntry = fileFacade.GetFileListEntryByFileID(entry.FileID);
				string filename = fileFacade.GetIpPbxFile(listEntry);
				Add(new FaxJobAttachment(entry, listEntry, filename));
			}
		}

		public void RemoveFromLocalFileCache()
		{
			foreach (FaxJobAttachment attachment in this)
			{
				attachment.RemoveFromLocalFileCache();
			}
		}
		#endregion
	}


	public class FaxJobAttachment
	{
		#region Member Variables
		private FaxAttachmentEntry m_FaxAttachmentEntry;
		private FileListEntry m_FileListEntry;
		string m_Filename;
		#endregion

		#region Constructors

		internal FaxJobAttachment() 
		{
			m_FaxAttachmentEntry = null;
			m_FileListEntry = null;
			m_Filename = null;
		}

		internal FaxJobAttachment(FaxAttachmentEntry entry, FileListEntry fileListEntry, string Filename)
		{
			m_FaxAttachmentEntry = entry;
			m_FileListEntry = fileListEntry;
			m_Filename = Filename;
		}
		#endregion

		#region Methods
		public void RemoveFromLocalFileCache()
		{
			// Attachments made by the parameterless constructor have no file list entry, so there
			// is nothing to remove.
			if (m_FileListEntry != null)
			{
				FileCache.RemoveFile(m_FileListEntry.FileID);
			}
		}
		#endregion

		#region Properties
		public uint AttachmentID
		{
			get { return (uint)m_FaxAttachmentEntry.AttachmentID; }
		}

		public bool Cover
		{
			get { return m_FaxAttachmentEntry.Cover; }
		}

		public string Description
		{
			get { return m_FaxAttachmentEntry.Description; }
		}

		/// <summary>
		/// The local version of the file, i.e., the one on the user's local drive.
		/// </summary>
		public string LocalFile
		{
			get { return m_Filename; }
		}

		/// <summary>
		/// The actual first filename of the fax job attachment
		/// </summary>
		public string Filename
		{
			// Comes from the attachment entry, unlike LocalFile, which holds the name returned by
			// the files facade.
			get { return m_FaxAttachmentEntry.Filename; }
		}

		public int Pages
		{
			get { return m_FaxAttachmentEntry.Pages; }
		}
		#endregion
	}
}
