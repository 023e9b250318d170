/*
 * Describes one contact-folder load: whether it was a full sync, the delta link for a later query,
 * and the folders, each with its ID, its parent's ID and a removed flag.
 */
using System.Collections.Generic;

namespace IpPbx.Configuration.Model.Info
{
	public class ContactFolderDelta
	{
		public string DeltaLink { get; set; }
	}

	public class LoadedContactFolder
	{
		public bool IsRemoved { get; set; }
		public string DisplayName { get; set; }
		public string Id { get; set; }
		public string ParentFolderId { get; set; }
	}

	public class LoadContactFoldersResult
	{
		public bool FullSync { get; set; }
		public ContactFolderDelta DeltaQuery { get; set; }
		public List<LoadedContactFolder> ContactFolders { get; set; }
	}
}
