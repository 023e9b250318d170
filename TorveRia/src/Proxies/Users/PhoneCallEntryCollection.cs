/*
 * Holds one user's phone call entries and turns them, together with the entries removed so far,
 * into a transport record for the service. Every public member runs between MonitorEnter and
 * MonitorExit, which lock on the owning UserEnum, so all collections sharing that enum are
 * serialised. A collection built with the default constructor has no enum and takes no lock. Each
 * entry that is added or set gets this collection's parent UserEntry, and asTEntryEnum stamps that
 * parent's UserID into every outgoing record.
 */
using System;
using System.Collections.Generic;
using TorveRia.WSUser;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.Users
{
  public class PhoneCallEntryCollection: SArrayList
  {
    private UserEntry parentEntry;
    internal UserEnum m_UserEnum;
    internal PerfTracer PTrace;
    protected static STraceInfo ClassTrace=new STraceInfo(TraceModules.None,typeof(PhoneCallEntryCollection));
    protected static STraceInfo ClassTraceMT=new STraceInfo("PhoneCallEnum_MT",typeof(PhoneCallEntry));

    public PhoneCallEntryCollection():base()
    {
    }

    internal PhoneCallEntryCollection(UserEntry parentEntry,UserEnum m_UserEnum,TPhoneCallEntry[] tEntries):base()
    {
      this.parentEntry=parentEntry;     
      this.m_UserEnum=m_UserEnum;

      for(int x=0;x<tEntries.Length;x++)
        Add(new PhoneCallEntry(m_UserEnum,tEntries[x]));
    }

    protected virtual long ProxyNumber
    {
      get
      {
        // With no enum there is no proxy, so tracing reports zero.
        if(m_UserEnum==null)
          return 0;
        return m_UserEnum.ProxyNumber;
      }
    }

    public virtual PhoneCallEntry this[int Index]
    {
      get
      {
        object mutex=MonitorEnter("this[int Index],Get");
        try
        {
          return (PhoneCallEntry)base.getItem(Index);
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
      set
      {
        object mutex=MonitorEnter("this[int Index],Set");
        try
        {
          // The parent is assigned after the store by reading the item back from List, so the
          // newly placed entry is tied to this collection's user.
          base.setItem(Index,(object)value);
          ((PhoneCallEntry)List[Index]).parentEntry=parentEntry;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }

    internal virtual TPhoneCallEnum asTEntryEnum()
    {
      TPhoneCallEnum TEntryEnum=new TPhoneCallEnum();
      TEntryEnum.PhoneCallsEntries=new TPhoneCallEntry[base.Count];
      TEntryEnum.PhoneCallsDeletedEntries=new TPhoneCallEntry[RemovedObjects.Count];
      // Each current entry gets the parent's UserID with its null flag cleared before it is
      // validated, so UserID itself never fails the check. The first entry with another missing
      // required member throws, and no record is returned. parentEntry must be set whenever
      // entries exist, because its UserID is read.
      for(int x=0;x<Count;x++)
      {
        TEntryEnum.PhoneCallsEntries[x]=this[x].TPhoneCallsEntry;
        TEntryEnum.PhoneCallsEntries[x].m_UserID=parentEntry.UserID;
        TEntryEnum.PhoneCallsEntries[x].m_UserID_Is_Null=false;
        this[x].ValidateNotNullMembers();
      }
      // Removed entries are stamped with the same UserID but are not validated.
      for(int y=0;y<RemovedObjects.Count;y++)
      {
        TEntryEnum.PhoneCallsDeletedEntries[y]=((PhoneCallEntry)RemovedObjects[y]).TPhoneCallsEntry;
        TEntryEnum.PhoneCallsDeletedEntries[y].m_UserID=parentEntry.UserID;
        TEntryEnum.PhoneCallsDeletedEntries[y].m_UserID_Is_Null=false;
      }
      return TEntryEnum;
    }

    public virtual void Remove(PhoneCallEntry entry)
    {
      object mutex=MonitorEnter("Remove");
      try
      {
        base.Remove(entry);
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    public virtual void Add(PhoneCallEntry entry)
    {
      object mutex=MonitorEnter("Add");
      try
      {
        // Without a parent, only entries whose DataRowId is empty are accepted (new Guid() equals
        // Guid.Empty).
        if(parentEntry==null&&entry.m_TPhoneCallEntry.m_DataRowId!=new Guid())
          throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
        
        entry.parentEntry=parentEntry;
        base.Add(entry);
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    public virtual void CopyFrom(PhoneCallEntryCollection sourceCol)
    {
      object mutex=MonitorEnter("CopyFrom");
      try
      {
        PhoneCallEntryCollection clonedCol=new PhoneCallEntryCollection();
        for(int x=0;x<sourceCol.Count;x++)
        {
          // Each source entry is cloned and passed through Add, so the clone gets this
          // collection's parent and must satisfy the DataRowId rule above; reading sourceCol takes
          // the source's own lock per item.
          this.Add(sourceCol[x].Clone());
        }
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    public virtual PhoneCallEntry GetObjectByPrimaryKey(int PhoneCallID)
    {
      object mutex=MonitorEnter("GetObjectByPrimaryKey");
      try
      {
        string Key="";

        // The key is the ID's decimal text, so 42 gives "42".
        Key+=PhoneCallID.ToString();
        return (PhoneCallEntry)base.GetObjectByKey(Key);
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    public virtual bool ContainsObjectByPrimaryKey(int PhoneCallID)
    {
      object mutex=MonitorEnter("ContainsObjectByPrimaryKey");
      try
      {
        string Key="";

        Key+=PhoneCallID.ToString();
        return this.ContainsObjectByKey(Key);
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    public virtual PhoneCallEntrySortableCollection CreateSortableFilterCollection()
    {
      object mutex=MonitorEnter("CreateSortableFilterCollection");
      try
      {
        return new PhoneCallEntrySortableCollection(this);
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    internal override void AddToKeyDictionaries(object entry)
    {
      PhoneCallEntry e=(PhoneCallEntry)entry;
    }
    internal override void RemoveFromKeyDictionaries(object entry)
    {
      PhoneCallEntry e=(PhoneCallEntry)entry;
    }
    internal override void ClearKeyDictionaries()
    {
    }

    public virtual void Dispose()
    {
      object mutex=MonitorEnter("Dispose");
      try
      {
        // The lock taken above stays in the local mutex, so clearing m_UserEnum here does not stop
        // the finally block from releasing it; later calls find no enum and run unlocked.
        base.Clear();
        parentEntry=null;
        m_UserEnum=null;
        PTrace=null;
      }
      finally
      {
        MonitorExit(mutex);
      }
    }
    internal override object MonitorEnter(string methodName)
    {
      // The enum is the lock object, and Monitor is re-entrant, so a locked member that calls
      // another locked member on the same thread does not block.
      object mutex=this.m_UserEnum;
      if(mutex==null)
        return null;

      // This tracer times only the wait for the lock.
      PerfTracer PTrace2=new PerfTracer(this.GetType(),"W_"+methodName,ProxyNumber);
      System.Threading.Monitor.Enter(mutex);
      PTrace2.EndTimer();

      // The outermost entry creates the method tracer and nested entries only raise its level;
      // MonitorExit drops the tracer once EndTimer returns true.
      if(PTrace==null)
        PTrace=new PerfTracer(this.GetType(),methodName,ProxyNumber);
      else
        PTrace.IncreaseLevel();

      ClassTraceMT.TraceVerbose(String.Format("MonitorEnter: M:{0} TH:{1} T:{2} This:{3}",mutex.GetHashCode(),System.Threading.Thread.CurrentThread.ManagedThreadId,mutex.GetType().Name,this.GetType().Name));
      return mutex;
    }
    internal override void MonitorExit(object mutex)
    {
      if(mutex==null)
        return;

      if(PTrace!=null)
      {
        if(PTrace.EndTimer())
          PTrace=null;
      }
      System.Threading.Monitor.Exit(mutex);
      ClassTraceMT.TraceVerbose(String.Format("MonitorExit: M:{0} TH:{1} T:{2} This:{3}",mutex.GetHashCode(),System.Threading.Thread.CurrentThread.ManagedThreadId,mutex.GetType().Name,this.GetType().Name));
    }
  }
}
