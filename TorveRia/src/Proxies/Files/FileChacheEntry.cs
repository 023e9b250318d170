namespace TorveRia.Proxies.Files
{
  using System;

  /// <summary>
  /// interface of WSFile to be used to find all informations for the wnted file
  /// </summary>
  public class FileChacheEntry
  {
    public Guid m_FileID;
    public string m_Name;
    public DateTime m_ModificationDate;

    /// <summary>
    /// Defaults are the empty Guid, an empty name and DateTime.MinValue, never null.
    /// </summary>
    public FileChacheEntry()
    {
      this.m_FileID = Guid.Empty;
      this.m_Name = "";
      this.m_ModificationDate = DateTime.MinValue;
    }
    internal FileChacheEntry(Guid FileID, string Name, DateTime ModificationDate)
    {
      this.m_FileID = FileID;
      this.m_Name = Name;
      this.m_ModificationDate = ModificationDate;
    }
  }
}
