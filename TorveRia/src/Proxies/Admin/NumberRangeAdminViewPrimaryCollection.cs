/*
 * Holds NumberRangeAdminViewEntry proxies in an SArrayListFacade list and gives them typed add,
 * remove, index and primary-key access. The internal constructor wraps each transport object of an
 * array in a new entry and marks the collection valid, while the public constructors leave Valid
 * false. Lookups by PortNumberRangeID turn the number into a string key and pass it to the base
 * key search.
 */
using System;
using TorveRia;
using TorroTia;
using static TorveRia.WSAdminFacade.TNumberRangeAdminViewEnum;
using TorroTia.Exceptions;
using TorroTia.Tracing;


namespace TorveRia.Proxies.Admin
{
  public class NumberRangeAdminViewPrimaryCollection : SArrayListFacade
  {
    internal bool valid;

    public NumberRangeAdminViewPrimaryCollection()
    {
      valid = false;
    }

    internal NumberRangeAdminViewPrimaryCollection(
        TNumberRangeAdminViewEntry[] tEntries
      )
    {
      // A null array throws on Length; an empty one gives an empty collection that is still marked
      // valid.
      for (int i = 0; i < tEntries.Length; i++)
        this.Add(new NumberRangeAdminViewEntry(tEntries[i]));

      valid = true;
    }

    public NumberRangeAdminViewPrimaryCollection(
        bool sync
      )
      : base(sync)
    {
      valid = false;
    }

    #region ProxyNumber
    protected virtual long ProxyNumber
    {
      get
      {
        return 0;
      }
    }
    #endregion

    #region accessors
    public virtual bool Valid { get { return valid; } }

    public virtual NumberRangeAdminViewEntry this[int Index]
    {
      // The cast throws InvalidCastException if the stored item is not an entry.
      get { return (NumberRangeAdminViewEntry)this.getItem(Index); }
      set { this.setItem(Index, value); }
    }
    #endregion

    #region methods

    public virtual void Remove(NumberRangeAdminViewEntry entry)
    {
      // The cast to Object selects the base overload; without it the call would bind to this same
      // method and recurse.
      this.Remove((Object)((NumberRangeAdminViewEntry)(entry)));
    }

    public virtual void Add(NumberRangeAdminViewEntry entry)
    {
      // As in Remove, the Object cast keeps this call from resolving back to this overload.
      this.Add((Object)(entry));
    }

    public virtual void Add(NumberRangeAdminViewPrimaryCollection Collection)
    {
      for (int i = 0; i < Collection.Count; i++)
        this.Add(Collection[i]);
    }

    public virtual NumberRangeAdminViewEntrySortableCollection CreateSortableFilterCollection()
    {
      return new NumberRangeAdminViewEntrySortableCollection(this);
    }

    public virtual NumberRangeAdminViewEntry GetObjectByPrimaryKey(
                int PortNumberRangeID
      )
    {
      string key = "";

      // The key is just the decimal number, so ID 42 is looked up as "42".
      key += PortNumberRangeID.ToString();

      return (NumberRangeAdminViewEntry)(this.GetObjectByKey(key));
    }

    public virtual bool ContainsObjectByPrimaryKey(
                int PortNumberRangeID
      )
    {
      string key = "";

      key += PortNumberRangeID.ToString();

      return this.ContainsObjectByKey(key);
    }

    #endregion

    #region internal referential methods and accessors

    internal override void AddToKeyDictionaries(object entry)
    {
      // The cast throws InvalidCastException for any object that is not an entry; apart from that,
      // this hook and its two siblings record nothing.
      NumberRangeAdminViewEntry TypedEntry = (NumberRangeAdminViewEntry)entry;
    }

    internal override void RemoveFromKeyDictionaries(object entry)
    {
      NumberRangeAdminViewEntry TypedEntry = (NumberRangeAdminViewEntry)entry;
    }

    internal override void ClearKeyDictionaries()
    {
    }
    #endregion

    #region Class Trace
    protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SharedLib, typeof(NumberRangeAdminViewPrimaryCollection));
    #endregion
  }
}
