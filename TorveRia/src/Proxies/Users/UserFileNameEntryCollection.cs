/*
 * Holds the file-name entries that belong to one UserEntry and turns them into the transport form
 * sent to the service. The collection locks its UserEnum, as do the entries its constructor builds
 * from transport records. Add and the indexer setter stamp each item's parentEntry with this
 * collection's parent. asTEntryEnum copies the parent's UserID onto every live and removed record
 * and validates the live entries before they are sent.
 */
using System;
using System.Threading;

using TorveRia.WSUser;
using TorroTia.Exceptions;
using TorroTia.Tracing;


namespace TorveRia.Proxies.Users {
  public class UserFileNameEntryCollection : SArrayList {
    /// <summary>
    /// Given to each entry on Add and on indexed set; stays null for a collection made with the
    /// public constructor.
    /// </summary>
    private UserEntry parentEntry = null;
    internal UserEnum m_UserEnum;
    protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.MODULE_CONFIGDATA, typeof(UserFileNameEntryCollection));

    public UserFileNameEntryCollection() {
    }

    /// <summary>
    /// parentEntry and m_UserEnum are set before the loop, so each Add locks the enum and stamps
    /// the parent onto the new entry. tEntries must not be null.
    /// </summary>
    internal UserFileNameEntryCollection(UserEntry parentEntry, UserEnum m_UserEnum, TUserFileNameEnum.TUserFileNameEntry[] tEntries)
    {
      this.parentEntry = parentEntry;
      this.m_UserEnum = m_UserEnum;
      for (int i = 0; i < tEntries.Length; i++)      {
        Add(new UserFileNameEntry(m_UserEnum, tEntries[i]));
      }
    }

    protected virtual long ProxyNumber {
      get {
        if (m_UserEnum == null) {
          return 0;
        }
        return m_UserEnum.ProxyNumber;
      }
    }

    public virtual UserFileNameEntry this[int Index] {
      get {
          object mutex = MonitorEnter( "this[int Index],Get" );
          try {
          return (UserFileNameEntry)getItem(Index);
          }
          finally {
            MonitorExit(mutex);
          }
      }
      set {
          object mutex = MonitorEnter( "this[int Index],Set" );
          try {
          // After the item is stored, it receives this collection's parent.
          setItem(Index, value);
            ((UserFileNameEntry)(List[Index])).parentEntry = this.parentEntry;
          }
          finally {
            MonitorExit(mutex);
          }
      }
    }

    /// <summary>
    /// Takes no lock and needs parentEntry, whose UserID overwrites each record's m_UserID and
    /// clears its null flag. Only live entries are validated, so the first one missing Name or
    /// FileName throws. With 2 live entries and 1 removed entry, the arrays have lengths 2 and 1.
    /// </summary>
    internal virtual TUserFileNameEnum asTEntryEnum() {
      TUserFileNameEnum tEnum = new TUserFileNameEnum();
      tEnum.UserFileNamesEntries = new TUserFileNameEnum.TUserFileNameEntry[Count];
      tEnum.UserFileNamesDeletedEntries = new TUserFileNameEnum.TUserFileNameEntry[RemovedObjects.Count];

      for (int i = 0; i < this.Count; i++) {
        tEnum.UserFileNamesEntries[i] = this[i].TUserFileNamesEntry;
        tEnum.UserFileNamesEntries[i].m_UserID = this.parentEntry.UserID;
        tEnum.UserFileNamesEntries[i].m_UserID_Is_Null = false;
        this[i].ValidateNotNullMembers();
      }
      for (int i = 0; i < this.RemovedObjects.Count; i++) {
        tEnum.UserFileNamesDeletedEntries[i] = ((UserFileNameEntry)RemovedObjects[i]).TUserFileNamesEntry;
        tEnum.UserFileNamesDeletedEntries[i].m_UserID = this.parentEntry.UserID;
        tEnum.UserFileNamesDeletedEntries[i].m_UserID_Is_Null = false;
      }

      return tEnum;
    }


