/*
 * Keeps a separate, sortable and filterable list of the entries of a PortBundlePrimaryCollection
 * and exposes it to data binding through IBindingList. FillFromPrimaryCollection copies the
 * primary collection's entries into this list. The Filter methods then remove non-matching entries
 * in place, and Sort picks one of the nested null-aware comparers by a SortableAttributes value.
 * Binding consumers sort through ApplySort(PropertyDescriptor, ListSortDirection) and RemoveSort.
 * These match the descriptor name against the enum names, reverse the result for descending order
 * and raise a single Reset ListChanged event. Removing the sort refills from the primary
 * collection, which also discards filters and entries added through AddNew.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
namespace TorveRia.Proxies.PortBundle
{
  public class PortBundleEntrySortableCollection :
    List<PortBundleEntry>,IBindingList
  {
    /// <summary>
    /// Source of the entries. It is null when the list is built with the public constructor, and
    /// every refill then leaves the list empty.
    /// </summary>
    protected PortBundlePrimaryCollection m_OrigCollection;

    public PortBundleEntrySortableCollection() :
      base()
    {
      m_OrigCollection = null;

    }
    /// <summary>
    /// Used by PortBundlePrimaryCollection.CreateSortableFilterCollection. The list is filled at
    /// once, so it starts in the primary collection's index order.
    /// </summary>
    internal PortBundleEntrySortableCollection(
      PortBundlePrimaryCollection EntryCollection) : base()
    {
      m_OrigCollection = EntryCollection;
      FillFromPrimaryCollection();
    }


    /// <summary>
    /// Replaces the whole content with the primary collection's entries in index order, reading
    /// them one at a time through its locking indexer. Anything removed by a filter or added
    /// through AddNew is lost here. Later changes to the primary collection appear only after
    /// another call.
    /// </summary>
    public virtual void FillFromPrimaryCollection()
    {
      this.Clear();
      if (m_OrigCollection == null)
        return;
      for (int i = 0;i < m_OrigCollection.Count;i++)
        this.Add(m_OrigCollection[i]);
    }

    /// <summary>
    /// Member names must equal the entry property names, because ApplySort matches
    /// PropertyDescriptor.Name against ToString() of each value. Values must stay contiguous from
    /// PortBundleID to MasterPBXPublicAccessPrefix, because ApplySort walks that range by
    /// incrementing. A new member also needs a comparer and a branch in Sort.
    /// </summary>
    public enum SortableAttributes
    {
      PortBundleID = 0,
      LocationID = 1,
      ProfileID = 2,
      Name = 3,
      EnableLCR = 4,
      AccessPrefix = 5,
      ProviderSettingsName = 6,
      CustomProviderSettingsEnabled = 7,
      ProviderID = 8,
      PortBundleType = 9,
      Description = 10,
      OutBoundCalledNumberConversion = 11,
      OutBoundCallingNumberConversion = 12,
      InBoundCalledNumberConversion = 13,
      InBoundCallingNumberConversion = 14,
      EnableCallRecording = 15,
      MasterPBXPublicAccessPrefix = 16
    };

    /// <summary>
    /// Each nested comparer follows the same rule for its own field: two null fields compare equal,
    /// a null field sorts before any set one, and two set fields use the field's CompareTo. For
    /// example, IDs null, 5 and 3 sort ascending as null, 3, 5.
    /// </summary>
    public class PortBundleIDComparer : Comparer<PortBundleEntry>
    {
      public override int Compare(PortBundleEntry  x,
                                  PortBundleEntry y)
      {
        if (x.IsPortBundleIDNull && y.IsPortBundleIDNull)
          return 0;
        {
          if (x.IsPortBundleIDNull)
            return -1;
          else
            if (y.IsPortBundleIDNull)
              return 1;
            else
              return x.PortBundleID.CompareTo(y.PortBundleID);
        }
      }
    }
    public class LocationIDComparer : Comparer<PortBundleEntry>
    {
      public override int Compare(PortBundleEntry  x,
                                  PortBundleEntry y)
      {
        if (x.IsLocationIDNull && y.IsLocationIDNull)
          return 0;
        {
          if (x.IsLocationIDNull)
            return -1;
          else
            if (y.IsLocationIDNull)
              return 1;
            else
              return x.LocationID.CompareTo(y.LocationID);
        }
      }
    }
    public class ProfileIDComparer : Comparer<PortBundleEntry>
    {
      public override int Compare(PortBundleEntry  x,
                                  PortBundleEntry y)
      {
        if (x.IsProfileIDNull && y.IsProfileIDNull)
          return 0;
        {
          if (x.IsProfileIDNull)
            return -1;
          else
            if (y.IsProfileIDNull)
              return 1;
            else
              return x.ProfileID.CompareTo(y.ProfileID);
        }
      }
    }
    public class NameComparer : Comparer<PortBundleEntry>
    {
      public override int Compare(PortBundleEntry  x,
                                  PortBundleEntry y)
      {
        if (x.IsNameNull && y.IsNameNull)
          return 0;
        {
          if (x.IsNameNull)
            return -1;
          else
            if (y.IsNameNull)
              return 1;
            else
              return x.Name.CompareTo(y.Name);
        }
      }
    }
    public class EnableLCRComparer : Comparer<PortBundleEntry>
    {
      public override int Compare(PortBundleEntry  x,
                                  PortBundleEntry y)
      {
        if (x.IsEnableLCRNull && y.IsEnableLCRNull)
          return 0;
        {
          if (x.IsEnableLCRNull)
            return -1;
          else
            if (y.IsEnableLCRNull)
              return 1;
            else
              return x.EnableLCR.CompareTo(y.EnableLCR);
        }
      }
    }
    public class AccessPrefixComparer : Comparer<PortBundleEntry>
    {
      public override int Compare(PortBundleEntry  x,
                                  PortBundleEntry y)
      {
        if (x.IsAccessPrefixNull && y.IsAccessPrefixNull)
          return 0;
        {
          if (x.IsAccessPrefixNull)
            return -1;
          else
            if (y.IsAccessPrefixNull)
              return 1;
            else
              return x.AccessPrefix.CompareTo(y.AccessPrefix);
        }
      }
    }
    public class ProviderSettingsNameComparer : Comparer<PortBundleEntry>
    {
      public override int Compare(PortBundleEntry  x,
                                  PortBundleEntry y)
      {
        if (x.IsProviderSettingsNameNull && y.IsProviderSettingsNameNull)
          return 0;
        {
          if (x.IsProviderSettingsNameNull)
            return -1;
          else
            if (y.IsProviderSettingsNameNull)
              return 1;
            else
              return x.ProviderSettingsName.CompareTo(y.ProviderSettingsName);
        }
      }
    }
    public class CustomProviderSettingsEnabledComparer : Comparer<PortBundleEntry>
    {
      public override int Compare(PortBundleEntry  x,
                                  PortBundleEntry y)
      {
        if (x.IsCustomProviderSettingsEnabledNull && y.IsCustomProviderSettingsEnabledNull)
          return 0;
        {
          if (x.IsCustomProviderSettingsEnabledNull)
            return -1;
          else
            if (y.IsCustomProviderSettingsEnabledNull)
              return 1;
            else
              return x.CustomProviderSettingsEnabled.CompareTo(y.CustomProviderSettingsEnabled);
        }
      }
    }
    public class ProviderIDComparer : Comparer<PortBundleEntry>
    {
      public override int Compare(PortBundleEntry  x,
                                  PortBundleEntry y)
      {
        if (x.IsProviderIDNull && y.IsProviderIDNull)
          return 0;
        {
          if (x.IsProviderIDNull)
            return -1;
          else
            if (y.IsProviderIDNull)
              return 1;
            else
              return x.ProviderID.CompareTo(y.ProviderID);
        }
      }
    }
    public class PortBundleTypeComparer : Comparer<PortBundleEntry>
    {
      public override int Compare(PortBundleEntry  x,
                                  PortBundleEntry y)
      {
        if (x.IsPortBundleTypeNull && y.IsPortBundleTypeNull)
          return 0;
        {
          if (x.IsPortBundleTypeNull)
            return -1;
          else
            if (y.IsPortBundleTypeNull)
              return 1;
            else
              return x.PortBundleType.CompareTo(y.PortBundleType);
        }
      }
    }
    public class DescriptionComparer : Comparer<PortBundleEntry>
    {
      public override int Compare(PortBundleEntry  x,
                                  PortBundleEntry y)
      {
        if (x.IsDescriptionNull && y.IsDescriptionNull)
          return 0;
        {
          if (x.IsDescriptionNull)
            return -1;
          else
            if (y.IsDescriptionNull)
              return 1;
            else
              return x.Description.CompareTo(y.Description);
        }
      }
    }
    public class OutBoundCalledNumberConversionComparer : Comparer<PortBundleEntry>
    {
      public override int Compare(PortBundleEntry  x,
                                  PortBundleEntry y)
      {
        if (x.IsOutBoundCalledNumberConversionNull && y.IsOutBoundCalledNumberConversionNull)
          return 0;
        {
          if (x.IsOutBoundCalledNumberConversionNull)
            return -1;
          else
            if (y.IsOutBoundCalledNumberConversionNull)
              return 1;
            else
              return x.OutBoundCalledNumberConversion.CompareTo(y.OutBoundCalledNumberConversion);
        }
      }
    }
    public class OutBoundCallingNumberConversionComparer : Comparer<PortBundleEntry>
    {
      public override int Compare(PortBundleEntry  x,
                                  PortBundleEntry y)
      {
        if (x.IsOutBoundCallingNumberConversionNull && y.IsOutBoundCallingNumberConversionNull)
          return 0;
        {
          if (x.IsOutBoundCallingNumberConversionNull)
            return -1;
          else
            if (y.IsOutBoundCallingNumberConversionNull)
              return 1;
            else
              return x.OutBoundCallingNumberConversion.CompareTo(y.OutBoundCallingNumberConversion);
        }
      }
    }
    public class InBoundCalledNumberConversionComparer : Comparer<PortBundleEntry>
    {
      public override int Compare(PortBundleEntry  x,
                                  PortBundleEntry y)
      {
        if (x.IsInBoundCalledNumberConversionNull && y.IsInBoundCalledNumberConversionNull)
          return 0;
        {
          if (x.IsInBoundCalledNumberConversionNull)
            return -1;
          else
            if (y.IsInBoundCalledNumberConversionNull)
              return 1;
            else
              return x.InBoundCalledNumberConversion.CompareTo(y.InBoundCalledNumberConversion);
        }
      }
    }
    public class InBoundCallingNumberConversionComparer : Comparer<PortBundleEntry>
    {
      public override int Compare(PortBundleEntry  x,
                                  PortBundleEntry y)
      {
        if (x.IsInBoundCallingNumberConversionNull && y.IsInBoundCallingNumberConversionNull)
          return 0;
        {
          if (x.IsInBoundCallingNumberConversionNull)
            return -1;
          else
            if (y.IsInBoundCallingNumberConversionNull)
              return 1;
            else
              return x.InBoundCallingNumberConversion.CompareTo(y.InBoundCallingNumberConversion);
        }
      }
    }
    public class EnableCallRecordingComparer : Comparer<PortBundleEntry>
    {
      public override int Compare(PortBundleEntry  x,
                                  PortBundleEntry y)
      {
        if (x.IsEnableCallRecordingNull && y.IsEnableCallRecordingNull)
          return 0;
        {
          if (x.IsEnableCallRecordingNull)
            return -1;
          else
            if (y.IsEnableCallRecordingNull)
              return 1;
            else
              return x.EnableCallRecording.CompareTo(y.EnableCallRecording);
        }
      }
    }
    public class MasterPBXPublicAccessPrefixComparer : Comparer<PortBundleEntry>
    {
      public override int Compare(PortBundleEntry  x,
                                  PortBundleEntry y)
      {
        if (x.IsMasterPBXPublicAccessPrefixNull && y.IsMasterPBXPublicAccessPrefixNull)
          return 0;
        {
          if (x.IsMasterPBXPublicAccessPrefixNull)
            return -1;
          else
            if (y.IsMasterPBXPublicAccessPrefixNull)
              return 1;
            else
              return x.MasterPBXPublicAccessPrefix.CompareTo(y.MasterPBXPublicAccessPrefix);
        }
      }
    }

    /// <summary>
    /// Sorts in place with the comparer chosen for the given attribute. A value outside the named
    /// members leaves comparer null, and List.Sort then falls back to the default comparer for
    /// PortBundleEntry. List.Sort is not stable, so entries with equal keys, including two null
    /// keys, may change their relative order.
    /// </summary>
    public virtual void Sort(SortableAttributes sorting)
    {
      System.Collections.Generic.IComparer<PortBundleEntry> comparer = null;

      if (sorting == SortableAttributes.PortBundleID) {
        comparer = new PortBundleIDComparer();
    }
      else if (sorting == SortableAttributes.LocationID) {
        comparer = new LocationIDComparer();
    }
      else if (sorting == SortableAttributes.ProfileID) {
        comparer = new ProfileIDComparer();
    }
      else if (sorting == SortableAttributes.Name) {
        comparer = new NameComparer();
    }
      else if (sorting == SortableAttributes.EnableLCR) {
        comparer = new EnableLCRComparer();
    }
      else if (sorting == SortableAttributes.AccessPrefix) {
        comparer = new AccessPrefixComparer();
    }
      else if (sorting == SortableAttributes.ProviderSettingsName) {
        comparer = new ProviderSettingsNameComparer();
    }
      else if (sorting == SortableAttributes.CustomProviderSettingsEnabled) {
        comparer = new CustomProviderSettingsEnabledComparer();
    }
      else if (sorting == SortableAttributes.ProviderID) {
        comparer = new ProviderIDComparer();
    }
      else if (sorting == SortableAttributes.PortBundleType) {
        comparer = new PortBundleTypeComparer();
    }
      else if (sorting == SortableAttributes.Description) {
        comparer = new DescriptionComparer();
    }
      else if (sorting == SortableAttributes.OutBoundCalledNumberConversion) {
        comparer = new OutBoundCalledNumberConversionComparer();
    }
      else if (sorting == SortableAttributes.OutBoundCallingNumberConversion) {
        comparer = new OutBoundCallingNumberConversionComparer();
    }
      else if (sorting == SortableAttributes.InBoundCalledNumberConversion) {
        comparer = new InBoundCalledNumberConversionComparer();
    }
      else if (sorting == SortableAttributes.InBoundCallingNumberConversion) {
        comparer = new InBoundCallingNumberConversionComparer();
    }
      else if (sorting == SortableAttributes.EnableCallRecording) {
        comparer = new EnableCallRecordingComparer();
    }
      else if (sorting == SortableAttributes.MasterPBXPublicAccessPrefix) {
        comparer = new MasterPBXPublicAccessPrefixComparer();
    }

     base.Sort(comparer);
    }

  #region IBindingList Members
    public bool AllowEdit
    {
      get
      {
        return true;
      }
    }
    public bool AllowNew
    {
      get
      {
        return true;
      }
    }
    public bool AllowRemove
    {
      get
      {
        return true;
      }
    }
    /// <summary>
    /// Reports true whether or not a sort property is set. SortProperty is null before any
    /// ApplySort and after RemoveSort.
    /// </summary>
    public bool IsSorted
    {
      get
      {
        return true;
      }
    }
    /// <summary>
    /// Last direction passed to ApplySort. RemoveSort leaves it as it was.
    /// </summary>
    public ListSortDirection SortDirection
    {
      get
      {
        return m_SortDirection;
      }
    }
    public PropertyDescriptor SortProperty
    {
      get
      {
        return m_SortPropertyDescriptor;
      }
    }
    /// <summary>
    /// False, and only ApplySort and RemoveSort raise ListChanged. Adds, filters, refills and item
    /// edits raise nothing.
    /// </summary>
    public bool SupportsChangeNotification
    {
      get
      {
        return false;
      }
    }
    public bool SupportsSearching
    {
      get
      {
        return false;
      }
    }
    public bool SupportsSorting
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Null means no sort is applied, and ApplySort() then refills from the primary collection
    /// instead of sorting.
    /// </summary>
    private PropertyDescriptor m_SortPropertyDescriptor = null;
    private ListSortDirection  m_SortDirection = ListSortDirection.Ascending;
    /// <summary>
    /// Subscribers of the explicit IBindingList.ListChanged event, reachable only through an
    /// IBindingList reference.
    /// </summary>
    private ListChangedEventHandler onListChanged = null;
    /// <summary>
    /// One shared Reset argument with index -1 is reused for every notification, telling bound
    /// views to rebuild from the whole list.
    /// </summary>
    private ListChangedEventArgs    m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset,
                                                                            -1);

    /// <summary>
    /// RemoveAll predicate: it returns true, so the entry is removed, when its LocationID differs
    /// from the value in m_FilterValue, and false when it matches.
    /// </summary>
    private bool HasNoOtherLocationID(PortBundleEntry EntryObject)
    {
      if (EntryObject.LocationID.Equals((int)m_FilterValue))
        return false;
      return true;
    }
    /// <summary>
    /// Keeps only entries with the given LocationID, narrowing the current content rather than the
    /// primary collection. After FilterProfileID this leaves entries matching both values. The
    /// value must be stored first because the predicate reads it. For example, LocationIDs 1, 2, 1
    /// filtered by 1 leave two entries. No ListChanged event is raised, and only a refill brings
    /// removed entries back.
    /// </summary>
    public virtual void FilterLocationID(int LocationID)
    {
      m_FilterValue = LocationID;
      this.RemoveAll(new Predicate<PortBundleEntry>(HasNoOtherLocationID));
    }
    /// <summary>
    /// Boxed int shared by both filter predicates. Each Filter method overwrites it before use, and
    /// the predicates unbox it with an int cast.
    /// </summary>
    object m_FilterValue = null;
    /// <summary>
    /// Same removal rule as HasNoOtherLocationID, applied to ProfileID.
    /// </summary>
    private bool HasNoOtherProfileID(PortBundleEntry EntryObject)
    {
      if (EntryObject.ProfileID.Equals((int)m_FilterValue))
        return false;
      return true;
    }
    /// <summary>
    /// Keeps only entries with the given ProfileID, narrowing the current content in the same way
    /// as FilterLocationID.
    /// </summary>
    public virtual void FilterProfileID(int ProfileID)
    {
      m_FilterValue = ProfileID;
      this.RemoveAll(new Predicate<PortBundleEntry>(HasNoOtherProfileID));
    }

    event ListChangedEventHandler IBindingList.ListChanged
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
    /// Raises ListChanged to the subscribers, or does nothing when there are none.
    /// </summary>
    protected virtual void OnListChanged(ListChangedEventArgs ev)
    {
      if (onListChanged != null)
      {
        onListChanged(this, ev);
      }
    }

    /// <summary>
    /// With no sort property, restores the primary collection's order by refilling. Otherwise it
    /// finds the enum member whose name equals the descriptor name (case-sensitive), sorts by it
    /// and reverses for descending order, so nulls that sort first end last. For example, ProfileID
    /// descending on 2, null, 7 sorts to null, 2, 7 and reverses to 7, 2, null. A name matching no
    /// member leaves the list unchanged.
    /// </summary>
    private void ApplySort()
    {
      if (m_SortPropertyDescriptor == null)
      {
        this.FillFromPrimaryCollection();
        return;
      }
      SortableAttributes attribute = SortableAttributes.PortBundleID;
      // attribute++ steps through every member in value order, which relies on the values being
      // contiguous.
      for (; attribute <= SortableAttributes.MasterPBXPublicAccessPrefix;
          attribute++)
      {
        if (m_SortPropertyDescriptor.Name.Equals(attribute.ToString()))
        {
          this.Sort(attribute);
          if (m_SortDirection == ListSortDirection.Descending)
          {
            this.Reverse();
            return;
          }
          break;
        }
      }
    }
    /// <summary>
    /// Indexes are not supported: this, Find and RemoveIndex all throw NotSupportedException.
    /// </summary>
    public void AddIndex(PropertyDescriptor property)
    {
      throw new NotSupportedException("The method or operation is not implemented.");
    }
    /// <summary>
    /// Appends a new default entry to this list only, not to the primary collection. No ListChanged
    /// event is raised, and the next refill drops the entry.
    /// </summary>
    public object AddNew()
    {
      PortBundleEntry entry = new PortBundleEntry();
      this.Add(entry);
      return entry;
    }
    /// <summary>
    /// Stores the settings before sorting because ApplySort() reads them, then raises Reset so
    /// bound views redraw in the new order.
    /// </summary>
    public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
    {
      m_SortPropertyDescriptor = property;
      m_SortDirection          = direction;
      this.ApplySort();
      OnListChanged(m_ResetEvent);
    }
    /// <summary>
    /// SupportsSearching is false, so binding consumers are not expected to call this.
    /// </summary>
    public int Find(PropertyDescriptor property, object key)
    {
      throw new NotSupportedException("The method or operation is not implemented.");
    }
    public void RemoveIndex(PropertyDescriptor property)
    {
      throw new NotSupportedException("The method or operation is not implemented.");
    }
    /// <summary>
    /// Clearing the sort property makes ApplySort() refill from the primary collection, which also
    /// undoes filters and AddNew entries, before Reset is raised.
    /// </summary>
    public void RemoveSort()
    {
      m_SortPropertyDescriptor = null;
      this.ApplySort();
      OnListChanged(m_ResetEvent);
    }
  #endregion IBindingList Members

}   // End of class PortBundleEntrySortableCollection
}
