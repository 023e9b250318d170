/*
 * Holds a typed list of fax server read-only config entries on top of a general list base class,
 * adding typed add, remove and index access. When built from an array of service entries, it wraps
 * each one and marks itself valid; the public constructors leave it invalid. Lookups by server ID
 * turn the ID into a string key and pass it to the base key search.
 */
using System;
using TorveRia;
using TorveRia.WSFaxServerFacade;
using TorroTia.Tracing;
namespace TorveRia.Proxies.FaxServer
{
  public class FaxServerConfigReadOnlyPrimaryCollection : SArrayListFacade
  {
    /// <summary>
    /// Set to true only by the constructor that fills the list from service entries.
    /// </summary>
    internal bool valid;

    public FaxServerConfigReadOnlyPrimaryCollection()
    {
      valid = false;
    }

    /// <summary>
    /// Entries are wrapped and added in array order, so index i here matches tEntries[i]; a null
    /// array throws at Length.
    /// </summary>
    internal FaxServerConfigReadOnlyPrimaryCollection(WSFaxServerFacade.TFaxServerConfigReadOnlyEnum.TFaxServerConfigReadOnlyEntry[] tEntries)
    {
      for (int i = 0; i < tEntries.Length; ++i)
        this.Add(new FaxServerConfigReadOnlyEntry(tEntries[i]));
      valid = true;
    }

    public FaxServerConfigReadOnlyPrimaryCollection(bool sync)
      : base(sync)
    {
      valid = false;
    }

    protected virtual long ProxyNumber
    {
      get
      {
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

    public virtual FaxServerConfigReadOnlyEntry this[int Index]
    {
      get
      {
        return (FaxServerConfigReadOnlyEntry) getItem(Index);
      }
      set
      {
        setItem(Index, value);
      }
    }

    public virtual void Remove(FaxServerConfigReadOnlyEntry entry)
    {
      base.Remove((object) entry);
    }

    public virtual void Add(FaxServerConfigReadOnlyEntry entry)
    {
      base.Add((object) entry);
    }

    public virtual void Add(FaxServerConfigReadOnlyPrimaryCollection Collection)
    {
      for (int i = 0; i < Collection.Count; ++i)
        this.Add(Collection[i]);
    }

    public virtual FaxServerConfigReadOnlyEntrySortableCollection CreateSortableFilterCollection()
    {
      return new FaxServerConfigReadOnlyEntrySortableCollection(this);
    }

    /// <summary>
    /// The key is the ID's decimal text, for example ServerID 42 gives "42" and -5 gives "-5".
    /// </summary>
    public virtual FaxServerConfigReadOnlyEntry GetObjectByPrimaryKey(int ServerID)
    {
      string key = "";
      key = key + ServerID.ToString();
      return (FaxServerConfigReadOnlyEntry) this.GetObjectByKey(key);
    }

    /// <summary>
    /// Builds the same key as GetObjectByPrimaryKey, so the two must change together.
    /// </summary>
    public virtual bool ContainsObjectByPrimaryKey(int ServerID)
    {
      string key = "";
      key += ServerID.ToString();
      return this.ContainsObjectByKey(key);
    }

    internal override void AddToKeyDictionaries(object entry)
    {
      FaxServerConfigReadOnlyEntry entry1 = (FaxServerConfigReadOnlyEntry) entry;
    }

    internal override void RemoveFromKeyDictionaries(object entry)
    {
      FaxServerConfigReadOnlyEntry entry1 = (FaxServerConfigReadOnlyEntry) entry;
    }

    internal override void ClearKeyDictionaries()
    {
    }

    /// <summary>
    /// One shared tracing descriptor for the class, tied to the config data trace module.
    /// </summary>
    protected static STraceInfo ClassTrace = new STraceInfo(TorroTia.Tracing.TraceModules.SW_CONFIG_DATA, typeof (FaxServerConfigReadOnlyPrimaryCollection));
  }
}
