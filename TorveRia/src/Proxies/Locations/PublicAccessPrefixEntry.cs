using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Threading;
using TorveRia.WSLocation;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using Cmn = TorroTia.Common;
using IpPbx.Configuration.Model;

namespace TorveRia.Proxies.Locations
{
  public class PublicAccessPrefixEntry : SObject, IDisposable
  {
    internal TPublicAccessPrefixEnum.TPublicAccessPrefixEntry m_TPublicAccessPrefixEntry;

    internal LocationEntry parentEntry;

    internal LocationEnum m_LocationEnum;

    /// <summary>
    /// Creates a PublicAccessPrefixEntry object 
    /// </summary>
    public PublicAccessPrefixEntry()
    {
      m_LocationEnum = null;
      SetTransportObject(new TPublicAccessPrefixEnum.TPublicAccessPrefixEntry());
      // Every field starts out null, so Prefix must be set before ValidateNotNullMembers or
      // asTEntryEnum will accept the entry.
      m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID_Is_Null = true;
      m_TPublicAccessPrefixEntry.m_Prefix_Is_Null = true;
      m_TPublicAccessPrefixEntry.m_LocationID_Is_Null = true;

  
      // An empty row id marks the entry as not bound to a stored row, which lets it be locked and
      // added without an enum.
      m_TPublicAccessPrefixEntry.m_DataRowId = Guid.Empty;
      SetDefaultValues();
    }

    /// <summary>
    /// Internal constructor to create a data entry with a given transport object
    /// </summary>
    internal PublicAccessPrefixEntry(LocationEnum inLocationEnum, TPublicAccessPrefixEnum.TPublicAccessPrefixEntry TEntry)
    {
      // Entries built from transport data keep the flags and row id exactly as received; no
      // defaults are applied here.
      m_LocationEnum = inLocationEnum;
      SetTransportObject(TEntry);
    }

