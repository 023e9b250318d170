/*
 * Keeps a typed list of PhoneClientViewEntry objects on top of an array-list base type, created
 * either empty or from an array of service view entries that are each wrapped on the way in. The
 * indexer and the Add and Remove overloads cast to and from the entry type and pass through to the
 * base list. Lookups by UserID turn the number into a decimal string key for the base key search.
 */
namespace TorveRia.Proxies.PhoneClient
{
  using System;

  using TorveRia;
  using TorroTia;
  using TorroTia.Tracing;
  using TorveRia.WSPhoneClientFacade;

  public class PhoneClientViewPrimaryCollection : SArrayListFacade
  {
    /// <summary>
    /// Left false by both public constructors; set true only once the array constructor has wrapped
    /// every entry.
    /// </summary>
    internal bool valid;

    public PhoneClientViewPrimaryCollection()
    {
      valid = false;
    }

    internal PhoneClientViewPrimaryCollection(TorveRia.WSPhoneClientFacade.TPhoneClientViewEnum.TPhoneClientViewEntry[] tEntries)
    {
      // A null array throws at Length before valid is set; wrapped entries keep the array's order.
      for (int i = 0; i < tEntries.Length; i++)
      {
        Add(new PhoneClientViewEntry(tEntries[i]));
      }
      valid = true;
    }

    public PhoneClientViewPrimaryCollection(bool sync)
      : base(sync)
    {
      valid = false;
    }

    // properties
    protected virtual long ProxyNumber
    {
      get
      {
        // Returns zero for this class; subclasses may override it.
        return 0;
      }
    }

    public virtual bool Valid
    {
      get
      {
        return valid;
      }
    }

    // Indexer
    public virtual PhoneClientViewEntry this[int Index]
    {
      set
      {
        setItem( Index, value );
      }
      get
      {
        return (PhoneClientViewEntry) getItem( Index );
      }
    }

    // Methods
    public virtual void Remove(PhoneClientViewEntry entry)
    {
      base.Remove( entry );
    }

    public virtual void Add(PhoneClientViewEntry entry)
    {
      base.Add( entry );
    }

    public virtual void Add(PhoneClientViewPrimaryCollection Collection)
    {
      // Appends the other collection's entries one at a time, in index order, through the typed
      // Add.
      for (int i = 0; i < Collection.Count; i++)
        Add( Collection[i] );
    }

    public virtual PhoneClientViewEntrySortableCollection CreateSortableFilterCollection()
    {
      return new PhoneClientViewEntrySortableCollection( this );
    }

    //primary key methods
    public virtual  PhoneClientViewEntry GetObjectByPrimaryKey(int UserID)
    {
      // The key is the decimal text of UserID, so 42 gives "42", built the same way as in
      // ContainsObjectByPrimaryKey.
      String lKey = "";
      lKey += UserID;
      return (PhoneClientViewEntry) GetObjectByKey(lKey);
    }

    public virtual  bool ContainsObjectByPrimaryKey(int UserID)
    {
      String lKey = "";
      lKey += UserID;
      return ContainsObjectByKey(lKey);
    }

    internal override void AddToKeyDictionaries(object entry)
    {
      PhoneClientViewEntry lEntry = ((PhoneClientViewEntry)entry);
    }

    internal override void RemoveFromKeyDictionaries(object entry)
    {
      PhoneClientViewEntry lEntry = ((PhoneClientViewEntry)entry);
    }

    internal override void ClearKeyDictionaries()
    {
    }

    protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SUPPORT, typeof(PhoneClientViewPrimaryCollection));
  }
}
