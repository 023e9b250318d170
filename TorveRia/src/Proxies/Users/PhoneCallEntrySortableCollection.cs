/*
 * Copies the phone call entries of a PhoneCallEntryCollection into a List and sorts them by one
 * chosen field. Sort maps each SortableAttributes value to one nested comparer, and every comparer
 * follows the same rule. An entry whose field is flagged null sorts before any set value, two null
 * entries are equal, and set values use their own CompareTo. Entries are shared by reference with
 * the source, and the list reflects the source only as of construction or the last
 * FillFromPrimaryCollection call.
 */
using System;
using System.Collections.Generic;
using TorveRia.WSUser;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.Users
{
  public class PhoneCallEntrySortableCollection:List<PhoneCallEntry>
  {
    protected PhoneCallEntryCollection m_OrigCollection;
  
    /// <summary>
    /// Each member selects the comparer with the matching name in Sort; the order of the values
    /// here has no effect on sorting.
    /// </summary>
    public enum SortableAttributes{PhoneCallID,UserID,Number,DateTime,State,Name,CallbackState,Deleted,CallbackRequesterID,DialedNumber,DialedName,IppbxPhoneCallID,};

    public PhoneCallEntrySortableCollection():base()
    {
      m_OrigCollection=null;
    }

    internal PhoneCallEntrySortableCollection(PhoneCallEntryCollection EntryCollection):base()
    {
      m_OrigCollection=EntryCollection;
      // Filling reads the source through its indexer, which takes the source's lock once per item
      // rather than once for the whole copy.
      FillFromPrimaryCollection();
    }

    public virtual void FillFromPrimaryCollection()
    {
      // The list is cleared first, so calling this again replaces the contents instead of
      // appending; with no source the list ends empty.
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
      IComparer<PhoneCallEntry> Comparer=null;

      if(sorting==SortableAttributes.PhoneCallID) Comparer=new PhoneCallIDComparer();
      else if(sorting==SortableAttributes.UserID) Comparer=new UserIDComparer();
      else if(sorting==SortableAttributes.Number) Comparer=new NumberComparer();
      else if(sorting==SortableAttributes.DateTime) Comparer=new DateTimeComparer();
      else if(sorting==SortableAttributes.State) Comparer=new StateComparer();
      else if(sorting==SortableAttributes.Name) Comparer=new NameComparer();
      else if(sorting==SortableAttributes.CallbackState) Comparer=new CallbackStateComparer();
      else if(sorting==SortableAttributes.Deleted) Comparer=new DeletedComparer();
      else if(sorting==SortableAttributes.CallbackRequesterID) Comparer=new CallbackRequesterIDComparer();
      else if(sorting==SortableAttributes.DialedNumber) Comparer=new DialedNumberComparer();
      else if(sorting==SortableAttributes.DialedName) Comparer=new DialedNameComparer();
      else if(sorting==SortableAttributes.IppbxPhoneCallID) Comparer=new IppbxPhoneCallIDComparer();

      // If no branch matched, Comparer is null and List.Sort falls back to the default comparer
      // for PhoneCallEntry. List.Sort is not stable, so entries that compare equal, including all
      // null-flagged ones, may change their relative order between sorts.
      this.Sort(Comparer);
    }

    #region "Comparer"


    public class PhoneCallIDComparer:Comparer<PhoneCallEntry>
    {
      public override int Compare (PhoneCallEntry x, PhoneCallEntry y) 
      {
        // For example, IDs 7, null, 3 sort to null, 3, 7.
        if(x.IsPhoneCallIDNull&&y.IsPhoneCallIDNull)return 0;
        if(x.IsPhoneCallIDNull)return -1;
        if(y.IsPhoneCallIDNull)return 1;
        // CompareTo is reached only when both IDs are set, because the three checks above handle
        // every null case.
        return x.PhoneCallID.CompareTo(y.PhoneCallID);
      }
    }
    public class UserIDComparer:Comparer<PhoneCallEntry>
    {
      public override int Compare (PhoneCallEntry x, PhoneCallEntry y) 
      {
        if(x.IsUserIDNull&&y.IsUserIDNull)return 0;
        if(x.IsUserIDNull)return -1;
        if(y.IsUserIDNull)return 1;
        return x.UserID.CompareTo(y.UserID);
      }
    }
    public class NumberComparer:Comparer<PhoneCallEntry>
    {
      public override int Compare (PhoneCallEntry x, PhoneCallEntry y) 
      {
        if(x.IsNumberNull&&y.IsNumberNull)return 0;
        if(x.IsNumberNull)return -1;
        if(y.IsNumberNull)return 1;
        return x.Number.CompareTo(y.Number);
      }
    }
    public class DateTimeComparer:Comparer<PhoneCallEntry>
    {
      public override int Compare (PhoneCallEntry x, PhoneCallEntry y) 
      {
        // The null check uses the DateTime flag, while the compared values come from DateTimeUTC.
        if(x.IsDateTimeNull&&y.IsDateTimeNull)return 0;
        if(x.IsDateTimeNull)return -1;
        if(y.IsDateTimeNull)return 1;
        return x.DateTimeUTC.CompareTo(y.DateTimeUTC);
      }
    }
    public class StateComparer:Comparer<PhoneCallEntry>
    {
      public override int Compare (PhoneCallEntry x, PhoneCallEntry y) 
      {
        if(x.IsStateNull&&y.IsStateNull)return 0;
        if(x.IsStateNull)return -1;
        if(y.IsStateNull)return 1;
        return x.State.CompareTo(y.State);
      }
    }
    public class NameComparer:Comparer<PhoneCallEntry>
    {
      public override int Compare (PhoneCallEntry x, PhoneCallEntry y) 
      {
        if(x.IsNameNull&&y.IsNameNull)return 0;
        if(x.IsNameNull)return -1;
        if(y.IsNameNull)return 1;
        return x.Name.CompareTo(y.Name);
      }
    }
    public class CallbackStateComparer:Comparer<PhoneCallEntry>
    {
      public override int Compare (PhoneCallEntry x, PhoneCallEntry y) 
      {
        if(x.IsCallbackStateNull&&y.IsCallbackStateNull)return 0;
        if(x.IsCallbackStateNull)return -1;
        if(y.IsCallbackStateNull)return 1;
        return x.CallbackState.CompareTo(y.CallbackState);
      }
    }
    public class DeletedComparer:Comparer<PhoneCallEntry>
    {
      public override int Compare (PhoneCallEntry x, PhoneCallEntry y) 
      {
        if(x.IsDeletedNull&&y.IsDeletedNull)return 0;
        if(x.IsDeletedNull)return -1;
        if(y.IsDeletedNull)return 1;
        return x.Deleted.CompareTo(y.Deleted);
      }
    }
    public class CallbackRequesterIDComparer:Comparer<PhoneCallEntry>
    {
      public override int Compare (PhoneCallEntry x, PhoneCallEntry y) 
      {
        if(x.IsCallbackRequesterIDNull&&y.IsCallbackRequesterIDNull)return 0;
        if(x.IsCallbackRequesterIDNull)return -1;
        if(y.IsCallbackRequesterIDNull)return 1;
        // Entries flagged as having no requester group at the front, and the rest follow in
        // ascending order.
        return x.CallbackRequesterID.CompareTo(y.CallbackRequesterID);
      }
    }
    public class DialedNumberComparer:Comparer<PhoneCallEntry>
    {
      public override int Compare (PhoneCallEntry x, PhoneCallEntry y) 
      {
        if(x.IsDialedNumberNull&&y.IsDialedNumberNull)return 0;
        if(x.IsDialedNumberNull)return -1;
        if(y.IsDialedNumberNull)return 1;
        return x.DialedNumber.CompareTo(y.DialedNumber);
      }
    }
    public class DialedNameComparer:Comparer<PhoneCallEntry>
    {
      public override int Compare (PhoneCallEntry x, PhoneCallEntry y) 
      {
        if(x.IsDialedNameNull&&y.IsDialedNameNull)return 0;
        if(x.IsDialedNameNull)return -1;
        if(y.IsDialedNameNull)return 1;
        return x.DialedName.CompareTo(y.DialedName);
      }
    }
    public class IppbxPhoneCallIDComparer:Comparer<PhoneCallEntry>
    {
      public override int Compare (PhoneCallEntry x, PhoneCallEntry y) 
      {
        if(x.IsIppbxPhoneCallIDNull&&y.IsIppbxPhoneCallIDNull)return 0;
        if(x.IsIppbxPhoneCallIDNull)return -1;
        if(y.IsIppbxPhoneCallIDNull)return 1;
        // IppbxPhoneCallID has its own null flag, separate from PhoneCallID's, so one entry can
        // sort first by one field and last by the other.
        return x.IppbxPhoneCallID.CompareTo(y.IppbxPhoneCallID);
      }
    }
    #endregion
  }
}