    public virtual void Remove( UserFileNameEntry entry) {
      object mutex = MonitorEnter("Remove");
      try {
        base.Remove(entry);
      }
      finally {
        MonitorExit(mutex);
      }
    }
    
    public virtual void Add( UserFileNameEntry entry) {
      object mutex = MonitorEnter("Add");
      try {
        // An entry with a DataRowId can join only a collection that has a parent; entries from the
        // public constructor or from Clone pass this check.
        if (parentEntry == null && entry.m_TUserFileNameEntry.m_DataRowId != Guid.Empty) {
          throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
        }
        entry.parentEntry = this.parentEntry;

        base.Add(entry);
      }
      finally {
        MonitorExit(mutex);
      }
    }
    
    /// <summary>
    /// Adds clones, so the entries in the source collection keep their own parent and enum.
    /// </summary>
    public virtual void CopyFrom( UserFileNameEntryCollection sourceCol) {
      object mutex = MonitorEnter("CopyFrom");
      try {
        for (int i = 0; i < sourceCol.Count; i++) {
          Add(sourceCol[i].Clone());
        }
      }
      finally {
        MonitorExit(mutex);
      }
    }
    #region GetObjectByPrimaryKey
    /// <summary>
    /// The key is FileId and ID joined by "_": FileId 1 with ID 23 gives "1_23", FileId 12 with
    /// ID 3 gives "12_3".
    /// </summary>
    public virtual UserFileNameEntry GetObjectByPrimaryKey(int FileId, int ID) {
      object mutex = MonitorEnter("GetObjectByPrimaryKey");
      try {
        string objectKey = "";    
        objectKey += FileId.ToString();
        objectKey += "_";
        objectKey += ID.ToString();
        return (UserFileNameEntry)GetObjectByKey(objectKey);
      }
      finally {
        MonitorExit(mutex);
      }
    }
    /// <summary>
    /// Builds the same FileId_ID key as GetObjectByPrimaryKey.
    /// </summary>
    public virtual bool ContainsObjectByPrimaryKey(int FileId, int ID) {
      object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
      try {
        string objectKey = "";    
        objectKey += FileId.ToString();
        objectKey += "_";
        objectKey += ID.ToString();
        return ContainsObjectByKey(objectKey);
      }
      finally {
        MonitorExit(mutex);
      }
    }
    #endregion GetObjectByPrimaryKey

    public virtual UserFileNameEntrySortableCollection CreateSortableFilterCollection() {
      object mutex = MonitorEnter("CreateSortableFilterCollection");
      try {
        return new UserFileNameEntrySortableCollection(this);
      }
      finally {
        MonitorExit(mutex);
      }
    }

    /// <summary>
    /// No extra key index is kept for this type; the cast only throws for an object that is not a
    /// UserFileNameEntry.
    /// </summary>
    internal override void AddToKeyDictionaries(Object entry) {
        UserFileNameEntry tEntry = (UserFileNameEntry)entry;
    }

    internal override void RemoveFromKeyDictionaries(Object entry) {
      UserFileNameEntry tEntry = (UserFileNameEntry)entry;
    }
    
    internal override void ClearKeyDictionaries() {
    }

    /// <summary>
    /// Clear runs while the enum is still locked; the references are dropped afterwards and the
    /// lock is released through the returned mutex.
    /// </summary>
    public virtual void Dispose() {
      object mutex = MonitorEnter("Dispose");
      try {
        Clear();
        parentEntry = null;
        m_UserEnum = null;
      }
      finally {
        MonitorExit(mutex);
      }
    }

    /// <summary>
    /// Locks the same UserEnum object that its entries and UserEnumBase lock; a collection without
    /// an enum runs unlocked.
    /// </summary>
    internal override object MonitorEnter(string methodName) {
      UserEnum mutex = null;
      mutex = this.m_UserEnum;
      if (mutex == null) {
        return null;
      }
      Monitor.Enter(mutex);
      return mutex;
    }

    internal override void MonitorExit(object mutex) {
      if (mutex == null) {
        return;
      }
      Monitor.Exit(mutex);
    }

  }
}
