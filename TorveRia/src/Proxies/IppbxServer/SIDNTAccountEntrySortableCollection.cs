/*
 * Copies entries from a primary collection into a List so they can be reordered by one field
 * without changing the source order. The entries are shared by reference, so an edit through
 * either list reaches the same object. The list does not follow later changes in the source until
 * FillFromPrimaryCollection is called again.
 */
using System;
using System.Collections.Generic;
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer
{
  public class SIDNTAccountEntrySortableCollection:List<SIDNTAccountEntry>
  {
    protected SIDNTAccountPrimaryCollection m_OrigCollection;
  
    public enum SortableAttributes{NTAccount,Name};

    public SIDNTAccountEntrySortableCollection():base()
    {
      m_OrigCollection=null;
    }

    internal SIDNTAccountEntrySortableCollection(SIDNTAccountPrimaryCollection EntryCollection):base()
    {
      m_OrigCollection=EntryCollection;
      FillFromPrimaryCollection();
    }

    public virtual void FillFromPrimaryCollection()
    {
      this.Clear();
      if(m_OrigCollection==null)
        return;
      for(int x=0;x<m_OrigCollection.Count;x++)
      {
        this.Add(m_OrigCollection[x]);
      }
    }

    public virtual void Sort(SortableAttributes sorting)
    {   
      IComparer<SIDNTAccountEntry> Comparer=null;

      if(sorting==SortableAttributes.NTAccount) Comparer=new NTAccountComparer();
      else if(sorting==SortableAttributes.Name) Comparer=new NameComparer();
      // A value outside the enum leaves Comparer null, which List.Sort treats as the default
      // comparer for the element type.
      this.Sort(Comparer);
    }
    #region "Comparer"
    public class NTAccountComparer:Comparer<SIDNTAccountEntry>
    {
      public override int Compare (SIDNTAccountEntry x, SIDNTAccountEntry y) 
      {
        // Null-flagged entries sort first and tie with each other, so NTAccounts x, null, a become
        // null, a, x; set values use culture-aware string comparison.
        if(x.IsNTAccountNull&&y.IsNTAccountNull)return 0;
        if(x.IsNTAccountNull)return -1;
        if(y.IsNTAccountNull)return 1;
        return x.NTAccount.CompareTo(y.NTAccount);
      }
    }
    public class NameComparer:Comparer<SIDNTAccountEntry>
    {
      public override int Compare (SIDNTAccountEntry x, SIDNTAccountEntry y) 
      {
        if(x.IsNameNull&&y.IsNameNull)return 0;
        if(x.IsNameNull)return -1;
        if(y.IsNameNull)return 1;
        return x.Name.CompareTo(y.Name);
      }
    }
    #endregion
  }
}