    /// <summary>
    /// Gets the TPublicAccessPrefixEntry transport object of the entry. This know who needs to. Internal. 
    /// </summary>
    internal virtual TPublicAccessPrefixEnum.TPublicAccessPrefixEntry TPublicAccessPrefixEntry
    {
      get { return m_TPublicAccessPrefixEntry; }
    }
    /// <summary>
    /// Gets the parent object. Null, if we have no parent object (disconnected layer)
    /// </summary>
    virtual public LocationEntry ParentEntry
    {
      get
      {
        object mutex = MonitorEnter("ParentEntry,Get");
        try
        {
          return parentEntry;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }
    #region Proxy Count

    protected virtual long ProxyNumber
    {
      get
      {
        if (m_LocationEnum == null)
          return 0;
        return m_LocationEnum.ProxyNumber;
      }
    }

    #endregion


    #region Data Methods and Properties

    #region PublicAccessPrefixID

    /// <summary>
    /// Gets the value of the PublicAccessPrefixID member. ( Internal/Create only)
    /// <para>This property can not be set ( NO SQL information)</para>
    /// </summary>
    virtual public int PublicAccessPrefixID
    {
      get
      {
        object mutex = MonitorEnter("PublicAccessPrefixID,Get");
        try
        {
          return m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }

    /// <summary>
    /// Gets true if the PublicAccessPrefixID member is NULL.
    /// </summary>

    virtual public bool IsPublicAccessPrefixIDNull
    {
      get
      {
        object mutex = MonitorEnter("IsPublicAccessPrefixIDNull,Get");
        try
        {
          return m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID_Is_Null;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }
    #endregion

    #region Prefix

    /// <summary>
    /// Gets or sets the value of the Prefix member.
    /// Not NULL allowed
    /// </summary>

    virtual public string Prefix
    {
      get
      {
        object mutex = MonitorEnter("Prefix,Get");
        try
        {
          return m_TPublicAccessPrefixEntry.m_Prefix;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }

      set
      {
        object mutex = MonitorEnter("Prefix,Set");
        try
        {
          // A null value is rejected so that the value and its null flag stay consistent; clearing
          // the value goes through SetNull instead.
          if (value == null)
            throw new SBaseException("Use SetNull() Method");
          m_TPublicAccessPrefixEntry.m_Prefix = value;
          // Setting a value always clears the null flag; the same holds for LocationID below.
          m_TPublicAccessPrefixEntry.m_Prefix_Is_Null = false;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }

    }

    /// <summary>
    /// Gets true if the Prefix member is NULL.
    /// </summary>

    virtual public bool IsPrefixNull
    {
      get
      {
        object mutex = MonitorEnter("IsPrefixNull,Get");
        try
        {
          return m_TPublicAccessPrefixEntry.m_Prefix_Is_Null;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }


    #endregion
    #region LocationID

    /// <summary>
    /// Gets or sets the value of the LocationID member.
    /// </summary>

    virtual public int LocationID
    {
      get
      {
        object mutex = MonitorEnter("LocationID,Get");
        try
        {
          return m_TPublicAccessPrefixEntry.m_LocationID;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }

      set
      {
        object mutex = MonitorEnter("LocationID,Set");
        try
        {
          // Any int is accepted, including 0. Before sending, asTEntryEnum overwrites this value
          // with the parent's LocationID.
          m_TPublicAccessPrefixEntry.m_LocationID = value;
          m_TPublicAccessPrefixEntry.m_LocationID_Is_Null = false;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }

    }

    /// <summary>
    /// Gets true if the LocationID member is NULL.
    /// </summary>

    virtual public bool IsLocationIDNull
    {
      get
      {
        object mutex = MonitorEnter("IsLocationIDNull,Get");
        try
        {
          return m_TPublicAccessPrefixEntry.m_LocationID_Is_Null;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }



    #endregion
    #endregion


    #region SPAC Methods Members

    internal virtual void SetTransportObject(TPublicAccessPrefixEnum.TPublicAccessPrefixEntry TEntry)
    {
      m_TPublicAccessPrefixEntry = TEntry;
    }

    /// <summary>
    /// Internal method to get data from other entries
    /// </summary>
    virtual public void ApplyData(PublicAccessPrefixEntry entry)
    {
      object mutex = MonitorEnter("ApplyData");
      try
      {
        // Each null flag is copied together with its value so the two never disagree.
        // PublicAccessPrefixID is left unchanged, so applying data keeps this entry's identity.
        m_TPublicAccessPrefixEntry.m_Prefix_Is_Null = entry.m_TPublicAccessPrefixEntry.m_Prefix_Is_Null;
        m_TPublicAccessPrefixEntry.m_Prefix = entry.m_TPublicAccessPrefixEntry.m_Prefix;
        m_TPublicAccessPrefixEntry.m_LocationID_Is_Null = entry.m_TPublicAccessPrefixEntry.m_LocationID_Is_Null;
        m_TPublicAccessPrefixEntry.m_LocationID = entry.m_TPublicAccessPrefixEntry.m_LocationID;
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    /// <summary>
    /// Validate the object and throws an Exception, if an invalid/incomplete entry was given
    /// </summary>
    virtual public void ValidateNotNullMembers()
    {
      object mutex = MonitorEnter("ValidateNotNullMembers");
      try
      {
        if (m_TPublicAccessPrefixEntry.m_Prefix_Is_Null)
          throw new SConfigDataException(SMessageResources.ididUnspecifiedMember_R, "Prefix");
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    /// <summary>
    /// Method to set default Values.
    /// </summary>
    virtual public void SetDefaultValues()
    {
    }

    /// <summary>
    /// Returns aspects of the entry like PublicAccessPrefixID , can be used for GUI and Debug
    /// </summary>
    override public String ToString()
    {
      object mutex = MonitorEnter("ToString");
      try
      {
        string text = "";
        // An entry without a PublicAccessPrefixID, such as a new one, is described by its
        // SObjectID instead, so the text is never empty.
        if (m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID_Is_Null)
          text += SObjectID.ToString();
        else
          text += m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID.ToString();
        return text;
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    /// <summary>
    /// Makes a deep copy of this entry
    /// </summary>
    virtual public PublicAccessPrefixEntry Clone()
    {
      object mutex = MonitorEnter("Clone");
      try
      {
        // The new entry starts with a Guid.Empty row id and no LocationEnum, so the copy is
        // detached. The ID and its null flag are copied too, so the clone keeps the same primary
        // key.
        PublicAccessPrefixEntry newEntry = new PublicAccessPrefixEntry();

        newEntry.m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID_Is_Null = m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID_Is_Null;
        newEntry.m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID = m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID;
        newEntry.m_TPublicAccessPrefixEntry.m_Prefix_Is_Null = m_TPublicAccessPrefixEntry.m_Prefix_Is_Null;
        newEntry.m_TPublicAccessPrefixEntry.m_Prefix = m_TPublicAccessPrefixEntry.m_Prefix;
        newEntry.m_TPublicAccessPrefixEntry.m_LocationID_Is_Null = m_TPublicAccessPrefixEntry.m_LocationID_Is_Null;
        newEntry.m_TPublicAccessPrefixEntry.m_LocationID = m_TPublicAccessPrefixEntry.m_LocationID;
        return newEntry;
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    /// <summary>
    /// Returns all important member information
    /// </summary>
    virtual public string Verbose()
    {
      object mutex = MonitorEnter("Verbose");
      try
      {
        StringBuilder text = new StringBuilder();
        if (m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID_Is_Null)
          text.AppendLine("PublicAccessPrefixID: DBNULL");
        else
          text.AppendLine("PublicAccessPrefixID: " + m_TPublicAccessPrefixEntry.m_PublicAccessPrefixID.ToString());
        if (m_TPublicAccessPrefixEntry.m_Prefix_Is_Null)
          text.AppendLine("Prefix: DBNULL");
        else
          text.AppendLine("Prefix: " + m_TPublicAccessPrefixEntry.m_Prefix.ToString());
        if (m_TPublicAccessPrefixEntry.m_LocationID_Is_Null)
          text.AppendLine("LocationID: DBNULL");
        else
          text.AppendLine("LocationID: " + m_TPublicAccessPrefixEntry.m_LocationID.ToString());
        return text.ToString();
      }
      finally
      {
        MonitorExit(mutex);
      }
    }



    /// <summary>
    /// Called when proxies are removed
    /// </summary>
    virtual public void Dispose()
    {
      object mutex = MonitorEnter("Dispose");
      try
      {
        // The row id is reset last so that later MonitorEnter calls on the detached entry return
        // null instead of throwing.
        m_LocationEnum = null;
        parentEntry = null;
        m_TPublicAccessPrefixEntry.m_DataRowId = Guid.Empty;
      }
      finally
      {
        MonitorExit(mutex);
      }
    }
    #endregion

    #region Mutex

    /// <summary>
    /// A mutex to get fast locked to the entry list. Look in the CMN class for more behavior
    /// </summary>
    internal virtual object MonitorEnter(string methodName)
    {
      // The lock object is the owning LocationEnum, so an entry, its collection and every other
      // entry that shares the enum serialize on one monitor. A detached entry has no enum and runs
      // unlocked.
      object mutex = m_LocationEnum; //Because of the lock in the collection and the parnet object,
      if (mutex == null)
      {
        // A null enum is allowed only while the row id is Guid.Empty. An entry that carries a row
        // id but has lost its enum is treated as a coding error and throws here, before any lock
        // is taken.
        if (m_TPublicAccessPrefixEntry.m_DataRowId != Guid.Empty)
          throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
        return null;
      }
      Monitor.Enter(mutex);
      return mutex;
    }

    /// <summary>
    /// A mutex to get fast locked to the entry list. Look in the CMN class for more behavior.
    /// This method really must not throw any exception, because of finally blocks! (finally blocks can not except exceptions)
    /// </summary>
    internal virtual void MonitorExit(object mutex)
    {
      // A null token means MonitorEnter took no lock, so there is nothing to release. This keeps
      // the finally blocks symmetric with entries that are unlocked.
      if (mutex == null)
        return;
      Monitor.Exit(mutex);
    }

    #endregion

    protected static TorroTia.Tracing.STraceInfo ClassTrace = new STraceInfo(TorroTia.Tracing.TraceModules.ConfigurationDataClientProxyModule, typeof(PublicAccessPrefixEntry));
  }

  /// <summary>
  /// The collection object of the PublicAccessPrefixEntry entries
  /// </summary>
  public class PublicAccessPrefixEntryCollection : SArrayList
  {
    private LocationEntry parentEntry;

    internal LocationEnum m_LocationEnum;


    /// <summary>
    /// Creates a collection of PublicAccessPrefixEntry
    /// </summary>
    public PublicAccessPrefixEntryCollection()
      : base()
    {
    }

    /// <summary>
    /// Internal constructor to create a collection with corresponding transport objects
    /// </summary>
    internal PublicAccessPrefixEntryCollection(LocationEntry parentEntry, LocationEnum m_LocationEnum, TPublicAccessPrefixEnum.TPublicAccessPrefixEntry[] tEntries)
    {
      this.parentEntry = parentEntry;
      this.m_LocationEnum = m_LocationEnum;
      for (int i = 0; i < tEntries.Length; i++)
        Add(new PublicAccessPrefixEntry(m_LocationEnum, tEntries[i]));
    }

    #region Proxy Count

    protected virtual long ProxyNumber
    {
      get
      {
        if (m_LocationEnum == null)
          return 0;
        return m_LocationEnum.ProxyNumber;
      }
    }

    #endregion
    #region List Properties

    /// <summary>
    /// Access to the list with [] operators (set and get)
    /// </summary>
    virtual new public PublicAccessPrefixEntry this[int Index]
    {
      get
      {
        object mutex = MonitorEnter("this[int Index],Get");
        try
        {
          return (PublicAccessPrefixEntry)getItem(Index);
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
      set
      {
        object mutex = MonitorEnter("this[int Index],Set");
        try
        {
          setItem(Index, value);
          ((PublicAccessPrefixEntry)List[Index]).parentEntry = parentEntry;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }
    #endregion

    #region ProxyEntry Methods

    /// <summary>
    /// For internal use. You need no access
    /// </summary>
    internal virtual TPublicAccessPrefixEnum asTEntryEnum()
    {
      TPublicAccessPrefixEnum TEnum = new TPublicAccessPrefixEnum();
      TEnum.PublicAccessPrefixEntries = new TPublicAccessPrefixEnum.TPublicAccessPrefixEntry[Count];
      TEnum.PublicAccessPrefixDeletedEntries = new TPublicAccessPrefixEnum.TPublicAccessPrefixEntry[RemovedObjects.Count];
      for (int i = 0; i < Count; i++)
      {
        // The transport object is shared with the entry, not copied, so the LocationID written
        // below also changes the live entry.
        TEnum.PublicAccessPrefixEntries[i] = this[i].TPublicAccessPrefixEntry;
        // Each entry is stamped with the parent's LocationID regardless of its own value, which
        // ties every entry to the owning location. This needs a non-null parentEntry; a collection
        // made with the public constructor would throw here.
        TEnum.PublicAccessPrefixEntries[i].m_LocationID = parentEntry.LocationID;
        TEnum.PublicAccessPrefixEntries[i].m_LocationID_Is_Null = false;
        // Validation runs after the entry is placed in the array, so a missing Prefix throws part
        // way through, leaving earlier entries already stamped.
        this[i].ValidateNotNullMembers();
      }

      // Removed entries are sent as deleted entries and get the same LocationID stamp, but they
      // are not validated.
      for (int i = 0; i < RemovedObjects.Count; i++)
      {
        TEnum.PublicAccessPrefixDeletedEntries[i] = ((PublicAccessPrefixEntry)RemovedObjects[i]).TPublicAccessPrefixEntry;
        TEnum.PublicAccessPrefixDeletedEntries[i].m_LocationID = parentEntry.LocationID;
        TEnum.PublicAccessPrefixDeletedEntries[i].m_LocationID_Is_Null = false;
      }

      return TEnum;
    }

    /// <summary> 
    /// Removes an entry from the list
    /// </summary>
    virtual public void Remove(PublicAccessPrefixEntry entry)
    {
      object mutex = MonitorEnter("Remove");
      try
      {
        base.Remove(entry);
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    /// <summary> 
    /// Adds an entry to the list
    /// </summary>
    virtual public void Add(PublicAccessPrefixEntry entry)
    {
      object mutex = MonitorEnter("Add");
      try
      {
        // An entry that carries a row id may only join a collection that has a parent. Entries
        // with Guid.Empty, such as new or cloned ones, may join any collection.
        if (parentEntry == null && entry.m_TPublicAccessPrefixEntry.m_DataRowId != Guid.Empty)
          throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");

        // Adding an entry re-parents it, so an entry moved between collections takes the parent of
        // the last collection it was added to.
        entry.parentEntry = parentEntry;
        base.Add(entry);
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    /// <summary> 
    /// Copies a complete collection into this collection
    /// after copying all entries got a new identifier
    /// </summary>
    virtual public void CopyFrom(PublicAccessPrefixEntryCollection sourceCol)
    {
      object mutex = MonitorEnter("CopyFrom");
      try
      {
        for (int i = 0; i < sourceCol.Count; i++)
          Add(sourceCol[i].Clone());
      }
      finally
      {
        MonitorExit(mutex);
      }
    }
    #endregion

    #region Get by primary key

    /// <summary> 
    /// Access an entry by the primary key. This requires no index creation
    /// </summary>
    virtual public PublicAccessPrefixEntry GetObjectByPrimaryKey(int PublicAccessPrefixID)
    {
      object mutex = MonitorEnter("GetObjectByPrimaryKey");
      try
      {
        // The key is the decimal text of the ID, for example 42 becomes "42". Lookups only find
        // entries whose base key is built the same way.
        string key = "";
        key += PublicAccessPrefixID.ToString();
        return (PublicAccessPrefixEntry)GetObjectByKey(key);
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    /// <summary> 
    /// You can proof if an entry is listed by a primary key. This requires no index creation
    /// </summary>
    virtual public bool ContainsObjectByPrimaryKey(int PublicAccessPrefixID)
    {
      object mutex = MonitorEnter("ContainsObjectByPrimaryKey");
      try
      {
        string key = "";
        key += PublicAccessPrefixID.ToString();
        return ContainsObjectByKey(key);
      }
      finally
      {
        MonitorExit(mutex);
      }
    }
    #endregion

    #region Create filter sortable collection
    /// <summary>
    /// Creates a filtered and sortable collection of this collection
    /// </summary>
    virtual public PublicAccessPrefixEntrySortableCollection CreateSortableFilterCollection()
    {
      object mutex = MonitorEnter("CreateSortableFilterCollection");
      try
      {
        return new PublicAccessPrefixEntrySortableCollection(this);
      }
      finally
      {
        MonitorExit(mutex);
      }
    }
    #endregion

    #region Index Methods

    /// <summary>
    /// No extra key dictionaries are kept for this type, so add, remove and clear do nothing beyond
    /// the base behavior.
    /// </summary>
    internal override void AddToKeyDictionaries(object entry)
    {
      PublicAccessPrefixEntry e = (PublicAccessPrefixEntry)entry;
    }

    internal override void RemoveFromKeyDictionaries(object entry)
    {
      PublicAccessPrefixEntry e = (PublicAccessPrefixEntry)entry;
    }

    internal override void ClearKeyDictionaries()
    {
    }

    #endregion

    #region Dispose
    virtual public void Dispose()
    {
      object mutex = MonitorEnter("Dispose");
      try
      {
        // The entries are cleared while the lock is still held; parent and enum are dropped after
        // that, so the final MonitorExit releases the same object that was entered.
        Clear();
        parentEntry = null;
        m_LocationEnum = null;
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    #endregion

    #region Mutex

    /// <summary>
    /// A mutex to get fast locked to the entry list. Look in the CMN class for more behavior
    /// </summary>
    internal override object MonitorEnter(string methodName)
    {
      // Unlike the entry's version, the collection never throws on a missing enum; a collection
      // built with the public constructor simply runs unlocked.
      object mutex = m_LocationEnum; //Because of the lock in the collection and the parnet object,
      if (mutex == null)
        return null;
      Monitor.Enter(mutex);
      return mutex;
    }

    /// <summary>
    /// A mutex to get fast locked to the entry list. Look in the CMN class for more behavior.
    /// This method really must not throw any exception, because of finally blocks! (finally blocks can not except exceptions)
    /// </summary>
    internal override void MonitorExit(object mutex)
    {
      if (mutex == null)
        return;
      Monitor.Exit(mutex);
    }

    #endregion
    protected static TorroTia.Tracing.STraceInfo ClassTrace = new STraceInfo(TorroTia.Tracing.TraceModules.ConfigurationDataClientProxyModule, typeof(PublicAccessPrefixEntryCollection));
  }

  ///<summary>
  /// A Built-in collection class for sorting and filtering.
  ///</summary>
  public class PublicAccessPrefixEntrySortableCollection : List<PublicAccessPrefixEntry>, System.ComponentModel.IBindingList
  {
    #region Comparer Classes
    /// <summary>
    /// The enum of sortable attributes. Useful for creating your own comparers.
    /// </summary>
    public enum SortableAttributes
    {
      PublicAccessPrefixID = 0,
      Prefix = 1,
      LocationID = 2,
    }

    /// <summary>
    /// A Built-in comparer for comparing and sorting PublicAccessPrefixIDComparer.
    /// </summary>
    public class PublicAccessPrefixIDComparer : Comparer<PublicAccessPrefixEntry>
    {
      public override int Compare(PublicAccessPrefixEntry x, PublicAccessPrefixEntry y)
      {
        // Null values sort before all non-null values, and two nulls compare equal. The same order
        // is used by all three comparers.
        if (x.IsPublicAccessPrefixIDNull && y.IsPublicAccessPrefixIDNull)
          return 0;
        if (x.IsPublicAccessPrefixIDNull)
          return -1;
        if (y.IsPublicAccessPrefixIDNull)
          return 1;
        return x.PublicAccessPrefixID.CompareTo(y.PublicAccessPrefixID);
      }
    }

    /// <summary>
    /// A Built-in comparer for comparing and sorting Prefix.
    /// </summary>
    public class PrefixComparer : Comparer<PublicAccessPrefixEntry>
    {
      public override int Compare(PublicAccessPrefixEntry x, PublicAccessPrefixEntry y)
      {
        if (x.IsPrefixNull && y.IsPrefixNull)
          return 0;
        if (x.IsPrefixNull)
          return -1;
        if (y.IsPrefixNull)
          return 1;
        // The string comparison uses the current culture, so the order of prefixes can vary
        // between machines.
        return x.Prefix.CompareTo(y.Prefix);
      }
    }

    /// <summary>
    /// A Built-in comparer for comparing and sorting LocationID.
    /// </summary>
    public class LocationIDComparer : Comparer<PublicAccessPrefixEntry>
    {
      public override int Compare(PublicAccessPrefixEntry x, PublicAccessPrefixEntry y)
      {
        if (x.IsLocationIDNull && y.IsLocationIDNull)
          return 0;
        if (x.IsLocationIDNull)
          return -1;
        if (y.IsLocationIDNull)
          return 1;
        return x.LocationID.CompareTo(y.LocationID);
      }
    }

    #endregion
    #region Member Variables

    protected PublicAccessPrefixEntryCollection m_OrigCollection;
    private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
    private System.ComponentModel.ListSortDirection m_SortDirection;
    #endregion

    #region Constructors
    public PublicAccessPrefixEntrySortableCollection()
      : base()
    {
      m_OrigCollection = null;
    }

    internal PublicAccessPrefixEntrySortableCollection(PublicAccessPrefixEntryCollection EntryCollection)
    {
      m_OrigCollection = EntryCollection;
      FillFromPrimaryCollection();
    }
    #endregion
    #region Build and Filter a sortable list
    /// <summary>
    /// Fills the sortable list with entries that match the criteria.
    /// </summary>
    virtual public void FillFromPrimaryCollection()
    {
      // Refilling discards any existing sort order and any entries added through AddNew; the view
      // holds the same entry objects as the source collection, not copies.
      Clear();
      if (m_OrigCollection != null)
        for (int i = 0; i < m_OrigCollection.Count; i++)
          Add(m_OrigCollection[i]);
    }
    #endregion
    #region Sortable

    /// <summary>
    /// Sorts the list by a given sortable attribute.
    /// </summary>
    virtual public void Sort(SortableAttributes sorting)
    {
      IComparer<PublicAccessPrefixEntry> comp = null;
      if (sorting == SortableAttributes.PublicAccessPrefixID)
        comp = new PublicAccessPrefixIDComparer();
      else if (sorting == SortableAttributes.Prefix)
        comp = new PrefixComparer();
      else if (sorting == SortableAttributes.LocationID)
        comp = new LocationIDComparer();

      Sort(comp);
      return;
    }
    #endregion

    #region IBindingList Members

    /// <summary>
    /// Inherit from IBindingList
    /// </summary>
    public bool AllowEdit
    {
      get { return true; }
    }

    /// <summary>
    /// Inherit from IBindingList
    /// </summary>
    public bool AllowNew
    {
      get { return true; }
    }

    /// <summary>
    /// Inherit from IBindingList
    /// </summary>
    public bool AllowRemove
    {
      get { return true; }
    }

    /// <summary>
    /// Inherit from IBindingList
    /// </summary>
    public bool IsSorted
    {
      get { return true; }
    }

    /// <summary>
    /// Inherit from IBindingList
    /// </summary>
    public System.ComponentModel.ListSortDirection SortDirection
    {
      get { return m_SortDirection; }
    }

    /// <summary>
    /// Inherit from IBindingList
    /// </summary>
    public System.ComponentModel.PropertyDescriptor SortProperty
    {
      get { return m_SortPropertyDescriptor; }
    }

    /// <summary>
    /// Inherit from IBindingList
    /// </summary>
    public bool SupportsChangeNotification
    {
      get { return false; }
    }

    /// <summary>
    /// Inherit from IBindingList
    /// </summary>
    public bool SupportsSearching
    {
      get { return false; }
    }

    /// <summary>
    /// Inherit from IBindingList
    /// </summary>
    public bool SupportsSorting
    {
      get { return true; }
    }

    private System.ComponentModel.ListChangedEventArgs m_ResetEvent
      = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);
    private System.ComponentModel.ListChangedEventHandler onListChanged;

    /// <summary>
    /// Inherit from IBindingList
    /// </summary>
    event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
    {
      add
      {
        onListChanged += value;
      }
      remove
      {
        onListChanged -= value;
      }
    }

    /// <summary>
    /// Inherit from IBindingList
    /// </summary>
    protected virtual void OnListChanged(System.ComponentModel.ListChangedEventArgs ev)
    {
      if (onListChanged != null)
        onListChanged(this, ev);
    }

    /// <summary>
    /// Sorts the list after sortable field identifyer
    /// </summary>
    private void ApplySort()
    {
      // Without a sort property, the view falls back to the order of the source collection.
      if (m_SortPropertyDescriptor == null)
      {
        FillFromPrimaryCollection();
        return;
      }
      // The descriptor name must match an enum member name exactly, for example "Prefix". If
      // nothing matches, the list is left unchanged.
      for (SortableAttributes sort = SortableAttributes.PublicAccessPrefixID; sort <= SortableAttributes.LocationID; sort++)
      {
        if (m_SortPropertyDescriptor.Name.Equals(sort.ToString()))
        {
          Sort(sort);
          //ascending or descending?
          if (m_SortDirection == System.ComponentModel.ListSortDirection.Descending)
          {
            // Descending order is produced by reversing the ascending result, so entries with null
            // values end up last.
            Reverse();
          }
          break;
        }
      }
    }

    /// <summary>
    /// Inherit from IBindingList
    /// </summary>
    public void AddIndex(System.ComponentModel.PropertyDescriptor property)
    {
      throw new NotImplementedException("The method or operation is not implemented.");
    }

    /// <summary>
    /// Inherit from IBindingList
    /// </summary>
    public object AddNew()
    {
      PublicAccessPrefixEntry newEntry = new PublicAccessPrefixEntry();

      // The new entry is added only to this view, not to the source collection, so a refill or
      // RemoveSort drops it.
      base.Add(newEntry);
      return newEntry;
    }

    /// <summary>
    /// Inherit from IBindingList
    /// </summary>
    public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
    {
      m_SortPropertyDescriptor = property;
      m_SortDirection = direction;
      ApplySort();
      // A Reset event is raised after every sort change so that bound controls reload the whole
      // list.
      OnListChanged(m_ResetEvent);
    }

    /// <summary>
    /// Inherit from IBindingList
    /// </summary>
    public int Find(System.ComponentModel.PropertyDescriptor property, object key)
    {
      throw new NotImplementedException("The method or operation is not implemented.");
    }

    /// <summary>
    /// Inherit from IBindingList
    /// </summary>
    public void RemoveIndex(System.ComponentModel.PropertyDescriptor property)
    {
      throw new NotImplementedException("The method or operation is not implemented.");
    }

    /// <summary>
    /// Inherit from IBindingList
    /// </summary>
    public void RemoveSort()
    {
      m_SortPropertyDescriptor = null;
      ApplySort();
      OnListChanged(m_ResetEvent);
    }
    #endregion
  }
}
