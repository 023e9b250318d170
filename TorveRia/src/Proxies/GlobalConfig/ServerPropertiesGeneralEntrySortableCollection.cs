/*
 * Presents a list of server property entries to data-binding consumers through IBindingList, and
 * sorts it on any of the entry's nullable columns. The list is filled from a primary collection
 * held in m_OrigCollection. Sorting reorders only this list, and removing the sort refills it from
 * the primary collection, which restores the primary order. A consumer calls ApplySort with a
 * PropertyDescriptor whose Name is matched against the SortableAttributes member names; the
 * matching member selects one of the nested comparer classes, and a descending request is served
 * by sorting ascending and then reversing. After each ApplySort or RemoveSort, one shared Reset
 * notification is raised through ListChanged so that listeners redraw the whole list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRia.Proxies.GlobalConfig {

    #region ServerProperties_GeneralSortableCollection class

    /// <summary>
    /// This class is an implementation of the 'IBindingList' interface.
    /// </summary>
    public class ServerPropertiesGeneralEntrySortableCollection : List<ServerPropertiesGeneralEntry>, IBindingList
    {
	    /// <summary>
	    /// The original data collection. We use this to be able to restore the 'unsorted'
	    /// data if the sort is removed.
	    /// </summary>
	    protected ServerPropertiesGeneralPrimaryCollection m_OrigCollection;

	    /// <summary>
	    /// Current sort column as handed in by the binding consumer; only its Name is read. Null
	    /// means no sort, and ApplySort() treats null as the signal to refill from the primary
	    /// collection instead of sorting.
	    /// </summary>
	    private PropertyDescriptor m_SortPropertyDescriptor;
	    /// <summary>
	    /// Direction of the current sort, used only while m_SortPropertyDescriptor is set.
	    /// Ascending keeps the comparer order, and Descending reverses it afterwards.
	    /// </summary>
	    private ListSortDirection m_SortDirection;

	    /// <summary>
	    /// ListChanged is implemented explicitly, so it is reachable only through an IBindingList
	    /// reference. Handlers are chained into the private onListChanged delegate with
	    /// Delegate.Combine and detached with Delegate.Remove, which leaves the field null once the
	    /// last handler is gone.
	    /// </summary>
	    event ListChangedEventHandler IBindingList.ListChanged {add {onListChanged = (ListChangedEventHandler) Delegate.Combine(onListChanged, value);} remove {onListChanged = (ListChangedEventHandler) Delegate.Remove(onListChanged,value);}}
	    /// <summary>
	    /// Backing multicast delegate for the explicit event; it is null while no handler is
	    /// attached, and OnListChanged checks for that before invoking.
	    /// </summary>
	    private ListChangedEventHandler onListChanged;
	    /// <summary>
	    /// One Reset instance is reused for every notification. Reset tells listeners that the
	    /// whole list may have changed, and the index -1 refers to no particular item.
	    /// </summary>
	    private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset,-1);

	    /// <summary>
	    /// Constructor.
	    /// </summary>
	    public ServerPropertiesGeneralEntrySortableCollection()
	    {
		    // Without a primary collection, FillFromPrimaryCollection and RemoveSort leave the
		    // list empty, so entries only arrive through AddNew or the inherited List methods.
		    m_OrigCollection = null;
	    }

	    /// <summary>
	    /// Constructor.
	    /// </summary>
	    /// <param name="EntryCollection">The data collection we are to use as a base.
	    /// We will fill ourselves from this collection.</param>
	    internal ServerPropertiesGeneralEntrySortableCollection(ServerPropertiesGeneralPrimaryCollection EntryCollection)
	    {
		    // Filling right away makes the new list start with the same entries, in the same
		    // order, as the primary collection.
		    m_OrigCollection = EntryCollection;
		    FillFromPrimaryCollection();
	    }

	    #region IBindingList interface methods/properties.

	    public bool AllowEdit {get {return true;}}
	    /// <summary>
	    /// Lets a bound consumer create rows through AddNew below.
	    /// </summary>
	    public bool AllowNew {get {return true;}}
	    public bool AllowRemove {get {return true;}}
	    /// <summary>
	    /// Reported true whether or not a sort column is set; SortProperty returning null is how to
	    /// tell that no sort is active.
	    /// </summary>
	    public bool IsSorted {get {return true;}}
	    public ListSortDirection SortDirection{get{return m_SortDirection;}}
	    public PropertyDescriptor SortProperty{get {return m_SortPropertyDescriptor;}}
	    /// <summary>
	    /// Reported false. The only ListChanged events raised are the Reset events from ApplySort
	    /// and RemoveSort; adding or removing entries raises none.
	    /// </summary>
	    public bool SupportsChangeNotification {get {return false;}}
	    /// <summary>
	    /// Searching is reported as unsupported, in line with Find, AddIndex and RemoveIndex, which
	    /// all throw.
	    /// </summary>
	    public bool SupportsSearching {get {return false;}}
	    public bool SupportsSorting {get {return true;}}

	    /// <summary>
	    /// Refill the data collection by copying all rows from the primary
	    /// data collection.
	    /// </summary>
	    public virtual void FillFromPrimaryCollection()
	    {
		    // Clearing first means repeated calls never duplicate entries, and any sorted order is
		    // replaced by the primary order.
		    Clear();
		    // Checked after Clear, so a missing primary collection yields an empty list rather
		    // than leaving the previous entries in place.
		    if(m_OrigCollection == null)
			    return;

		    // Entries are copied by index from 0 upward, so this list ends up in exactly the
		    // primary collection's order; for example, primary [C, A, B] gives [C, A, B].
		    for(int lcv=0;lcv<m_OrigCollection.Count;lcv++)
			    this.Add(m_OrigCollection[lcv]);
	    }

	    /// <summary>
	    /// Sort the server property entries by the given sort option.
	    /// </summary>
	    /// <param name="sorting">enum value (of nested 'ServerPropertiesGeneralEntrySortableCollection.SortableAttributes'
	    /// enum) that specifies which property to sort on.</param>
	    public virtual void Sort(SortableAttributes sorting)
	    {
		    // Stays null only when sorting is not one of the declared SortableAttributes values,
		    // because every declared member has a matching branch below.
		    IComparer<ServerPropertiesGeneralEntry> comparer = null;

		    // Each branch maps one enum member to the nested comparer of the same name. Adding a
		    // sortable column needs an enum member, a comparer class and a branch here, all with
		    // matching names, because ApplySort matches by name.
		    if(sorting == SortableAttributes.EntryID)
			    comparer = new EntryIDComparer();
		    else if(sorting == SortableAttributes.NumberRangeStart)
			    comparer = new NumberRangeStartComparer();
		    else if(sorting == SortableAttributes.NumberRangeEnd)
			    comparer = new NumberRangeEndComparer();
		    else if(sorting == SortableAttributes.DefaultVoiceMailFile)
			    comparer = new DefaultVoiceMailFileComparer();
		    else if(sorting == SortableAttributes.VoiceMailRecCodec)
			    comparer = new VoiceMailRecCodecComparer();
		    else if(sorting == SortableAttributes.DefaultRedialListLen)
			    comparer = new DefaultRedialListLenComparer();
		    else if(sorting == SortableAttributes.DefaultPhoneCallListLen)
			    comparer = new DefaultPhoneCallListLenComparer();
		    else if(sorting == SortableAttributes.LCROwnProviderRateId)
			    comparer = new LCROwnProviderRateIdComparer();
		    else if(sorting == SortableAttributes.LCREnabled)
			    comparer = new LCREnabledComparer();
		    else if(sorting == SortableAttributes.HoldMusicFile)
			    comparer = new HoldMusicFileComparer();
		    else if(sorting == SortableAttributes.LogCDRMode)
			    comparer = new LogCDRModeComparer();
		    else if(sorting == SortableAttributes.CDRFileFolder)
			    comparer = new CDRFileFolderComparer();
		    else if(sorting == SortableAttributes.MaxCDRFileSize)
			    comparer = new MaxCDRFileSizeComparer();
		    else if(sorting == SortableAttributes.DefaultSkinFileName)
			    comparer = new DefaultSkinFileNameComparer();
		    else if(sorting == SortableAttributes.ChargingUnitValue)
			    comparer = new ChargingUnitValueComparer();
		    else if(sorting == SortableAttributes.ChargingUnitCurrency)
			    comparer = new ChargingUnitCurrencyComparer();
		    else if(sorting == SortableAttributes.VoicemailRetrievalDefaultSSL)
			    comparer = new VoicemailRetrievalDefaultSSLComparer();
		    else if(sorting == SortableAttributes.LastCallId)
			    comparer = new LastCallIdComparer();
		    else if(sorting == SortableAttributes.LastCDRFileId)
			    comparer = new LastCDRFileIdComparer();
		    else if(sorting == SortableAttributes.HoldmusicVolume)
			    comparer = new HoldmusicVolumeComparer();
		    else if(sorting == SortableAttributes.LoginDeviceType)
			    comparer = new LoginDeviceTypeComparer();
		    else if(sorting == SortableAttributes.NonDeliverableNumber)
			    comparer = new NonDeliverableNumberComparer();
		    else if(sorting == SortableAttributes.CDRDBConn)
			    comparer = new CDRDBConnComparer();
		    else if(sorting == SortableAttributes.HiddenCDRNumberDigits)
			    comparer = new HiddenCDRNumberDigitsComparer();
		    else if(sorting == SortableAttributes.RecEnabled)
			    comparer = new RecEnabledComparer();
		    else if(sorting == SortableAttributes.RecFolder)
			    comparer = new RecFolderComparer();
		    else if(sorting == SortableAttributes.RecCodec)
			    comparer = new RecCodecComparer();
		    else if(sorting == SortableAttributes.RecDTMFOn)
			    comparer = new RecDTMFOnComparer();
		    else if(sorting == SortableAttributes.RecDTMFOff)
			    comparer = new RecDTMFOffComparer();
		    else if(sorting == SortableAttributes.RecAll)
			    comparer = new RecAllComparer();
		    else if(sorting == SortableAttributes.RecAutoNumbers)
			    comparer = new RecAutoNumbersComparer();
		    else if(sorting == SortableAttributes.RecDirections)
			    comparer = new RecDirectionsComparer();
		    else if(sorting == SortableAttributes.DefaultConversationRecordingPath)
			    comparer = new DefaultConversationRecordingPathComparer();

		    // Calls the inherited List.Sort(IComparer) overload, which sorts in place and is not
		    // stable. Entries with equal keys, including all entries whose column is null, may
		    // therefore come out in any order among themselves.
		    Sort(comparer);
	    }

	    /// <summary>
	    /// Raising goes through this virtual method so that subclasses can intercept notifications;
	    /// the null check skips the call when no handler is attached.
	    /// </summary>
	    protected virtual void OnListChanged(ListChangedEventArgs ev)
	    {
		    if(onListChanged != null)
			    onListChanged(this, ev);
	    }

	    private void ApplySort()
	    {
		    // No sort column means the unsorted view is wanted. That view is rebuilt by refilling
		    // from the primary collection rather than by undoing the sort.
		    if(m_SortPropertyDescriptor == null)
		    {
			    FillFromPrimaryCollection();
			    return;
		    }

		    // Enum.GetValues yields the members in ascending value order, starting with EntryID.
		    // The loop stops at the first member whose name equals the descriptor's Name.
		    foreach(SortableAttributes prop in Enum.GetValues(typeof(SortableAttributes)))
		    {
			    // The comparison is ordinal and case-sensitive, so a descriptor named "entryid"
			    // matches nothing. When no member matches, the loop ends without sorting and the
			    // list keeps its current order.
			    if(m_SortPropertyDescriptor.Name.Equals(prop.ToString()))
			    {
				    // Goes through the public virtual Sort(SortableAttributes), so a subclass
				    // override of that method also controls sorts driven by a descriptor.
				    Sort(prop);
				    // Descending is produced by reversing the ascending result, so null values,
				    // which the comparers put first, end up last; for example, ascending [null, 2,
				    // 5] becomes [5, 2, null].
				    if(m_SortDirection == ListSortDirection.Descending)
					    Reverse();
				    // Member names are unique, so at most one sort runs per call.
				    break;
			    }
		    }
	    }

	    /// <summary>
	    /// We don't support this method.
	    /// </summary>
	    public void AddIndex(PropertyDescriptor property)
	    {
		    // Always throws. SupportsSearching is false, so binding consumers that check it do not
		    // call this.
		    throw new NotImplementedException("The method or operation is not implemented.");
	    }

	    /// <summary>
	    /// Add a new item.
	    /// </summary>
	    public object AddNew()
	    {
		    // The new entry is built with its parameterless constructor and appended to the end of
		    // this list only, not to m_OrigCollection, so a later refill, including RemoveSort,
		    // drops it. No ListChanged event is raised, and the current sort is not reapplied.
		    ServerPropertiesGeneralEntry entry = new ServerPropertiesGeneralEntry();
		    this.Add(entry);
		    return entry;
	    }

	    /// <summary>
	    /// Apply a sort.
	    /// </summary>
	    public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
	    {
		    // A null property is accepted and makes the call act like RemoveSort, except that the
		    // direction is still stored.
		    m_SortPropertyDescriptor = property;
		    m_SortDirection = direction;
		    // The sort runs before the notification, so listeners that reread the list after the
		    // Reset see the new order.
		    ApplySort();
		    // Notify listeners to refresh their display of us.
		    OnListChanged(m_ResetEvent);
	    }

	    /// <summary>
	    /// We don't support this method.
	    /// </summary>
	    public int Find(PropertyDescriptor property, object key)
	    {
		    // Always throws, whatever the arguments; there is no lookup by property value.
		    throw new NotImplementedException("The method or operation is not implemented.");
	    }

	    /// <summary>
	    /// We don't support this method.
	    /// </summary>
	    public void RemoveIndex(PropertyDescriptor property)
	    {
		    // Always throws, like AddIndex; no indexes are kept.
		    throw new NotImplementedException("The method or operation is not implemented.");
	    }

	    /// <summary>
	    /// Remove the sort info and refresh data.
	    /// </summary>
	    public void RemoveSort()
	    {
		    // Clearing the descriptor makes ApplySort() take its refill branch, which restores the
		    // primary collection's contents and order. m_SortDirection keeps its last value but is
		    // ignored while no descriptor is set.
		    m_SortPropertyDescriptor = null;
		    ApplySort();

		    // Notify listeners to refresh their display of us.
		    OnListChanged(m_ResetEvent);
	    }
        #endregion


        #region Comparator classes (used for sorting our collection).
        /// <summary>
        /// Sortable attribute values for this collection.
        /// </summary>
        public enum SortableAttributes{
			    /// <summary>
			    /// The explicit values run from 0 to 32 without gaps. Sort(SortableAttributes)
			    /// compares by value, but ApplySort matches the descriptor's Name against
			    /// ToString(), so renaming a member changes which bound column can be sorted.
			    /// </summary>
			    EntryID=0
			    ,NumberRangeStart=1
			    ,NumberRangeEnd=2
			    ,DefaultVoiceMailFile=3
			    ,VoiceMailRecCodec=4
			    ,DefaultRedialListLen=5
			    ,DefaultPhoneCallListLen=6
			    ,LCROwnProviderRateId=7
			    ,LCREnabled=8
			    ,HoldMusicFile=9
			    ,LogCDRMode=10
			    ,CDRFileFolder=11
			    ,MaxCDRFileSize=12
			    ,DefaultSkinFileName=13
			    ,ChargingUnitValue=14
			    ,ChargingUnitCurrency=15
			    ,VoicemailRetrievalDefaultSSL=16
			    ,LastCallId=17
			    ,LastCDRFileId=18
			    ,HoldmusicVolume=19
			    ,LoginDeviceType=20
			    ,NonDeliverableNumber=21
			    ,CDRDBConn=22
			    ,HiddenCDRNumberDigits=23
			    ,RecEnabled=24
			    ,RecFolder=25
			    ,RecCodec=26
			    ,RecDTMFOn=27
			    ,RecDTMFOff=28
			    ,RecAll=29
			    ,RecAutoNumbers=30
			    ,RecDirections=31
			    ,DefaultConversationRecordingPath=32
		    };

		    #region Individual comparator classes.
		    /// <summary>
		    /// Each nested comparer derives from Comparer&lt;T&gt;, so it can be passed to
		    /// List.Sort as an IComparer&lt;T&gt;. All of them follow one pattern: check the
		    /// entry's null flag for the column, then fall back to the value's own CompareTo.
		    /// </summary>
		    public class EntryIDComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    // Two entries that both lack the value compare equal, which keeps the ordering
				    // consistent during the sort.
				    if(x.IsEntryIDNull && y.IsEntryIDNull) return(0);
				    // A missing value ranks before any present value, so in ascending order the
				    // entries without the column come first; for example, EntryIDs [5, null, 2]
				    // sort to [null, 2, 5].
				    if(x.IsEntryIDNull) return(-1);
				    if(y.IsEntryIDNull) return(1);
				    // Reached only when both flags are false, so the value properties are read
				    // only on entries that have them. x and y themselves must not be null, or
				    // reading the flag throws NullReferenceException.
				    return(x.EntryID.CompareTo(y.EntryID));
			    }
		    }

		    public class NumberRangeStartComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsNumberRangeStartNull && y.IsNumberRangeStartNull) return(0);
				    if(x.IsNumberRangeStartNull) return(-1);
				    if(y.IsNumberRangeStartNull) return(1);
				    return(x.NumberRangeStart.CompareTo(y.NumberRangeStart));
			    }
		    }

		    public class NumberRangeEndComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsNumberRangeEndNull && y.IsNumberRangeEndNull) return(0);
				    if(x.IsNumberRangeEndNull) return(-1);
				    if(y.IsNumberRangeEndNull) return(1);
				    return(x.NumberRangeEnd.CompareTo(y.NumberRangeEnd));
			    }
		    }

		    public class DefaultVoiceMailFileComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsDefaultVoiceMailFileNull && y.IsDefaultVoiceMailFileNull) return(0);
				    if(x.IsDefaultVoiceMailFileNull) return(-1);
				    if(y.IsDefaultVoiceMailFileNull) return(1);
				    return(x.DefaultVoiceMailFile.CompareTo(y.DefaultVoiceMailFile));
			    }
		    }

		    public class VoiceMailRecCodecComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsVoiceMailRecCodecNull && y.IsVoiceMailRecCodecNull) return(0);
				    if(x.IsVoiceMailRecCodecNull) return(-1);
				    if(y.IsVoiceMailRecCodecNull) return(1);
				    return(x.VoiceMailRecCodec.CompareTo(y.VoiceMailRecCodec));
			    }
		    }

		    public class DefaultRedialListLenComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsDefaultRedialListLenNull && y.IsDefaultRedialListLenNull) return(0);
				    if(x.IsDefaultRedialListLenNull) return(-1);
				    if(y.IsDefaultRedialListLenNull) return(1);
				    return(x.DefaultRedialListLen.CompareTo(y.DefaultRedialListLen));
			    }
		    }

		    public class DefaultPhoneCallListLenComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsDefaultPhoneCallListLenNull && y.IsDefaultPhoneCallListLenNull) return(0);
				    if(x.IsDefaultPhoneCallListLenNull) return(-1);
				    if(y.IsDefaultPhoneCallListLenNull) return(1);
				    return(x.DefaultPhoneCallListLen.CompareTo(y.DefaultPhoneCallListLen));
			    }
		    }

		    public class LCROwnProviderRateIdComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsLCROwnProviderRateIdNull && y.IsLCROwnProviderRateIdNull) return(0);
				    if(x.IsLCROwnProviderRateIdNull) return(-1);
				    if(y.IsLCROwnProviderRateIdNull) return(1);
				    return(x.LCROwnProviderRateId.CompareTo(y.LCROwnProviderRateId));
			    }
		    }

		    public class LCREnabledComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsLCREnabledNull && y.IsLCREnabledNull) return(0);
				    if(x.IsLCREnabledNull) return(-1);
				    if(y.IsLCREnabledNull) return(1);
				    // Same null-first rule as EntryIDComparer; the order of present values is
				    // whatever the column type's CompareTo defines, so ascending follows that
				    // type's natural order.
				    return(x.LCREnabled.CompareTo(y.LCREnabled));
			    }
		    }

		    public class HoldMusicFileComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsHoldMusicFileNull && y.IsHoldMusicFileNull) return(0);
				    if(x.IsHoldMusicFileNull) return(-1);
				    if(y.IsHoldMusicFileNull) return(1);
				    return(x.HoldMusicFile.CompareTo(y.HoldMusicFile));
			    }
		    }

		    public class LogCDRModeComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsLogCDRModeNull && y.IsLogCDRModeNull) return(0);
				    if(x.IsLogCDRModeNull) return(-1);
				    if(y.IsLogCDRModeNull) return(1);
				    return(x.LogCDRMode.CompareTo(y.LogCDRMode));
			    }
		    }

		    public class CDRFileFolderComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsCDRFileFolderNull && y.IsCDRFileFolderNull) return(0);
				    if(x.IsCDRFileFolderNull) return(-1);
				    if(y.IsCDRFileFolderNull) return(1);
				    return(x.CDRFileFolder.CompareTo(y.CDRFileFolder));
			    }
		    }

		    public class MaxCDRFileSizeComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsMaxCDRFileSizeNull && y.IsMaxCDRFileSizeNull) return(0);
				    if(x.IsMaxCDRFileSizeNull) return(-1);
				    if(y.IsMaxCDRFileSizeNull) return(1);
				    return(x.MaxCDRFileSize.CompareTo(y.MaxCDRFileSize));
			    }
		    }

		    public class DefaultSkinFileNameComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsDefaultSkinFileNameNull && y.IsDefaultSkinFileNameNull) return(0);
				    if(x.IsDefaultSkinFileNameNull) return(-1);
				    if(y.IsDefaultSkinFileNameNull) return(1);
				    return(x.DefaultSkinFileName.CompareTo(y.DefaultSkinFileName));
			    }
		    }

		    public class ChargingUnitValueComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsChargingUnitValueNull && y.IsChargingUnitValueNull) return(0);
				    if(x.IsChargingUnitValueNull) return(-1);
				    if(y.IsChargingUnitValueNull) return(1);
				    return(x.ChargingUnitValue.CompareTo(y.ChargingUnitValue));
			    }
		    }

		    public class ChargingUnitCurrencyComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsChargingUnitCurrencyNull && y.IsChargingUnitCurrencyNull) return(0);
				    if(x.IsChargingUnitCurrencyNull) return(-1);
				    if(y.IsChargingUnitCurrencyNull) return(1);
				    return(x.ChargingUnitCurrency.CompareTo(y.ChargingUnitCurrency));
			    }
		    }

		    public class VoicemailRetrievalDefaultSSLComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsVoicemailRetrievalDefaultSSLNull && y.IsVoicemailRetrievalDefaultSSLNull) return(0);
				    if(x.IsVoicemailRetrievalDefaultSSLNull) return(-1);
				    if(y.IsVoicemailRetrievalDefaultSSLNull) return(1);
				    return(x.VoicemailRetrievalDefaultSSL.CompareTo(y.VoicemailRetrievalDefaultSSL));
			    }
		    }

		    public class LastCallIdComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsLastCallIdNull && y.IsLastCallIdNull) return(0);
				    if(x.IsLastCallIdNull) return(-1);
				    if(y.IsLastCallIdNull) return(1);
				    return(x.LastCallId.CompareTo(y.LastCallId));
			    }
		    }

		    public class LastCDRFileIdComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsLastCDRFileIdNull && y.IsLastCDRFileIdNull) return(0);
				    if(x.IsLastCDRFileIdNull) return(-1);
				    if(y.IsLastCDRFileIdNull) return(1);
				    return(x.LastCDRFileId.CompareTo(y.LastCDRFileId));
			    }
		    }

		    public class HoldmusicVolumeComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsHoldmusicVolumeNull && y.IsHoldmusicVolumeNull) return(0);
				    if(x.IsHoldmusicVolumeNull) return(-1);
				    if(y.IsHoldmusicVolumeNull) return(1);
				    return(x.HoldmusicVolume.CompareTo(y.HoldmusicVolume));
			    }
		    }

		    public class LoginDeviceTypeComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsLoginDeviceTypeNull && y.IsLoginDeviceTypeNull) return(0);
				    if(x.IsLoginDeviceTypeNull) return(-1);
				    if(y.IsLoginDeviceTypeNull) return(1);
				    return(x.LoginDeviceType.CompareTo(y.LoginDeviceType));
			    }
		    }

		    public class NonDeliverableNumberComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsNonDeliverableNumberNull && y.IsNonDeliverableNumberNull) return(0);
				    if(x.IsNonDeliverableNumberNull) return(-1);
				    if(y.IsNonDeliverableNumberNull) return(1);
				    return(x.NonDeliverableNumber.CompareTo(y.NonDeliverableNumber));
			    }
		    }

		    public class CDRDBConnComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsCDRDBConnNull && y.IsCDRDBConnNull) return(0);
				    if(x.IsCDRDBConnNull) return(-1);
				    if(y.IsCDRDBConnNull) return(1);
				    return(x.CDRDBConn.CompareTo(y.CDRDBConn));
			    }
		    }

		    public class HiddenCDRNumberDigitsComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsHiddenCDRNumberDigitsNull && y.IsHiddenCDRNumberDigitsNull) return(0);
				    if(x.IsHiddenCDRNumberDigitsNull) return(-1);
				    if(y.IsHiddenCDRNumberDigitsNull) return(1);
				    return(x.HiddenCDRNumberDigits.CompareTo(y.HiddenCDRNumberDigits));
			    }
		    }

		    public class RecEnabledComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsRecEnabledNull && y.IsRecEnabledNull) return(0);
				    if(x.IsRecEnabledNull) return(-1);
				    if(y.IsRecEnabledNull) return(1);
				    return(x.RecEnabled.CompareTo(y.RecEnabled));
			    }
		    }

		    public class RecFolderComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsRecFolderNull && y.IsRecFolderNull) return(0);
				    if(x.IsRecFolderNull) return(-1);
				    if(y.IsRecFolderNull) return(1);
				    return(x.RecFolder.CompareTo(y.RecFolder));
			    }
		    }

		    public class RecCodecComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsRecCodecNull && y.IsRecCodecNull) return(0);
				    if(x.IsRecCodecNull) return(-1);
				    if(y.IsRecCodecNull) return(1);
				    return(x.RecCodec.CompareTo(y.RecCodec));
			    }
		    }

		    public class RecDTMFOnComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsRecDTMFOnNull && y.IsRecDTMFOnNull) return(0);
				    if(x.IsRecDTMFOnNull) return(-1);
				    if(y.IsRecDTMFOnNull) return(1);
				    return(x.RecDTMFOn.CompareTo(y.RecDTMFOn));
			    }
		    }

		    public class RecDTMFOffComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsRecDTMFOffNull && y.IsRecDTMFOffNull) return(0);
				    if(x.IsRecDTMFOffNull) return(-1);
				    if(y.IsRecDTMFOffNull) return(1);
				    return(x.RecDTMFOff.CompareTo(y.RecDTMFOff));
			    }
		    }

		    public class RecAllComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsRecAllNull && y.IsRecAllNull) return(0);
				    if(x.IsRecAllNull) return(-1);
				    if(y.IsRecAllNull) return(1);
				    return(x.RecAll.CompareTo(y.RecAll));
			    }
		    }

		    public class RecAutoNumbersComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsRecAutoNumbersNull && y.IsRecAutoNumbersNull) return(0);
				    if(x.IsRecAutoNumbersNull) return(-1);
				    if(y.IsRecAutoNumbersNull) return(1);
				    return(x.RecAutoNumbers.CompareTo(y.RecAutoNumbers));
			    }
		    }

		    public class RecDirectionsComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsRecDirectionsNull && y.IsRecDirectionsNull) return(0);
				    if(x.IsRecDirectionsNull) return(-1);
				    if(y.IsRecDirectionsNull) return(1);
				    return(x.RecDirections.CompareTo(y.RecDirections));
			    }
		    }

		    /// <summary>
		    /// Comparer for the last declared enum member, so when ApplySort scans the enum this
		    /// column name is the last one tried.
		    /// </summary>
		    public class DefaultConversationRecordingPathComparer : Comparer<ServerPropertiesGeneralEntry>
		    {
			    public override int Compare(ServerPropertiesGeneralEntry x, ServerPropertiesGeneralEntry y)
			    {
				    if(x.IsDefaultConversationRecordingPathNull && y.IsDefaultConversationRecordingPathNull) return(0);
				    if(x.IsDefaultConversationRecordingPathNull) return(-1);
				    if(y.IsDefaultConversationRecordingPathNull) return(1);
				    return(x.DefaultConversationRecordingPath.CompareTo(y.DefaultConversationRecordingPath));
			    }
		    }
		    #endregion

        #endregion
    }

    #endregion
}
