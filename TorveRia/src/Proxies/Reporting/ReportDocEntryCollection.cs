/*
 * Holds the ReportDocEntry objects that belong to one ReportListEntry and keeps each entry's
 * parentEntry pointing at that owner. The internal constructor wraps each transport record in a
 * ReportDocEntry. Add, the indexer setter and CopyFrom all assign the parent to each entry they
 * store.
 */
using System;

using TorroTia.Tracing;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.Reporting
{
  public class ReportDocEntryCollection : SArrayListFacade
  {
    #region member variables


    protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.PROXIES_MODULE, typeof(ReportDocEntryCollection));
    private ReportListEntry parentEntry;

    #endregion member variables

    #region functions

    public ReportDocEntryCollection()
    {
    }

    /// <summary>
    /// tEntries must not be null. Each element is wrapped, not copied, in array order.
    /// </summary>
    internal ReportDocEntryCollection(ReportListEntry parentEntry, ReportingFacade m_ReportingFacade, WSReportingFacade.TReportDocEnum.TReportDocEntry[] tEntries)
    {
      this.parentEntry = parentEntry;


      for (int i = 0; i < tEntries.Length; i++)
      {
        this.Add(new ReportDocEntry(tEntries[i]));
      }
    }
    #endregion functions

    #region properties

    protected virtual long ProxyNumber
    {
      get
      {
        return 0;
      }
    }

    public virtual ReportDocEntry this[int Index]
    {
      get
      {
        return (ReportDocEntry)getItem(Index);
      }
      set
      {
        this.setItem(Index, value);
        ((ReportDocEntry)List[Index]).parentEntry = this.parentEntry;
      }
    }

    #endregion properties

    #region methods

    public virtual new void Remove(ReportDocEntry entry)
    {
      base.Remove(entry);
    }
    /// <summary>
    /// Without a parent, only entries whose DataRowId is Guid.Empty are accepted, such as new,
    /// cloned or disposed ones. Every accepted entry gets this collection's parent, which may be
    /// null.
    /// </summary>
    public virtual void Add(ReportDocEntry entry)
    {
      if (parentEntry == null && entry.m_TReportDocEntry.m_DataRowId != Guid.Empty)
      {
        throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
      }
      entry.parentEntry = this.parentEntry;
      base.Add(entry);
    }

    /// <summary>
    /// Adds clones rather than the source objects, so the two collections share no entries and each
    /// copy takes this collection's parent.
    /// </summary>
    public virtual void CopyFrom(ReportDocEntryCollection sourceCol)
    {
      for (int i = 0; i < sourceCol.Count; i++)
      {
        this.Add(sourceCol[i].Clone());
      }
    }

    /// <summary>
    /// The lookup key is ReportDocID.ToString(), the standard hyphenated Guid form.
    /// </summary>
    public virtual ReportDocEntry GetObjectByPrimaryKey(System.Guid ReportDocID)
    {
      string dicKey = "";
      dicKey += ReportDocID.ToString();
      return (ReportDocEntry)this.GetObjectByKey(dicKey);
    }

    public virtual bool ContainsObjectByPrimaryKey(System.Guid ReportDocID)
    {
      string dicKey = "";
      dicKey += ReportDocID.ToString();
      return this.ContainsObjectByKey(dicKey);
    }

    public virtual ReportDocEntrySortableCollection CreateSortableFilterCollection()
    {
      return new ReportDocEntrySortableCollection(this);
    }

    internal override void AddToKeyDictionaries(object entry)
    {
      ReportDocEntry newEntry = (ReportDocEntry)entry;
    }

    internal override void RemoveFromKeyDictionaries(object entry)
    {
      ReportDocEntry removeEntry = (ReportDocEntry)entry;
    }

    internal override void ClearKeyDictionaries()
    {
    }

    /// <summary>
    /// Clears the entries and drops the parent link without disposing the entries themselves.
    /// </summary>
    public virtual void Dispose()
    {
      this.Clear();
      parentEntry = null;
    }
    /// <summary>
    /// These overrides take no lock: MonitorEnter returns null and MonitorExit does nothing.
    /// </summary>
    internal override object MonitorEnter(string methodName)
    {
      return null;
    }
    internal override void MonitorExit(
      object mutex)
    {
    }
    #endregion methods
  }
}
