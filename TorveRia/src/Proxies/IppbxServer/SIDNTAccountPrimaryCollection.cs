/*
 * Holds NT account entries in an SArrayListFacade with a typed indexer, Add and Remove. Only the
 * constructor that takes a transport array sets valid to true; the default constructor leaves it
 * false. MonitorEnter returns null and MonitorExit does nothing, so this collection takes no lock.
 */
using System;
using System.Collections.Generic;
using TorroTia.Types;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer
{
  #region "SIDNTAccountPrimaryCollection"
  public class SIDNTAccountPrimaryCollection:SArrayListFacade
  {
    internal bool valid;
    internal PerfTracer PTrace;
    protected static STraceInfo ClassTrace=new STraceInfo(TraceModules.None,typeof(SIDNTAccountPrimaryCollection));
    protected static STraceInfo ClassTraceMT=new STraceInfo("SIDNTAccountFacade_MT",typeof(SIDNTAccountEntry));

    public SIDNTAccountPrimaryCollection():base()
    {
      valid=false;
    }
    internal SIDNTAccountPrimaryCollection(TSIDNTAccountEntry[] tEntries):base()
    {
      // Each transport record is wrapped rather than copied, so the entries write straight into
      // the received objects; a null array throws at Length before valid is set.
      for(int x=0;x<tEntries.Length;x++)
        Add(new SIDNTAccountEntry(tEntries[x]));
      valid=true;
    }
    
    protected virtual long ProxyNumber
    {
      get{return 0;}
    }

    public virtual bool Valid
    {
      get{return valid;}
    }

    public virtual SIDNTAccountEntry this[int Index]
    {
      get {return (SIDNTAccountEntry) base.getItem(Index);}
      set {base.setItem(Index,(object)value);}
    }

    public virtual void Remove(SIDNTAccountEntry entry)
    {
      base.Remove(entry);
    }
    public virtual void Add(SIDNTAccountEntry entry)
    {
      base.Add(entry);
    }
    /// <summary>
    /// Appends the other collection's entry objects themselves, so both collections then hold the
    /// same instances.
    /// </summary>
    public virtual void Add(SIDNTAccountPrimaryCollection Collection)
    {
      for(int x=0;x<Collection.Count;x++)
        Add(Collection[x]);
    }

    /// <summary>
    /// The sortable view is filled once when it is created and does not track later adds or removes
    /// made here.
    /// </summary>
    public virtual SIDNTAccountEntrySortableCollection CreateSortableFilterCollection()
    {
      return new SIDNTAccountEntrySortableCollection(this);
    }

    public virtual SIDNTAccountEntry GetObjectByPrimaryKey()
    {
      string Key="";
      return (SIDNTAccountEntry) base.GetObjectByKey(Key);
    }
    public virtual bool ContainsObjectByPrimaryKey()
    {
      string Key="";
      return base.ContainsObjectByKey(Key);
    }
    internal override void AddToKeyDictionaries(object entry)
    {
      SIDNTAccountEntry e=(SIDNTAccountEntry)entry;
    }
    internal override void RemoveFromKeyDictionaries(object entry)
    {
      SIDNTAccountEntry e=(SIDNTAccountEntry)entry;
    }
    internal override void ClearKeyDictionaries()
    {
    }
    /// <summary>
    /// Returning null means no lock object exists for this collection.
    /// </summary>
    internal override object MonitorEnter(string methodName)
    {
      return null;
    }
    internal override void MonitorExit(object mutex)
    {
    }
  }
 #endregion
}
